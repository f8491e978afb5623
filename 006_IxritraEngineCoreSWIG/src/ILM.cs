/*
 * Wraps a native object reached through renlalio_corePINVOKE. Each instance keeps a handle to a
 * native pointer and a flag saying whether it owns that pointer. A set of static queries each pass
 * their arguments straight to one native function and return its bool. getCPtr hands the handle to
 * other code, and disposal clears it.
 */
namespace Ixritra.Engine.Core.SWIG {
using System;
using System.Runtime.InteropServices;

public class ILM : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set only by the constructor. When it is true, Dispose resets it and throws instead of clearing
  /// the handle, so a second Dispose call then clears the handle.
  /// </summary>
  protected bool swigCMemOwn;

  public ILM(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ILM obj) {
    // A null wrapper yields a handle with a zero pointer rather than throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILM() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking the instance serialises concurrent Dispose calls, so the handle check and reset
    // happen as one step.
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static bool bRefresh() {
    bool ret = renlalio_corePINVOKE.ILM_bRefresh();
    return ret;
  }

  public static bool bHaveLicenses() {
    bool ret = renlalio_corePINVOKE.ILM_bHaveLicenses();
    return ret;
  }

  public static bool bLicenseSupported() {
    bool ret = renlalio_corePINVOKE.ILM_bLicenseSupported();
    return ret;
  }

  public static bool bHaveIntrinsic(string arg0, int arg1) {
    bool ret = renlalio_corePINVOKE.ILM_bHaveIntrinsic(arg0, arg1);
    return ret;
  }

  public static bool bHaveMarble(string arg0) {
    bool ret = renlalio_corePINVOKE.ILM_bHaveMarble(arg0);
    return ret;
  }

  public static bool bDevLicense() {
    bool ret = renlalio_corePINVOKE.ILM_bDevLicense();
    return ret;
  }

  /// <summary>
  /// Instances made here do not own their native pointer, whose destructor is not public, so
  /// disposing or finalizing them only clears the handle.
  /// </summary>
  public ILM() : this(renlalio_corePINVOKE.new_ILM(), false) {
  }

}

}
