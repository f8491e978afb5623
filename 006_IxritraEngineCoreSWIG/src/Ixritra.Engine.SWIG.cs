/*
 * Exposes a set of native queries and actions as static methods that forward their arguments to
 * the native layer and return its result, so no instance is needed to call them. Every call that
 * takes arguments checks afterwards for an exception the native side left pending and rethrows it,
 * and the parameterless calls return the native value directly. Instances only carry a handle and
 * follow the same dispose rule as the other wrappers here. A non-owning instance clears its
 * handle, and an owning one throws because the native destructor is not accessible.
 */
namespace Ixritra.Engine.Core.SWIG {

using System;
using System.Runtime.InteropServices;

public class IIxritraConnectSWIG : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public IIxritraConnectSWIG(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(IIxritraConnectSWIG obj) {
    // A null wrapper maps to a zero handle.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~IIxritraConnectSWIG() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // lock(this) makes concurrent Dispose calls run one at a time, so the handle check and the
    // reset happen together.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The flag is cleared before throwing, so a repeated Dispose falls through to clearing
          // the handle instead of throwing again.
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Returns the native bool unchanged, and no pending-exception check follows, as with the other
  /// parameterless calls in this class.
  /// </summary>
  public static bool bIsSignedIn() {
    bool ret = renlalio_corePINVOKE.IIxritraConnectSWIG_bIsSignedIn();
    return ret;
  }

  public static bool bIsSiteOnline() {
    bool ret = renlalio_corePINVOKE.IIxritraConnectSWIG_bIsSiteOnline();
    return ret;
  }

  public static void SignIn() {
    renlalio_corePINVOKE.IIxritraConnectSWIG_SignIn();
  }

  public static bool ForceSignIn() {
    bool ret = renlalio_corePINVOKE.IIxritraConnectSWIG_ForceSignIn();
    return ret;
  }

  public static string GetExternalId() {
    string ret = renlalio_corePINVOKE.IIxritraConnectSWIG_GetExternalId();
    return ret;
  }

  public static string GetEmail() {
    string ret = renlalio_corePINVOKE.IIxritraConnectSWIG_GetEmail();
    return ret;
  }

  public static bool GetTicket(string arg0, utf8str_vector arg1, utf8str_vector arg2, utf8str_vector arg3, ref UTF8RefString arg4, int _SIZE1, ref UTF8RefString arg6, int _SIZE2) {
    // The three vectors are passed by their handles, and a null vector becomes a zero handle. The
    // two UTF8RefString arguments are passed by ref so the native call can write back into them,
    // each followed by the int given beside it.
    bool ret = renlalio_corePINVOKE.IIxritraConnectSWIG_GetTicket(arg0, utf8str_vector.getCPtr(arg1), utf8str_vector.getCPtr(arg2), utf8str_vector.getCPtr(arg3), ref arg4, _SIZE1, ref arg6, _SIZE2);
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool GetRights(string arg0, ref UTF8RefString arg1, int _SIZE1, ref UTF8RefString arg3, int _SIZE2) {
    // Follows the same by-ref pattern as GetTicket, with one string and two ref/int pairs.
    bool ret = renlalio_corePINVOKE.IIxritraConnectSWIG_GetRights(arg0, ref arg1, _SIZE1, ref arg3, _SIZE2);
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string GetProfileUrl() {
    string ret = renlalio_corePINVOKE.IIxritraConnectSWIG_GetProfileUrl();
    return ret;
  }

  public static string GetSubscriptionsUrl() {
    string ret = renlalio_corePINVOKE.IIxritraConnectSWIG_GetSubscriptionsUrl();
    return ret;
  }

  public static string GetPurchaseUrl(string rights) {
    string ret = renlalio_corePINVOKE.IIxritraConnectSWIG_GetPurchaseUrl(rights);
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void AuthenticateAndNavigate(string url) {
    renlalio_corePINVOKE.IIxritraConnectSWIG_AuthenticateAndNavigate(url);
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
  }

  public static void LogActivity(ActivityLogType type, string name, string location, string result) {
    // The activity type crosses as its int value.
    renlalio_corePINVOKE.IIxritraConnectSWIG_LogActivity((int)type, name, location, result);
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
  }

  public static void CheckForSoftwareUpdates(string installCode, string version, bool silent) {
    renlalio_corePINVOKE.IIxritraConnectSWIG_CheckForSoftwareUpdates(installCode, version, silent);
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native code calls back through this delegate. If the native side keeps the callback past the
  /// call, the caller must hold a reference to the delegate so the garbage collector does not
  /// reclaim it.
  /// </summary>
  public delegate short RenderServerImageCallback(System.IntPtr p1, System.IntPtr p2, int p3, int p4, double p5, double p6, double p7, double p8, bool p9);

  /// <summary>
  /// This delegate type is distinct from the identically shaped one in IServicesSWIG, so a callback
  /// built for one class's RenderServerImage cannot be passed to the other's without conversion.
  /// </summary>
  public static void RenderServerImage(string arg0, string arg1, string arg2, GS_D2AREA arg3, IIPJ arg4, int arg5, int arg6, RenderServerImageCallback arg7, System.IntPtr arg8) {
    renlalio_corePINVOKE.IIxritraConnectSWIG_RenderServerImage(arg0, arg1, arg2, GS_D2AREA.getCPtr(arg3), IIPJ.getCPtr(arg4), arg5, arg6, arg7, arg8);
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
  }

  public static bool ApplicationIsCompliant() {
    bool ret = renlalio_corePINVOKE.IIxritraConnectSWIG_ApplicationIsCompliant();
    return ret;
  }

  public static void NavigateToMXDeposit(string type, string id) {
    renlalio_corePINVOKE.IIxritraConnectSWIG_NavigateToMXDeposit(type, id);
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
  }

  public static string GetAccessToken() {
    string ret = renlalio_corePINVOKE.IIxritraConnectSWIG_GetAccessToken();
    return ret;
  }

  /// <summary>
  /// Creates a native object. Its destructor is not public, so the wrapper does not own it and
  /// Dispose only clears the handle.
  /// </summary>
  public IIxritraConnectSWIG() : this(renlalio_corePINVOKE.new_IIxritraConnectSWIG(), false) {
  }

}

}
