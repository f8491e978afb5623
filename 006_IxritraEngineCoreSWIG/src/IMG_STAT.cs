using System;
using System.Runtime.InteropServices;

namespace Ixritra.Engine.Core.SWIG {

public class IMG_STAT : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IMG_STAT(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IMG_STAT obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IMG_STAT() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete so a repeat Dispose or the finalizer cannot free the native
          // object twice.
          swigCMemOwn = false;
          renlalio_corePINVOKE.delete_IMG_STAT(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The fresh native object is owned here, so Dispose deletes it.
  /// </summary>
  public IMG_STAT() : this(renlalio_corePINVOKE.new_IMG_STAT(), true) {
  }

}

}
