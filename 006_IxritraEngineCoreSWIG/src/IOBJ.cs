using System;
using System.Runtime.InteropServices;

namespace Ixritra.Engine.Core.SWIG {

/// <summary>
/// Cannot delete its native object; disposing an owning instance with a live handle throws.
/// </summary>
public class IOBJ : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IOBJ(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IOBJ obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IOBJ() {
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
          // Cleared first, so a second Dispose zeroes the handle without throwing.
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Native Destroy leaves swigCPtr as it is, so getCPtr still returns the same handle afterwards.
  /// </summary>
  public virtual void Destroy() {
    renlalio_corePINVOKE.IOBJ_Destroy(swigCPtr);
  }

  public virtual bool bSupport_GVIEW() {
    bool ret = renlalio_corePINVOKE.IOBJ_bSupport_GVIEW(swigCPtr);
    return ret;
  }

  public virtual string pcGetName_ITEM() {
    string ret = renlalio_corePINVOKE.IOBJ_pcGetName_ITEM(swigCPtr);
    return ret;
  }

}

}
