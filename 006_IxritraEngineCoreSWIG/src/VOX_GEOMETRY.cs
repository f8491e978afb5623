using System;
using System.Runtime.InteropServices;

namespace Ixritra.Engine.Core.SWIG {

public class VOX_GEOMETRY : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public VOX_GEOMETRY(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(VOX_GEOMETRY obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~VOX_GEOMETRY() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops two concurrent Dispose calls from both passing the handle check and deleting
    // twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          renlalio_corePINVOKE.delete_VOX_GEOMETRY(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The new native object is owned by this wrapper.
  /// </summary>
  public VOX_GEOMETRY() : this(renlalio_corePINVOKE.new_VOX_GEOMETRY(), true) {
  }

}

}
