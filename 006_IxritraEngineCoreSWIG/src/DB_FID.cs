using System;
using System.Runtime.InteropServices;

namespace Ixritra.Engine.Core.SWIG {

public class DB_FID : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public DB_FID(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef keeps this wrapper reachable while a native call is still using the pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DB_FID obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DB_FID() {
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
          swigCMemOwn = false;
          renlalio_corePINVOKE.delete_DB_FID(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public DB_FID() : this(renlalio_corePINVOKE.new_DB_FID(), true) {
  }

  public double dStart {
    set {
      // This writes straight into the native struct. After Dispose the handle is zero, and that
      // zero is what gets passed.
      renlalio_corePINVOKE.DB_FID_dStart_set(swigCPtr, value);
    }
    get {
      // Each read goes to native memory, with no cached copy, so values changed natively are seen
      // here.
      double ret = renlalio_corePINVOKE.DB_FID_dStart_get(swigCPtr);
      return ret;
    }
  }

  public double dIncr {
    set {
      renlalio_corePINVOKE.DB_FID_dIncr_set(swigCPtr, value);
    }
    get {
      double ret = renlalio_corePINVOKE.DB_FID_dIncr_get(swigCPtr);
      return ret;
    }
  }

}

}
