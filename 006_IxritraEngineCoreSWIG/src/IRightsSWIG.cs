/*
 * Wraps a native rights object and exposes mostly static calls to renlalio_corePINVOKE for sign-in
 * state, account strings, token sizes and activity logging. Unlike the other wrappers, the public
 * constructor creates the native object itself and owns it. Dispose then calls delete_IRightsSWIG
 * once, guarded by a lock and by clearing the ownership flag first.
 */
namespace Ixritra.Engine.Core.SWIG {
using System;
using System.Runtime.InteropServices;

public class IRightsSWIG : IDisposable {
  /// <summary>
  /// Native pointer tied to this wrapper. It is zeroed after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True for instances made by the parameterless constructor, which is what lets Dispose delete
  /// the native object.
  /// </summary>
  protected bool swigCMemOwn;

  public IRightsSWIG(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IRightsSWIG obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRightsSWIG() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clearing the flag before calling delete_IRightsSWIG, under the lock, means a repeat Dispose or
  /// the finalizer cannot delete the object twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          renlalio_corePINVOKE.delete_IRightsSWIG(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static bool bIsSignedIn() {
    bool ret = renlalio_corePINVOKE.IRightsSWIG_bIsSignedIn();
    return ret;
  }

  public static bool bForceSignIn() {
    bool ret = renlalio_corePINVOKE.IRightsSWIG_bForceSignIn();
    return ret;
  }

  public static string sGetEmail() {
    string ret = renlalio_corePINVOKE.IRightsSWIG_sGetEmail();
    return ret;
  }

  public static string sGetPurchaseUrl(string rights) {
    string ret = renlalio_corePINVOKE.IRightsSWIG_sGetPurchaseUrl(rights);
    return ret;
  }

  public static string sGetExternalID() {
    string ret = renlalio_corePINVOKE.IRightsSWIG_sGetExternalID();
    return ret;
  }

  public static string sGetUserAgent() {
    string ret = renlalio_corePINVOKE.IRightsSWIG_sGetUserAgent();
    return ret;
  }

  public static int iGetTokenLength() {
    int ret = renlalio_corePINVOKE.IRightsSWIG_iGetTokenLength();
    return ret;
  }

  /// <summary>
  /// Each ref UTF8RefString is followed by an int passed with it as its size, five pairs in all.
  /// </summary>
  public static void GetRightsTokenInfo(ref UTF8RefString arg0, int _SIZE1, ref UTF8RefString arg2, int _SIZE2, ref UTF8RefString arg4, int _SIZE3, ref UTF8RefString arg6, int _SIZE4, ref UTF8RefString arg8, int _SIZE5) {
    renlalio_corePINVOKE.IRightsSWIG_GetRightsTokenInfo(ref arg0, _SIZE1, ref arg2, _SIZE2, ref arg4, _SIZE3, ref arg6, _SIZE4, ref arg8, _SIZE5);
  }

  public static void LogActivity(ActivityLogType type, string name, string location, string result) {
    // The enum is cast to int for the native call. The pending-exception check afterwards rethrows
    // any error recorded natively.
    renlalio_corePINVOKE.IRightsSWIG_LogActivity((int)type, name, location, result);
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the native object and marks it owned, so Dispose will delete it.
  /// </summary>
  public IRightsSWIG() : this(renlalio_corePINVOKE.new_IRightsSWIG(), true) {
  }

}

}
