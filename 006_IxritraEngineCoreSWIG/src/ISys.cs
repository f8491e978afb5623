/*
 * Wraps a native system library so managed code can call it: nearly every static method passes its
 * arguments straight to a matching renlalio_corePINVOKE entry point and returns the result
 * unchanged. Enum arguments are cast to int before the call, and several calls check for a pending
 * native exception afterwards and throw it. Progress reporting goes the other way: SetProg hands
 * managed delegates to native code, which calls back through them, and GetProg reads the installed
 * pointers back. ISys instances only carry a native pointer and an ownership flag, and Dispose
 * decides from these two fields what happens to the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixritra.Engine.Core.SWIG {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Instances exist only to hold a native pointer. All the functional members are static and need no
/// instance.
/// </summary>
public class ISys : IDisposable {
  /// <summary>
  /// HandleRef pairs the native pointer with this wrapper, so the wrapper cannot be collected while
  /// a native call that receives the handle is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper was constructed as the owner of the native object; Dispose(bool)
  /// checks it first.
  /// </summary>
  protected bool swigCMemOwn;

  public ISys(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps a null wrapper to a zero handle, so native code receives a null pointer instead of the
  /// call failing on a null reference.
  /// </summary>
  public static HandleRef getCPtr(ISys obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose() was never called, because Dispose() suppresses finalization.
  /// </summary>
  ~ISys() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Skips the finalizer because the handle has already been handled here.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes concurrent Dispose calls on the same wrapper, so the handle is examined
    // and cleared by one thread at a time.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the throw. A second Dispose on the same wrapper then finds
          // a non-zero handle with the flag false and only zeroes the handle.
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        // Zeroing the handle makes later Dispose calls do nothing, because the check above then
        // fails.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static void CreateAP(string arg0, string arg1, bool arg2) {
    renlalio_corePINVOKE.ISys_CreateAP(arg0, arg1, arg2);
  }

  public static void DestroyAP() {
    renlalio_corePINVOKE.ISys_DestroyAP();
  }

  public static void FinalDestroyAP() {
    renlalio_corePINVOKE.ISys_FinalDestroyAP();
  }

  /// <summary>
  /// Returns the raw native pointer unchanged. DestroyExternGX takes a pointer of the same IntPtr
  /// form.
  /// </summary>
  public static IntPtr pCreateExternGX() {
    IntPtr ret = renlalio_corePINVOKE.ISys_pCreateExternGX();
    return ret;
  }

  public static void DestroyExternGX(IntPtr arg0) {
    renlalio_corePINVOKE.ISys_DestroyExternGX(arg0);
  }

  public static int lAddTempResourceGXX(IntPtr pGX, IntPtr pInternal) {
    int ret = renlalio_corePINVOKE.ISys_lAddTempResourceGXX(pGX, pInternal);
    return ret;
  }

  public static void ClearErr() {
    renlalio_corePINVOKE.ISys_ClearErr();
  }

  public static short sNumErrors() {
    short ret = renlalio_corePINVOKE.ISys_sNumErrors();
    return ret;
  }

  public static bool isErrorToolGUIAvailable() {
    bool ret = renlalio_corePINVOKE.ISys_isErrorToolGUIAvailable();
    return ret;
  }

  public static void DisplayErrorToolGUI(IntPtr parent) {
    renlalio_corePINVOKE.ISys_DisplayErrorToolGUI(parent);
  }

  public static bool isExceptionalErrorGUIAvailable() {
    bool ret = renlalio_corePINVOKE.ISys_isExceptionalErrorGUIAvailable();
    return ret;
  }

  public static void DisplayExceptionalErrorGUI(IntPtr parent, string pcTitle, string pcError, string pcDetails) {
    renlalio_corePINVOKE.ISys_DisplayExceptionalErrorGUI(parent, pcTitle, pcError, pcDetails);
  }

  /// <summary>
  /// The ref UTF8RefString and ref short arguments are passed by reference, so the native call can
  /// write back into the caller's variables.
  /// </summary>
  public static short sGetErrString(ref UTF8RefString arg0, int arg1, ref short arg2, ref UTF8RefString arg3, int arg4) {
    short ret = renlalio_corePINVOKE.ISys_sGetErrString(ref arg0, arg1, ref arg2, ref arg3, arg4);
    return ret;
  }

  public static void GetDebugErrorStack(ref UTF8RefString arg0, int arg1) {
    renlalio_corePINVOKE.ISys_GetDebugErrorStack(ref arg0, arg1);
  }

  public static void SetFloatExMode(bool arg0) {
    renlalio_corePINVOKE.ISys_SetFloatExMode(arg0);
  }

  public static void TempFileExt(ref UTF8RefString arg0, int arg1, string arg2) {
    renlalio_corePINVOKE.ISys_TempFileExt(ref arg0, arg1, arg2);
  }

  public static short sRemoveGridFile(string arg0) {
    short ret = renlalio_corePINVOKE.ISys_sRemoveGridFile(arg0);
    return ret;
  }

  /// <summary>
  /// The callback delegates declared in this class are the parameter types of SetProg, and each one
  /// receives the pInfo pointer as its first argument.
  /// </summary>
  public delegate short ProgressCallback(IntPtr p1, short p2);

  public static void Progress(bool bON) {
    renlalio_corePINVOKE.ISys_Progress(bON);
  }

  public static bool bProgressState() {
    bool ret = renlalio_corePINVOKE.ISys_bProgressState();
    return ret;
  }

  /// <summary>
  /// These integer values are what ProgName sends to native code, because the enum is cast to int
  /// before the call.
  /// </summary>
  public enum SYS_PROG {
    SYS_PROG_NORESET = 0,
    SYS_PROG_RESET = 1,
    SYS_PROG_NOBAR = 2,
    SYS_PROG_NOBAR_NOSCROLL = 3
  }

  public delegate void ProgressNameCallback(IntPtr p1, int p2, string p3, short p4);

  public static void ProgName(int lStack, string pcName, SYS_PROG eProg) {
    renlalio_corePINVOKE.ISys_ProgName(lStack, pcName, (int)eProg);
  }

  public delegate void ProgressUpdateCallback(IntPtr p1, int p2, long p3, long p4);

  /// <summary>
  /// Both count and total are passed as 64-bit longs.
  /// </summary>
  public static void ProgUpdate(int lStack, long count, long total) {
    renlalio_corePINVOKE.ISys_ProgUpdate(lStack, count, total);
  }

  /// <summary>
  /// Declared with int counts rather than long. No method in this class takes it as a parameter.
  /// </summary>
  public delegate void ProgressUpdateLCallback(IntPtr p1, int p2, int p3, int p4);
  public delegate short ProgressStopCallback(IntPtr p1, int p2);

  public static bool bCheckStop(int lStack) {
    bool ret = renlalio_corePINVOKE.ISys_bCheckStop(lStack);
    return ret;
  }

  /// <summary>
  /// Every argument is ref IntPtr, so the currently installed callbacks come back as raw function
  /// pointers, not as the delegate types that SetProg accepts.
  /// </summary>
  public static void GetProg(ref IntPtr pInfo, ref IntPtr pFnProgress, ref IntPtr pFnProgressState, ref IntPtr pFnProgName, ref IntPtr pFnUpdate, ref IntPtr pFnStop) {
    renlalio_corePINVOKE.ISys_GetProg(ref pInfo, ref pFnProgress, ref pFnProgressState, ref pFnProgName, ref pFnUpdate, ref pFnStop);
  }

  public delegate void ProgressForceCallback(IntPtr p1, int p2);
  public delegate short ProgressStateCallback(IntPtr p1);

  /// <summary>
  /// Native code receives function pointers that stay valid only while these delegate objects are
  /// reachable. A caller must keep references to them for as long as native code may call back.
  /// </summary>
  public static void SetProg(IntPtr pInfo, ProgressCallback pFnProgress, ProgressStateCallback pFnProgressState, ProgressNameCallback pFnProgName, ProgressUpdateCallback pFnUpdate, ProgressStopCallback pFnStop) {
    renlalio_corePINVOKE.ISys_SetProg(pInfo, pFnProgress, pFnProgressState, pFnProgName, pFnUpdate, pFnStop);
  }

  /// <summary>
  /// The returned pointer is raw native memory; FreeTempBuffer takes a pointer of the same form.
  /// </summary>
  public static IntPtr pAllocTempBuffer(int arg0, bool arg1) {
    IntPtr ret = renlalio_corePINVOKE.ISys_pAllocTempBuffer(arg0, arg1);
    return ret;
  }

  public static void FreeTempBuffer(IntPtr arg0) {
    renlalio_corePINVOKE.ISys_FreeTempBuffer(arg0);
  }

  public static int lExternDebugStack() {
    int ret = renlalio_corePINVOKE.ISys_lExternDebugStack();
    return ret;
  }

  /// <summary>
  /// Passes a function name, file name and line to native code and returns an int.
  /// ExternDebugUnStack, like ProgName, ProgUpdate and bCheckStop, takes an int named lStack.
  /// </summary>
  public static int lExternDebugStackEx(string pcFunc, string pcFile, int lLine) {
    int ret = renlalio_corePINVOKE.ISys_lExternDebugStackEx(pcFunc, pcFile, lLine);
    return ret;
  }

  public static void ExternDebugUnStack(int lStack) {
    renlalio_corePINVOKE.ISys_ExternDebugUnStack(lStack);
  }

  public static void TerminateTLS() {
    renlalio_corePINVOKE.ISys_TerminateTLS();
  }

  public static void TerminateSysProc() {
    renlalio_corePINVOKE.ISys_TerminateSysProc();
  }

  /// <summary>
  /// The GS_PATH value is cast to int for the native call.
  /// </summary>
  public static void SetFilter(GS_PATH arg0, string arg1) {
    renlalio_corePINVOKE.ISys_SetFilter((int)arg0, arg1);
  }

  public static void SetBinRedirect(string arg0) {
    renlalio_corePINVOKE.ISys_SetBinRedirect(arg0);
  }

  /// <summary>
  /// Several results come back through the ref UTF8RefString and ref short arguments, not through a
  /// return value.
  /// </summary>
  public static void ListDat(string arg0, int arg1, short arg2, ref UTF8RefString arg3, int arg4, ref UTF8RefString arg5, int arg6, ref short arg7) {
    renlalio_corePINVOKE.ISys_ListDat(arg0, arg1, arg2, ref arg3, arg4, ref arg5, arg6, ref arg7);
  }

  public static SWIGTYPE_p_H_LST hDatLST(string arg0, int arg1, short arg2) {
    IntPtr cPtr = renlalio_corePINVOKE.ISys_hDatLST(arg0, arg1, arg2);
    // A zero native pointer becomes null. Any other pointer is wrapped with ownership set to
    // false, so the wrapper never claims the native list.
    SWIGTYPE_p_H_LST ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_H_LST(cPtr, false);
    return ret;
  }

  public static bool bTestingSystemMode() {
    bool ret = renlalio_corePINVOKE.ISys_bTestingSystemMode();
    return ret;
  }

  public static bool bTempFileTrackingMode() {
    bool ret = renlalio_corePINVOKE.ISys_bTempFileTrackingMode();
    return ret;
  }

  public static void SetTempFileTrackingMode(bool arg0) {
    renlalio_corePINVOKE.ISys_SetTempFileTrackingMode(arg0);
  }

  public static void EnableGPU() {
    renlalio_corePINVOKE.ISys_EnableGPU();
  }

  public static void DisableGPU() {
    renlalio_corePINVOKE.ISys_DisableGPU();
  }

  public static bool bSupportGPU() {
    bool ret = renlalio_corePINVOKE.ISys_bSupportGPU();
    return ret;
  }

  public static uint ulFlopsGPU() {
    uint ret = renlalio_corePINVOKE.ISys_ulFlopsGPU();
    return ret;
  }

  public static void SetUserMetaDefault(bool arg0) {
    renlalio_corePINVOKE.ISys_SetUserMetaDefault(arg0);
  }

  public static bool bGetUserMetaDefault() {
    bool ret = renlalio_corePINVOKE.ISys_bGetUserMetaDefault();
    return ret;
  }

  public static void SetCreateXMLMetadata(bool arg0) {
    renlalio_corePINVOKE.ISys_SetCreateXMLMetadata(arg0);
  }

  /// <summary>
  /// The three enum arguments are cast to int. The found path is written back into strFoundFile
  /// through the ref parameter.
  /// </summary>
  public static bool bFindPath(string strFile, GS_FIND eFind, GS_DIRECTORY eDir, GS_NAME eName, ref string strFoundFile) {
    bool ret = renlalio_corePINVOKE.ISys_bFindPath(strFile, (int)eFind, (int)eDir, (int)eName, ref strFoundFile);
    // Native errors are recorded during the call and only turned into a managed exception here.
    // The check must follow the call directly, or a later call would surface the error instead.
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string TranslateMessage(string translationDomain, string msg_ctxt_id, string stringToBeTranslated) {
    IntPtr __result = renlalio_corePINVOKE.ISys_TranslateMessage(translationDomain, msg_ctxt_id, stringToBeTranslated);
    // Copies UTF-16 characters up to the first null into a new managed string; a zero pointer
    // gives null. The native buffer is not released here.
    string ret = Marshal.PtrToStringUni(__result);
    return ret;
  }

  public static void IRelativeFileName(string strFile, ref string strRelativeFile) {
    renlalio_corePINVOKE.ISys_IRelativeFileName(strFile, ref strRelativeFile);
    // Throws any exception recorded during the native call before returning, as bFindPath does.
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
  }

  public static void IAbsoluteFileName(string strFile, ref string strAbsoluteFile) {
    renlalio_corePINVOKE.ISys_IAbsoluteFileName(strFile, ref strAbsoluteFile);
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the two file-name methods above, this call does not check for a pending native
  /// exception afterwards.
  /// </summary>
  public static void IGetDirectory(int iDirType, ref string strDir) {
    renlalio_corePINVOKE.ISys_IGetDirectory(iDirType, ref strDir);
  }

  /// <summary>
  /// The value is returned exactly as native code produces it, as a double.
  /// </summary>
  public static double dCurrentDate() {
    double ret = renlalio_corePINVOKE.ISys_dCurrentDate();
    return ret;
  }

  public static void GetLicensedUserAndCompany(ref string strUserName, ref string strCompanyName) {
    renlalio_corePINVOKE.ISys_GetLicensedUserAndCompany(ref strUserName, ref strCompanyName);
  }

  public static void GetLanguageCode(ref string arg0) {
    renlalio_corePINVOKE.ISys_GetLanguageCode(ref arg0);
  }

  public static void GetVersion(ref string arg0) {
    renlalio_corePINVOKE.ISys_GetVersion(ref arg0);
  }

  /// <summary>
  /// Combines hours, minutes and seconds into a single double. sBreakTime goes the other way,
  /// filling ref parts from a double value.
  /// </summary>
  public static double MakeTime(int hours, int minutes, double seconds) {
    double ret = renlalio_corePINVOKE.ISys_MakeTime(hours, minutes, seconds);
    return ret;
  }

  /// <summary>
  /// Combines year, month and day into a single double. BreakDate goes the other way, filling ref
  /// parts from a double value.
  /// </summary>
  public static double MakeDate(short year, short month, short day) {
    double ret = renlalio_corePINVOKE.ISys_MakeDate(year, month, day);
    return ret;
  }

  public static short sBreakTime(double value, ref int hours, ref short minutes, ref short seconds) {
    short ret = renlalio_corePINVOKE.ISys_sBreakTime(value, ref hours, ref minutes, ref seconds);
    return ret;
  }

  public static void BreakDate(double value, ref short year, ref short month, ref short day) {
    renlalio_corePINVOKE.ISys_BreakDate(value, ref year, ref month, ref day);
  }

  public static void RemoveLineageSource(ref string sourceFilename) {
    renlalio_corePINVOKE.ISys_RemoveLineageSource(ref sourceFilename);
  }

  public static void RemoveLineageOutput(ref string outputFilename) {
    renlalio_corePINVOKE.ISys_RemoveLineageOutput(ref outputFilename);
  }

  public static void ShowGettingStartedDialogOnNextLaunch() {
    renlalio_corePINVOKE.ISys_ShowGettingStartedDialogOnNextLaunch();
  }

  public static string ProductType() {
    string ret = renlalio_corePINVOKE.ISys_ProductType();
    return ret;
  }

  /// <summary>
  /// The key enum is cast to int for the native call. The result text arrives in output, and the
  /// short return value is passed back unchanged.
  /// </summary>
  public static short sEncryptString(string input, ref string output, SYS_ENCRYPTION_KEY key) {
    short ret = renlalio_corePINVOKE.ISys_sEncryptString(input, ref output, (int)key);
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirrors sEncryptString in argument order and pending-exception check, writing its result into
  /// output.
  /// </summary>
  public static short sDecryptString(string input, ref string output, SYS_ENCRYPTION_KEY key) {
    short ret = renlalio_corePINVOKE.ISys_sDecryptString(input, ref output, (int)key);
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool bIsEncryptedString(string input) {
    bool ret = renlalio_corePINVOKE.ISys_bIsEncryptedString(input);
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool bFileExist(string fileName) {
    bool ret = renlalio_corePINVOKE.ISys_bFileExist(fileName);
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bool result and the ref tempFile are both set by native code, and any pending native
  /// exception is thrown before returning.
  /// </summary>
  public static bool bTryGetTempFileFromStorage(string fileName, ref string tempFile) {
    bool ret = renlalio_corePINVOKE.ISys_bTryGetTempFileFromStorage(fileName, ref tempFile);
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Any native exception recorded while the product string is set is thrown here, so the method
  /// returns only if the call raised none.
  /// </summary>
  public static void SetBuildInfo(string pcProduct) {
    renlalio_corePINVOKE.ISys_SetBuildInfo(pcProduct);
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
  }

  public static bool bIsUsingGarsaviaConnector() {
    bool ret = renlalio_corePINVOKE.ISys_bIsUsingGarsaviaConnector();
    return ret;
  }

  public static bool bReleaseBuild() {
    bool ret = renlalio_corePINVOKE.ISys_bReleaseBuild();
    return ret;
  }

  /// <summary>
  /// The native destructor is not public, so this wrapper does not own the object and Dispose only
  /// clears the handle.
  /// </summary>
  public ISys() : this(renlalio_corePINVOKE.new_ISys(), false) {
  }
}
}
