using System;
using System.Runtime.InteropServices;

namespace Ixritra.Engine.Core.SWIG {

public class GS_L2POINT : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose frees the native point. Use false when another object owns
  /// it.
  /// </summary>
  public GS_L2POINT(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GS_L2POINT obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GS_L2POINT() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only owned pointers reach the native delete, and only once.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          renlalio_corePINVOKE.delete_GS_L2POINT(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public GS_L2POINT() : this(renlalio_corePINVOKE.new_GS_L2POINT(), true) {
  }

}

}
