namespace Ixritra.Engine.Core.SWIG {

using System;
using System.Runtime.InteropServices;
using Ixritra.Engine.Core.Interop;


/// <summary>
/// The Project(New .gpj form) container.
/// </summary>
public class IOBJ_GP : IOBJ_MSG {
	private HandleRef swigCPtr;

	/// <summary>
	/// With no UnmanagedFunctionPointer attribute, the platform default calling convention applies,
	/// so the native callback type must use the same one. p1 arrives as a raw pointer with no
	/// managed type checking.
	/// </summary>
	public delegate void CloseCallback(IntPtr p1);


  /// <summary>
  /// Sent as an int, NORMAL 0 and IN_3D_VIEWER 1, so member order must match the native enum.
  /// </summary>
  public enum COMMAND_ENVIRONMENT
  {
    NORMAL,
    IN_3D_VIEWER
  }

  /// <summary>
  /// The base gets the pointer converted to the IOBJ_MSG part, while swigCPtr keeps the unconverted
  /// pointer used by every call in this class.
  /// </summary>
  public IOBJ_GP(IntPtr cPtr, bool cMemoryOwn) : base(renlalio_corePINVOKE.IOBJ_GP_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null project becomes a zero handle rather than an exception.
  /// </summary>
  public static HandleRef getCPtr(IOBJ_GP obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Same pattern as IOBJ_GDOC: an owning wrapper throws once with ownership cleared, and a second
  /// Dispose zeroes the handle and reaches base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

	/// <returns>\c True if supports current project operations, \c false otherwise.</returns>
  public virtual bool bSupport_GP() {
    bool ret = renlalio_corePINVOKE.IOBJ_GP_bSupport_GP(swigCPtr);
    return ret;
  }

  public override void Destroy() {
    renlalio_corePINVOKE.IOBJ_GP_Destroy(swigCPtr);
  }

	/// <returns>\c True if the project is part of a script execution, \c false otherwise.</returns>
  public virtual bool bRunScript_GP() {
    bool ret = renlalio_corePINVOKE.IOBJ_GP_bRunScript_GP(swigCPtr);
    return ret;
  }


	/// <param name="bFlag">Is the project part of a script execution?</param>
  public virtual void SetRunScript_GP(bool bFlag) {
    renlalio_corePINVOKE.IOBJ_GP_SetRunScript_GP(swigCPtr, bFlag);
  }

  public virtual SWIGTYPE_p_H_META hGethMETA_GP() {
    IntPtr cPtr = renlalio_corePINVOKE.IOBJ_GP_hGethMETA_GP(swigCPtr);
    // The wrapper does not own the META, so disposing it leaves the project's META in place. A
    // zero pointer gives null.
    SWIGTYPE_p_H_META ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_H_META(cPtr, false);
    return ret;
  }

  public virtual IntPtr hGethGXP_GP() {
    IntPtr ret = renlalio_corePINVOKE.IOBJ_GP_hGethGXP_GP(swigCPtr);
    return ret;
  }

  public virtual SWIGTYPE_p_H_INI hGethINI_GP() {
    IntPtr cPtr = renlalio_corePINVOKE.IOBJ_GP_hGethINI_GP(swigCPtr);
    // The wrapper does not own the INI, so disposing it leaves it in place. A zero pointer gives
    // null.
    SWIGTYPE_p_H_INI ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_H_INI(cPtr, false);
    return ret;
  }

  public virtual bool bRunningItem_GP() {
    bool ret = renlalio_corePINVOKE.IOBJ_GP_bRunningItem_GP(swigCPtr);
    return ret;
  }

	/// <summary>
	/// If the project is opened or not
	/// </summary>
	/// <returns><para>\c True if project is currently opened, \c false otherwise.</para>
	///	\see IOBJ_GP::bIsOpen_GP()</returns>
  public virtual bool bIsOpen_GP() {
    bool ret = renlalio_corePINVOKE.IOBJ_GP_bIsOpen_GP(swigCPtr);
    return ret;
  }

  public virtual bool bIsCtrlWindow_GP() {
    bool ret = renlalio_corePINVOKE.IOBJ_GP_bIsCtrlWindow_GP(swigCPtr);
    return ret;
  }


  public virtual short sGetNewCtrlWindow_GP(string pcType, SWIGTYPE_p_HWND hWnd) {
    // hWnd wraps a pointer to an HWND, so the native side can write a window handle through it.
    short ret = renlalio_corePINVOKE.IOBJ_GP_sGetNewCtrlWindow_GP(swigCPtr, pcType, SWIGTYPE_p_HWND.getCPtr(hWnd));
    return ret;
  }

  public virtual void CompleteCtrlWindow_GP(IntPtr hWnd, bool bSuccess, string pcType, string pcTitle, string pcFullName, IOBJ ipOBJ) {
    // Here hWnd is a raw handle value rather than a pointer wrapper. A null ipOBJ is sent as a
    // null pointer.
    renlalio_corePINVOKE.IOBJ_GP_CompleteCtrlWindow_GP(swigCPtr, hWnd, bSuccess, pcType, pcTitle, pcFullName, IOBJ.getCPtr(ipOBJ));
  }

	/// <summary>
	/// Starts collecting GX execute commands. Once enabled only execute commands visible through the GX interface will be
	/// recorded, much like the in Ixritra Desktop Applications. The recorded GX will be displayed in the Ixritra Desktop
	/// Applications Project History. Be sure to paired this command with a IOBJ_GP::EndRecordGx_GP() command.
	/// </summary>
  public virtual void RecordGx_GP() {
    renlalio_corePINVOKE.IOBJ_GP_RecordGx_GP(swigCPtr);
  }

	/// <summary>Ends GX command recording previously started with IOBJ_GP::RecordGx_GP()</summary>
  public virtual void EndRecordGx_GP() {
    renlalio_corePINVOKE.IOBJ_GP_EndRecordGx_GP(swigCPtr);
  }

	/// <summary>
	/// Find out if a log file is open
	/// </summary>
  public virtual bool bLogFile_GP() {
    bool ret = renlalio_corePINVOKE.IOBJ_GP_bLogFile_GP(swigCPtr);
    return ret;
  }

	/// <summary>Save the parameter log file to file</summary>
	/// <param name="pcFile">File name to save to, or NULL to append to the open log file</param>
	/// <returns>0: Ok, otherwise error code</returns>
  public virtual short sSaveLog_GP(string pcFile) {
    // A null pcFile is marshalled as a null pointer, which selects appending to the open log.
    short ret = renlalio_corePINVOKE.IOBJ_GP_sSaveLog_GP(swigCPtr, pcFile);
    return ret;
  }

	/// <summary>Clear the parameter log file</summary>
	/// <returns>0: Ok, otherwise error code</returns>
  public virtual short sClearLog_GP() {
    short ret = renlalio_corePINVOKE.IOBJ_GP_sClearLog_GP(swigCPtr);
    return ret;
  }

	/// <summary>Asks the Project to clear the parameters for the currently executing item</summary>
	/// <param name="hINI">Specifies INI file in which to clear the paramters, or 0 for default settings</param>
  public virtual short sClearParms_GP(SWIGTYPE_p_H_INI hINI) {
    // A null hINI wrapper becomes a zero handle, the 0 that selects default settings.
    short ret = renlalio_corePINVOKE.IOBJ_GP_sClearParms_GP(swigCPtr, SWIGTYPE_p_H_INI.getCPtr(hINI));
    return ret;
  }

	/// <summary>
	/// Asks the Project to save the parameters for the currently executing item.
	/// </summary>
	/// <param name="hINI">Specifies INI file in which to save the paramters, or 0 for default settings</param>
  public virtual short sSaveParms_GP(SWIGTYPE_p_H_INI hINI) {
    // A null hINI gives a zero handle and the default settings, as for sClearParms_GP.
    short ret = renlalio_corePINVOKE.IOBJ_GP_sSaveParms_GP(swigCPtr, SWIGTYPE_p_H_INI.getCPtr(hINI));
    return ret;
  }

	/// <summary>
	/// Ask the Project to load the parameters for the currently executing command into the parameter cache
	/// </summary>
  public virtual short sLoadParms_GP(SWIGTYPE_p_H_INI hINI) {
    // A null hINI is sent as a zero handle, as for the other parameter calls.
    short ret = renlalio_corePINVOKE.IOBJ_GP_sLoadParms_GP(swigCPtr, SWIGTYPE_p_H_INI.getCPtr(hINI));
    return ret;
  }

	/// <summary>
	/// Set and project parameters.
	/// </summary>
	/// <param name="pcGroup">Parameter group</param>
	/// <param name="pcName">Parameter name</param>
	/// <param name="pcValue">Parameter value</param>
	/// <returns>0: Ok, otherwise error code</returns>
  public virtual short sSetParameter_GP(string pcGroup, string pcName, string pcValue) {
    short ret = renlalio_corePINVOKE.IOBJ_GP_sSetParameter_GP(swigCPtr, pcGroup, pcName, pcValue);
    return ret;
  }

	/// <summary>
	/// Get a project parameter
	/// </summary>
	/// <param name="pcGroup">Parameter group</param>
	/// <param name="pcName">Parameter name</param>
	/// <param name="pcValue">Return parameter value</param>
	/// <param name="lBuff">Size of pcValue</param>
	/// <returns>0: Ok, otherwise error code</returns>
  public virtual short sGetParameter_GP(string pcGroup, string pcName, ref UTF8RefString pcValue, int lBuff) {
    // lBuff is the only bound the native side gets for the write into pcValue, so it has to match
    // the buffer's real capacity. A larger value lets the write run past the end.
    short ret = renlalio_corePINVOKE.IOBJ_GP_sGetParameter_GP(swigCPtr, pcGroup, pcName, ref pcValue, lBuff);
    return ret;
  }

  public virtual short sSetGlobalParameter_GP(string pcName, string pcValue) {
    short ret = renlalio_corePINVOKE.IOBJ_GP_sSetGlobalParameter_GP(swigCPtr, pcName, pcValue);
    return ret;
  }

  public virtual short sGetGlobalParameter_GP(string pcName, ref UTF8RefString pcValue, int lBuff) {
    // lBuff bounds the write into pcValue the same way as in sGetParameter_GP.
    short ret = renlalio_corePINVOKE.IOBJ_GP_sGetGlobalParameter_GP(swigCPtr, pcName, ref pcValue, lBuff);
    return ret;
  }

	/// <summary>
	/// Reset the GX Cache
	/// </summary>
  public virtual void ResetGXCache_GP() {
    renlalio_corePINVOKE.IOBJ_GP_ResetGXCache_GP(swigCPtr);
  }

  public virtual void RegDocumentTemplate_GP(string pcName, IntPtr pTemp) {
    // pTemp crosses as a raw pointer with no managed ownership, so whatever it points to must stay
    // valid while the project can use it.
    renlalio_corePINVOKE.IOBJ_GP_RegDocumentTemplate_GP(swigCPtr, pcName, pTemp);
  }

  public virtual IntPtr pFindDocumentTemplate_GP(string pcName) {
    IntPtr ret = renlalio_corePINVOKE.IOBJ_GP_pFindDocumentTemplate_GP(swigCPtr, pcName);
    return ret;
  }

	/// <returns>One of SYS_ERRORS</returns>
  public virtual short sReadMRUFileList_GP(SWIGTYPE_p_H_LST hLST) {
    short ret = renlalio_corePINVOKE.IOBJ_GP_sReadMRUFileList_GP(swigCPtr, SWIGTYPE_p_H_LST.getCPtr(hLST));
    return ret;
  }

	/// <returns>One of SYS_ERRORS</returns>
  public virtual short sWriteMRUFileList_GP(SWIGTYPE_p_H_LST hLST) {
    short ret = renlalio_corePINVOKE.IOBJ_GP_sWriteMRUFileList_GP(swigCPtr, SWIGTYPE_p_H_LST.getCPtr(hLST));
    return ret;
  }


	/// <summary>
	/// Check if a command is enabled, checked or radio-buttoned
	/// </summary>
	/// <param name="pcCommand">Command identifier</param>
	/// <param name="bEnabled">Return if command is enabled</param>
	/// <param name="lChecked">Return -1: not checkable, 0, unchecked, 1 checked</param>
	/// <param name="bRadio">Return \c true if command is a radio button, \c false otherwise.</param>
	/// <param name="pcCommandUI">Return UI buffer</param>
	/// <param name="_SIZE1">Specify size of buffer</param>
	/// <returns>0 if the command is known and UI state returned, a SYS_ERRORS most commonly KU_NOT_EXIST if unknown.</returns>
  public virtual short sCheckCommandUIState_GP(string pcCommand, ref bool bEnabled, ref int lChecked, ref bool bRadio, ref UTF8RefString pcCommandUI, int _SIZE1) {
    // bEnabled, lChecked and bRadio are written back through the references. _SIZE1 bounds the
    // write into pcCommandUI, so it has to match that buffer's capacity.
    short ret = renlalio_corePINVOKE.IOBJ_GP_sCheckCommandUIState_GP(swigCPtr, pcCommand, ref bEnabled, ref lChecked, ref bRadio, ref pcCommandUI, _SIZE1);
    return ret;
  }


	/// <summary>
	/// Execute a project command
	/// </summary>
	/// <param name="pcCommand">Command name</param>
	/// <param name="hINI">Param: Parameter list to use for the command, if 0 then uses INI file in the project</param>
	/// <param name="pParent">Param: Pointer to parent</param>
	/// <returns>State of the command execution: 0 - OK, command successfully executed, 1 - Command is not enabled or
	/// successful, e.g. map save when no map is open will be reported as enabled == \c false and return success == \c false.
	/// SYS_ERRORS - otherwise</returns>
  public virtual short sExecuteCommand_GP(string pcCommand, SWIGTYPE_p_H_INI hINI, IntPtr pParent) {
    // A null hINI is sent as a zero handle, which selects the project's INI file. pParent passes
    // through as a raw pointer.
    short ret = renlalio_corePINVOKE.IOBJ_GP_sExecuteCommand_GP(swigCPtr, pcCommand, SWIGTYPE_p_H_INI.getCPtr(hINI), pParent);
    return ret;
  }

	/// <summary>
	/// Execute a project command
	/// </summary>
	/// <param name="pcCommand">Command name</param>
	/// <param name="ipINI">Command parameters to use for the command, if 0 then it will retreive the last saved parameters</param>
	/// <param name="pParent">Param: Pointer to parent</param>
	/// <returns>State of the command execution: 0 - OK, command successfully executed, 1 - Command is not enabled or
	/// successful, e.g. map save when no map is open will be reported as enabled == \c false and return success == \c false.
	/// SYS_ERRORS - otherwise</returns>
  public virtual short sExecuteCommand2_GP(string pcCommand, IINI ipINI, IntPtr pParent) {
    // A null ipINI is sent as a null pointer, which selects the last saved parameters.
    short ret = renlalio_corePINVOKE.IOBJ_GP_sExecuteCommand2_GP(swigCPtr, pcCommand, IINI.getCPtr(ipINI), pParent);
    return ret;
  }

	/// <summary>
	/// Run a project Item
	/// </summary>
	/// <param name="pcCommand">NULL for project item, "GX" for .gx file item, or an executable command name</param>
	/// <param name="lItem">Item number (1-based)</param>
	/// <param name="hINI">Specify INI file from which to retrieve parameters</param>
	/// <param name="pParent">Parent window</param>
	/// <param name="bAllow">Allow running disabled items</param>
	/// <returns>0: Ok, otherwise error code</returns>
  public virtual short sRunItem_GP(string pcCommand, int lItem, SWIGTYPE_p_H_INI hINI, IntPtr pParent, bool bAllow) {
    // lItem counts from 1, so 1 is the first item. A null pcCommand is marshalled as a null
    // pointer, which selects a project item.
    short ret = renlalio_corePINVOKE.IOBJ_GP_sRunItem_GP(swigCPtr, pcCommand, lItem, SWIGTYPE_p_H_INI.getCPtr(hINI), pParent, bAllow);
    return ret;
  }

  public virtual IOBJ_GP.COMMAND_ENVIRONMENT CommandEnvironment() {
    IOBJ_GP.COMMAND_ENVIRONMENT ret = (IOBJ_GP.COMMAND_ENVIRONMENT)renlalio_corePINVOKE.IOBJ_GP_CommandEnvironment(swigCPtr);
    // The cast is unchecked, so a native value other than 0 or 1 gives an unnamed enum value.
    return ret;
  }

	/// <summary>
	/// Sets the command execution environment.
	/// </summary>
  public virtual void SetCommandEnvironment(IOBJ_GP.COMMAND_ENVIRONMENT eCommandEnv) {
    // Sent as the enum's int value.
    renlalio_corePINVOKE.IOBJ_GP_SetCommandEnvironment(swigCPtr, (int)eCommandEnv);
  }

	/// <summary>
	/// Write a string to project status bar
	/// </summary>
	/// <param name="pcMsg">String to write</param>
  public virtual void UpdateStatusBar_GP(string pcMsg) {
    renlalio_corePINVOKE.IOBJ_GP_UpdateStatusBar_GP(swigCPtr, pcMsg);
  }

  public virtual IOBJ ipGetFocusGTOOL_GP() {
    IntPtr cPtr = renlalio_corePINVOKE.IOBJ_GP_ipGetFocusGTOOL_GP(swigCPtr);
    // This is a plain non-owning IOBJ wrapper, and a zero pointer gives null.
    IOBJ ret = (cPtr == IntPtr.Zero) ? null : new IOBJ(cPtr, false);
    return ret;
  }

  public virtual bool bCheckTransitGTOOL_GP(SWIGTYPE_p_IOBJ_GTOOL ipToolOBJ) {
    bool ret = renlalio_corePINVOKE.IOBJ_GP_bCheckTransitGTOOL_GP(swigCPtr, SWIGTYPE_p_IOBJ_GTOOL.getCPtr(ipToolOBJ));
    return ret;
  }

  public virtual short sGetCurObjects_GP(string pcType, SWIGTYPE_p_p_IOBJ_GDOC ipDocOBJ, SWIGTYPE_p_p_IOBJ_GVIEW ipGVIEW) {
    // ipDocOBJ and ipGVIEW are pointer-to-pointer slots that the native side can fill.
    short ret = renlalio_corePINVOKE.IOBJ_GP_sGetCurObjects_GP(swigCPtr, pcType, SWIGTYPE_p_p_IOBJ_GDOC.getCPtr(ipDocOBJ), SWIGTYPE_p_p_IOBJ_GVIEW.getCPtr(ipGVIEW));
    return ret;
  }

  public virtual int lIterateCurObjects_GP(int lIndex, SWIGTYPE_p_p_IOBJ_GDOC ipDocOBJ, SWIGTYPE_p_p_IOBJ_GVIEW ipGVIEW) {
    // These are the same out slots as in sGetCurObjects_GP, filled for the entry at lIndex.
    int ret = renlalio_corePINVOKE.IOBJ_GP_lIterateCurObjects_GP(swigCPtr, lIndex, SWIGTYPE_p_p_IOBJ_GDOC.getCPtr(ipDocOBJ), SWIGTYPE_p_p_IOBJ_GVIEW.getCPtr(ipGVIEW));
    return ret;
  }

	/// <summary>
	/// Adds a document to the project
	/// </summary>
	/// <param name="pcDoc">Document name</param>
  public virtual IOBJ ipAddDocument_GP(string pcDoc) {
    IntPtr cPtr = renlalio_corePINVOKE.IOBJ_GP_ipAddDocument_GP(swigCPtr, pcDoc);
    // The result is null when the native call returns no object. The wrapper does not own the
    // document object, so disposing it does not destroy it.
    IOBJ ret = (cPtr == IntPtr.Zero) ? null : new IOBJ(cPtr, false);
    return ret;
  }

  public virtual short sForceDocCommit_GP() {
    short ret = renlalio_corePINVOKE.IOBJ_GP_sForceDocCommit_GP(swigCPtr);
    return ret;
  }


	/// <param name="pcType">
	/// See #GData for more information. Type can be one of: GEO_XYZ, GEO_IMAGE, GEO_VECTOR, GEO_MVIEW,
	/// GEO_GRID, GEO_GRID3, GEO_PROFILE, or, GEO_GROUP. If undefined, type is determined from the file name when needed.
	/// </param>
	/// <returns>0 on success, error code otherwise</returns>
  public virtual short sSaveCloseAllDocuments_GP(string pcType) {
    short ret = renlalio_corePINVOKE.IOBJ_GP_sSaveCloseAllDocuments_GP(swigCPtr, pcType);
    return ret;
  }

	/// <summary>
	/// Expand or collapse a view in the project tree
	/// </summary>
	/// <param name="pcType"> Type can be one of: GEO_XYZ, GEO_IMAGE, GEO_VECTOR, GEO_MVIEW, GEO_GRID, GEO_GRID3 or GEO_PROFILE </param>
	/// <param name="bExpand">Expand or collapse the view</param>
	public virtual void ExpandDocumentNode_GP(string pcType, bool bExpand) {
    renlalio_corePINVOKE.IOBJ_GP_ExpandDocumentNode_GP(swigCPtr, pcType, bExpand);
  }

	/// <param name="hVV">\h VAPI_LST Handle containing a list of all opened documents with the selected extension type pcType
	/// preceding the document name in the project list: [pcType] = [document]</param>
	/// <returns>0 on success, error code otherwise</returns>
  public virtual short sListAllDocuments_GP(string pcType, SWIGTYPE_p_H_VV hVV) {
    short ret = renlalio_corePINVOKE.IOBJ_GP_sListAllDocuments_GP(swigCPtr, pcType, SWIGTYPE_p_H_VV.getCPtr(hVV));
    return ret;
  }

  public virtual short sLoadDocument_GP(string pcFileName) {
    // This maps to the native overload without a type argument, and the two-argument form maps to
    // the other one.
    short ret = renlalio_corePINVOKE.IOBJ_GP_sLoadDocument_GP__SWIG_0(swigCPtr, pcFileName);
    return ret;
  }

	/// <summary>
	/// Loads a document and adds it to the current project
	/// </summary>
	/// <param name="pcType">
	/// See #GData for more information. Type can be one of: GEO_XYZ, GEO_IMAGE, GEO_VECTOR, GEO_MVIEW,
	/// GEO_GRID, GEO_GRID3, GEO_PROFILE, or, GEO_GROUP. If undefined, type is determined from the file name when needed.
	/// </param>
	/// <param name="pcFileName">Document name to load</param>
	/// <returns>
	/// 0: Ok
	/// SYS_ERRORS : if an error occured
	/// </returns>
  public virtual short sLoadDocument_GP(string pcType, string pcFileName) {
    short ret = renlalio_corePINVOKE.IOBJ_GP_sLoadDocument_GP__SWIG_1(swigCPtr, pcType, pcFileName);
    return ret;
  }


	/// <summary>
	/// Closes and unloads a document to the current project
	/// </summary>
	/// <param name="pcType">
	/// See #GData for more information. Type can be one of: GEO_XYZ, GEO_IMAGE, GEO_VECTOR, GEO_MVIEW,
	/// GEO_GRID, GEO_GRID3, GEO_PROFILE, or, GEO_GROUP. If undefined, type is determined from the file name when needed.
	/// </param>
	/// <param name="pcFileName">Document name to close and unload</param>
	/// <returns>
	/// 0: Ok
	/// SYS_ERRORS : if an error occurred
	/// </returns>
  public virtual short sUnLoadDocument_GP(string pcType, string pcFileName) {
    short ret = renlalio_corePINVOKE.IOBJ_GP_sUnLoadDocument_GP(swigCPtr, pcType, pcFileName);
    return ret;
  }


	/// <summary>
	/// Removes a document from the current Ixritra Project
	/// </summary>
	/// <param name="pcFileName">Document name</param>
	/// <returns>
	/// 0 : on success
	/// SYS_ERRORS : if an error occured
	/// </returns>
  public virtual short sRemoveDocumentFromProject_GP(string pcFileName) {
    short ret = renlalio_corePINVOKE.IOBJ_GP_sRemoveDocumentFromProject_GP(swigCPtr, pcFileName);
    return ret;
  }

	/// <summary>
	/// Verifies if a document is currently open or not
	/// </summary>
	/// <param name="pcFileName">Document name</param>
	/// <returns>
	/// \c True: if document is already open
	/// \c False: if document is not open
	/// </returns>
  public virtual bool bIsDocumentOpenInProject_GP(string pcFileName) {
    bool ret = renlalio_corePINVOKE.IOBJ_GP_bIsDocumentOpenInProject_GP(swigCPtr, pcFileName);
    return ret;
  }

	/// <summary>
	/// Verifies if a document has been modified or not
	/// </summary>
	/// <param name="pcFileName">Document name</param>
	/// <returns>
	/// \c True: if the document was modified
	/// \c False: if the document has not been modified
	/// </returns>
  public virtual bool bIsDocumentModifiedInProject_GP(string pcFileName) {
    bool ret = renlalio_corePINVOKE.IOBJ_GP_bIsDocumentModifiedInProject_GP(swigCPtr, pcFileName);
    return ret;
  }

	/// <summary>
	/// Commits changes to document without closing and unloading the document from the Project.
	/// </summary>
	/// <param name="pcFileName">Document name</param>
	/// <returns>
	/// 0: Ok
	/// SYS_ERRORS : if an error occurred
	/// </returns>
  public virtual short sCommitChangesToDocumentInProject_GP(string pcFileName) {
    short ret = renlalio_corePINVOKE.IOBJ_GP_sCommitChangesToDocumentInProject_GP(swigCPtr, pcFileName);
    return ret;
  }

	/// <summary>
	/// Discards previous changes to a document without unloading it from the Project.
	/// </summary>
	/// <param name="pcFileName">Document name</param>
	/// <returns>
	/// 0: Ok
	/// SYS_ERRORS : if an error occurred
	/// </returns>
  public virtual short sDiscardChangesToDocumentInProject_GP(string pcFileName) {
    short ret = renlalio_corePINVOKE.IOBJ_GP_sDiscardChangesToDocumentInProject_GP(swigCPtr, pcFileName);
    return ret;
  }

	/// <summary>
	/// Gets a document position in the project in pixels
	/// </summary>
	/// <param name="pcFileName">Document name</param>
	/// <param name="plLeft">Document window left</param>
	/// <param name="plTop">Document window top</param>
	/// <param name="plRight">Document window right</param>
	/// <param name="plBottom">Document window bottom</param>
	/// <param name="plState">Document docking state</param>
	/// <param name="plFloating">Document floating</param>
	public virtual short sGetDocumentWindowPosition_GP(string pcFileName, int[] plLeft, int[] plTop, int[] plRight, int[] plBottom, int[] plState, int[] plFloating) {
    // The native side writes one value through each array, so every array needs at least one
    // element, and the result is read from index 0. Arrays are used because SWIG maps the int
    // pointers to them.
    short ret = renlalio_corePINVOKE.IOBJ_GP_sGetDocumentWindowPosition_GP(swigCPtr, pcFileName, plLeft, plTop, plRight, plBottom, plState, plFloating);
    return ret;
  }

	/// <summary>
	/// Set a document position in the project in pixels
	/// </summary>
	/// <param name="pcFileName">Document name</param>
	/// <param name="lLeft">Left coordinate</param>
	/// <param name="lTop">Top coordinate</param>
	/// <param name="lRight">Right coordinate</param>
	/// <param name="lBottom">Bottom coordinate</param>
	/// <param name="lState">Window state (0 -> Unframed, 1 -> Framed)</param>
	/// <param name="lFloating">Floating mode (0 -> Docked, 1 ->Floating)</param>
	public virtual short sSetDocumentWindowPosition_GP(string pcFileName, int lLeft, int lTop, int lRight, int lBottom, int lState, int lFloating) {
    // Edges are absolute coordinates, not a size. A window 300 pixels wide and 200 high at left
    // 100, top 50 has lRight 400 and lBottom 250.
    short ret = renlalio_corePINVOKE.IOBJ_GP_sSetDocumentWindowPosition_GP(swigCPtr, pcFileName, lLeft, lTop, lRight, lBottom, lState, lFloating);
    return ret;
  }

	/// <summary>
	/// Close all Legacy Tools
	/// </summary>
  public virtual void CloseLegacyTools_GP() {
    renlalio_corePINVOKE.IOBJ_GP_CloseLegacyTools_GP(swigCPtr);
  }

	/// <summary>
	/// Called by an object being deleted
	/// </summary>
	/// <param name="ipIOBJ">IOBJ</param>
  public virtual void SetClosed_GP(IOBJ ipIOBJ) {
    // A null ipIOBJ is sent as a null pointer.
    renlalio_corePINVOKE.IOBJ_GP_SetClosed_GP(swigCPtr, IOBJ.getCPtr(ipIOBJ));
  }

	/// <summary>
	/// Check if there is an action associated with a drop area
	/// </summary>
	/// <param name="pcAreaName">Area name</param>
	/// <param name="hMETA">META defining the items being dropped</param>
  public virtual bool bHaveDropAction_GP(string pcAreaName, SWIGTYPE_p_H_META hMETA) {
    bool ret = renlalio_corePINVOKE.IOBJ_GP_bHaveDropAction_GP(swigCPtr, pcAreaName, SWIGTYPE_p_H_META.getCPtr(hMETA));
    return ret;
  }

	/// <summary>
	/// Run a drop action.   One of sSYSError.
	/// </summary>
	/// <param name="pcAreaName">Area name</param>
	/// <param name="hMETA">META defining the items being dropped</param>
  public virtual short sHandleDropAction_GP(string pcAreaName, SWIGTYPE_p_H_META hMETA) {
    short ret = renlalio_corePINVOKE.IOBJ_GP_sHandleDropAction_GP(swigCPtr, pcAreaName, SWIGTYPE_p_H_META.getCPtr(hMETA));
    return ret;
  }

	/// <returns>\c True if project is open, \c false otherwise</returns>
  public virtual bool isOpen_GP() {
    bool ret = renlalio_corePINVOKE.IOBJ_GP_isOpen_GP(swigCPtr);
    return ret;
  }

  public virtual bool bHasIntrinsicMarble(string pcIntrinsic, int lID) {
    bool ret = renlalio_corePINVOKE.IOBJ_GP_bHasIntrinsicMarble(swigCPtr, pcIntrinsic, lID);
    return ret;
  }

	/// <summary>Access to the container object, if any.</summary>
	/// <returns>IOBJ_CON interface pointer</returns>
  public virtual IOBJ_CON ipCON() {
    IntPtr cPtr = renlalio_corePINVOKE.IOBJ_GP_ipCON(swigCPtr);
    // This is a non-owning wrapper, and a zero pointer gives null, which is the no-container case
    // the summary allows.
    IOBJ_CON ret = (cPtr == IntPtr.Zero) ? null : new IOBJ_CON(cPtr, false);
    return ret;
  }

  public virtual string pcName() {
    string ret = renlalio_corePINVOKE.IOBJ_GP_pcName(swigCPtr);
    return ret;
  }

  public virtual bool isClosing_GP() {
    bool ret = renlalio_corePINVOKE.IOBJ_GP_isClosing_GP(swigCPtr);
    return ret;
  }

  public virtual void EnableGridValueDisplayOnOpenMaps_GP() {
    renlalio_corePINVOKE.IOBJ_GP_EnableGridValueDisplayOnOpenMaps_GP(swigCPtr);
  }

  public virtual void DisableGridValueDisplayOnOpenMaps_GP() {
    renlalio_corePINVOKE.IOBJ_GP_DisableGridValueDisplayOnOpenMaps_GP(swigCPtr);
  }

	/// <summary>
	/// Register the Project callback function
	/// </summary>
	/// <param name="pInfo">User information passed to the function</param>
	/// <param name="pFnCallback">Callback function</param>
  public virtual void RegisterCloseCallback_GP(IntPtr pInfo, IOBJ_GP.CloseCallback pFnCallback) {
    // The delegate is marshalled to a native function pointer that the engine keeps after this
    // call returns. The marshaller does not keep the delegate alive, so the caller must hold a
    // reference to pFnCallback for as long as the project can call it. Otherwise the garbage
    // collector may collect it, and a later close would call into freed code. pInfo crosses as a
    // raw pointer that the managed side neither copies nor keeps alive.
    renlalio_corePINVOKE.IOBJ_GP_RegisterCloseCallback_GP(swigCPtr, pInfo, pFnCallback);
  }

}}
