namespace Ixritra.Engine.Core.SWIG {

using System;
using System.Runtime.InteropServices;


/// <summary>
/// Provides management for a document (saving, closing, etc.) as well
/// as the support to enforce data locking while working.
///</summary>
/// <remarks>Read-only support is deprecated (and inconsistent) in Ixritra applications.</remarks>
public class IOBJ_GDOC : IOBJ_OVIEW {
	/// <summary>
	/// This is the pointer to the native GDOC itself. The base class holds its own upcast pointer,
	/// which can differ in value, and each class passes its own pointer to its native calls.
	/// </summary>
	private HandleRef swigCPtr;

	/// <summary>
	/// Specifies how to open containers in IOBJ_GDOC::sOpenDocument_GDOC.
	/// </summary>
	///
	/// <remarks>Read-only support is deprecated (and inconsistent) in Ixritra applications.</remarks>
  public enum DOCUMENT_OPEN_MODE
  {

	  /// <summary>Open the document for read only access only. No writing is allowed.</summary>
		/// <remarks>Read-only support is deprecated (and inconsistent) in Ixritra applications.</remarks>
    DOCUMENT_OPEN_READONLY,

	  /// <summary>Open the document for read write access. This will attempt to lock the document for write access.</summary>
	  DOCUMENT_OPEN_READWRITE
  }

	/// <summary>
	/// What happens to the GDOC when the document closes?  Is the GDOC commited back to the database or discarded?
	/// </summary>
	/// <remarks>Read-only support is deprecated (and inconsistent) in Ixritra applications.</remarks>
  public enum GDOC_CLOSE_STATE
	{
    /// <summary>
    /// These values cross to native code as plain ints, COMMIT 0 and DISCARD 1. Member order must
    /// therefore match the native enum, and the same holds for every enum here.
    /// </summary>
    GDOC_CLOSE_STATE_COMMIT,
    GDOC_CLOSE_STATE_DISCARD
  }

	/// <summary>
	/// How was the GDOC opened?
	/// </summary>
	/// <remarks>Read-only support is deprecated (and inconsistent) in Ixritra applications.</remarks>
	public enum GDOC_OPEN_STATE
  {

		/// <summary>
		/// Normal state for known open (IOBJ_GDOC::bOpen_GDOC() returns \c true).
		/// </summary>
    GDOC_OPEN_STATE_READWRITE,

    /// <summary>
    /// Document opened read-only.
    /// </summary>
    /// <remarks>Read-only support is deprecated (and inconsistent) in Ixritra applications.</remarks>
    GDOC_OPEN_STATE_READONLY,

		/// <summary>
		/// Grid document is opened as new, used only in grid Open Undo.  Should not
		/// be seen in general use.
		/// </summary>
		/// <remarks>Read-only support is deprecated (and inconsistent) in Ixritra applications.</remarks>
    GDOC_OPEN_STATE_READONLYCHANGE,

		/// <summary>
		/// Bastard child of docposition for crippled read-only grid maps.  If the map is
		/// crippled read-only (shared EG), the underlying grid document is opened in readmap.
		/// </summary>
		/// <remarks>Read-only support is deprecated (and inconsistent) in Ixritra applications.</remarks>
		GDOC_OPEN_STATE_GRIDREADONLY
  }

  /// <summary>
  /// The base constructor gets the pointer converted to the IOBJ_OVIEW part of the object, while
  /// this class keeps the unconverted one. cMemoryOwn decides whether Dispose treats the native
  /// object as owned.
  /// </summary>
  public IOBJ_GDOC(IntPtr cPtr, bool cMemoryOwn) : base(renlalio_corePINVOKE.IOBJ_GDOC_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so passing null to a native call sends a null pointer
  /// instead of throwing here.
  /// </summary>
  public static HandleRef getCPtr(IOBJ_GDOC obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock stops two threads disposing the same wrapper from both acting on the handle at
    // once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // If this wrapper owns the native object, ownership is cleared before the throw because no
        // public destructor exists to call. A second Dispose then skips the throw, zeroes the
        // handle and still reaches base.Dispose.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        // From here on, every call on this wrapper passes a zero handle to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// This uses the stored pointer as it stands, so once Dispose has zeroed the handle it is a null
  /// pointer.
  /// </summary>
  public override void Destroy() {
    renlalio_corePINVOKE.IOBJ_GDOC_Destroy(swigCPtr);
  }

  public override string pcGetName_ITEM() {
    string ret = renlalio_corePINVOKE.IOBJ_GDOC_pcGetName_ITEM(swigCPtr);
    return ret;
  }

	/// <returns>Number of source views</returns>
  public virtual int lCountViews_GDOC() {
    int ret = renlalio_corePINVOKE.IOBJ_GDOC_lCountViews_GDOC(swigCPtr);
    return ret;
  }

  /// <summary>
  /// ipOBJ is a pointer-to-pointer slot that the native side fills with a view pointer for lIndex.
  /// </summary>
  public virtual int lIterateViews_GDOC(int lIndex, SWIGTYPE_p_p_IOBJ_GVIEW ipOBJ) {
    int ret = renlalio_corePINVOKE.IOBJ_GDOC_lIterateViews_GDOC(swigCPtr, lIndex, SWIGTYPE_p_p_IOBJ_GVIEW.getCPtr(ipOBJ));
    return ret;
  }

	/// <summary>
	/// Returns whether the document has been opened
	/// </summary>
	/// <returns>\c True if the document has been opened, \c false otherwise</returns>
  public virtual bool bOpen_GDOC() {
    bool ret = renlalio_corePINVOKE.IOBJ_GDOC_bOpen_GDOC(swigCPtr);
    return ret;
  }

	/// <summary>
	/// Returns whether the document has been modified
	/// </summary>
	/// <returns>\c True if the document has been modified since being opened or saved, \c false otherwise.</returns>
  public virtual bool bModified_GDOC() {
    bool ret = renlalio_corePINVOKE.IOBJ_GDOC_bModified_GDOC(swigCPtr);
    return ret;
  }


	/// <summary>
	/// Open a document
	/// </summary>
	/// <param name="pInfo">Pointer to DOCUMENT_OPEN_INFO structure.</param>
	/// <param name="eOpenMode">DOCUMENT_OPEN_READONLY or DOCUMENT_OPEN_READWRITE</param>
	/// <param name="bAutoDelete">Indicates whether to delete the document when the last object viewing it is closed.
	/// This is the normal state of a document. You may set this flag to \c false to keep it around and perhaps to
	/// close it and open it later on. This would happen, for example, in the display system to support
	/// quick switching between various data sets displayed as grids. In that case the GDOC would remain open
	/// and would not get deleted.</param>
	/// <returns>One of #DOC_OPEN_STATUS</returns>
	public virtual short sOpenDocument_GDOC(DOCUMENT_OPEN_INFO pInfo, IOBJ_GDOC.DOCUMENT_OPEN_MODE eOpenMode, bool bAutoDelete) {
    // eOpenMode is sent as its int value, READONLY 0 and READWRITE 1.
    short ret = renlalio_corePINVOKE.IOBJ_GDOC_sOpenDocument_GDOC(swigCPtr, DOCUMENT_OPEN_INFO.getCPtr(pInfo), (int)eOpenMode, bAutoDelete);
    return ret;
  }

	/// <summary>
	/// Blindly closes the document.  This may cause data loss for an edit document.  You should be sure that there is not edited data left
	/// before you call this. For example if(ipGDOC->bModified_GDOC()) ipGDOC->sCommit_GDOC(); ipGDOC->sCloseDocument_GDOC();
	/// </summary>
	/// <returns>One of SYS_ERRORS, 0 is success</returns>
  public virtual short sCloseDocument_GDOC() {
    short ret = renlalio_corePINVOKE.IOBJ_GDOC_sCloseDocument_GDOC(swigCPtr);
    return ret;
  }


  public virtual void SetCloseState_GDOC(IOBJ_GDOC.GDOC_CLOSE_STATE eCloseState) {
    renlalio_corePINVOKE.IOBJ_GDOC_SetCloseState_GDOC(swigCPtr, (int)eCloseState);
  }

  public virtual IOBJ_GDOC.GDOC_CLOSE_STATE eCloseState_GDOC() {
    IOBJ_GDOC.GDOC_CLOSE_STATE ret = (IOBJ_GDOC.GDOC_CLOSE_STATE)renlalio_corePINVOKE.IOBJ_GDOC_eCloseState_GDOC(swigCPtr);
    return ret;
  }

	/// <summary>
	/// Returns whether if the document is actively closing.
	/// </summary>
	/// <returns>
	/// \c True document actively closing, \c false otherwise. Active closing has
	/// started once all selections have been cleared
	/// </returns>
  public virtual bool bIsClosing_GDOC() {
    bool ret = renlalio_corePINVOKE.IOBJ_GDOC_bIsClosing_GDOC(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Sets the document as closing.
  /// </summary>
  public virtual void SetAsClosing_GDOC() {
    renlalio_corePINVOKE.IOBJ_GDOC_SetAsClosing_GDOC(swigCPtr);
  }


	/// <summary>
	/// Get how the document was opened
	/// </summary>
	/// <returns>How the document was opened</returns>
  public virtual IOBJ_GDOC.GDOC_OPEN_STATE eOpenState_GDOC() {
    // The cast does no range check. A native value outside the four members yields an unnamed enum
    // value instead of an exception.
    IOBJ_GDOC.GDOC_OPEN_STATE ret = (IOBJ_GDOC.GDOC_OPEN_STATE)renlalio_corePINVOKE.IOBJ_GDOC_eOpenState_GDOC(swigCPtr);
    return ret;
  }

  public virtual void SetToDisplayOnOpen_GDOC(bool arg0) {
    renlalio_corePINVOKE.IOBJ_GDOC_SetToDisplayOnOpen_GDOC(swigCPtr, arg0);
  }

  public virtual bool bDisplayOnOpen_GDOC() {
    bool ret = renlalio_corePINVOKE.IOBJ_GDOC_bDisplayOnOpen_GDOC(swigCPtr);
    return ret;
  }

  public virtual short sCommit_GDOC() {
    short ret = renlalio_corePINVOKE.IOBJ_GDOC_sCommit_GDOC(swigCPtr);
    return ret;
  }

  public virtual short sDiscard_GDOC() {
    short ret = renlalio_corePINVOKE.IOBJ_GDOC_sDiscard_GDOC(swigCPtr);
    return ret;
  }

  public virtual short sAskToCommitChangesBeforeClosingDocument_GDOC() {
    short ret = renlalio_corePINVOKE.IOBJ_GDOC_sAskToCommitChangesBeforeClosingDocument_GDOC(swigCPtr);
    return ret;
  }

  public virtual bool bLocked_GDOC() {
    bool ret = renlalio_corePINVOKE.IOBJ_GDOC_bLocked_GDOC(swigCPtr);
    return ret;
  }

  public virtual short sLock_GDOC() {
    short ret = renlalio_corePINVOKE.IOBJ_GDOC_sLock_GDOC(swigCPtr);
    return ret;
  }

  public virtual void UnLock_GDOC() {
    renlalio_corePINVOKE.IOBJ_GDOC_UnLock_GDOC(swigCPtr);
  }

  public virtual int lLockCount_GDOC() {
    int ret = renlalio_corePINVOKE.IOBJ_GDOC_lLockCount_GDOC(swigCPtr);
    return ret;
  }

	/// <returns>Internal locking object handle</returns>
	/// <remarks>There should be no need to use the returned handle</remarks>
  public virtual IntPtr hGetCore_GDOC() {
    IntPtr ret = renlalio_corePINVOKE.IOBJ_GDOC_hGetCore_GDOC(swigCPtr);
    return ret;
  }

  public virtual IOBJ_GP ipGetProjectOBJ_GDOC() {
    IntPtr cPtr = renlalio_corePINVOKE.IOBJ_GDOC_ipGetProjectOBJ_GDOC(swigCPtr);
    // The project wrapper does not own the native project, so disposing it never destroys the
    // project. A zero pointer gives null.
    IOBJ_GP ret = (cPtr == IntPtr.Zero) ? null : new IOBJ_GP(cPtr, false);
    return ret;
  }

  public virtual int lFilterXYZ_GDOC(double[] pdX, double[] pdY, double[] pdZ, SWIGTYPE_p_H_IPJ hIPJ) {
    int ret = renlalio_corePINVOKE.IOBJ_GDOC_lFilterXYZ_GDOC(swigCPtr, pdX, pdY, pdZ, SWIGTYPE_p_H_IPJ.getCPtr(hIPJ));
    return ret;
  }

	/// <summary>Get the view map META</summary>
	/// <returns>View map META, 0 if not set. Caller must destroy this META (optional).</returns>
  public virtual SWIGTYPE_p_H_META hGetViewMETA_GDOC() {
    IntPtr cPtr = renlalio_corePINVOKE.IOBJ_GDOC_hGetViewMETA_GDOC(swigCPtr);
    // The wrapper is created without ownership, so disposing it leaves the native META alive. The
    // destroy the summary allows has to be done separately, and null means no META is set.
    SWIGTYPE_p_H_META ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_H_META(cPtr, false);
    return ret;
  }

	/// <summary>Set or remove the view map META</summary>
	/// <param name="hMETA">View map META handle. View will get it's own copy.Pass 0 to remove existing META.</param>
  public virtual void SetViewMETA_GDOC(SWIGTYPE_p_H_META hMETA) {
    // A null hMETA becomes a zero handle through getCPtr, which is the 0 that removes the existing
    // META.
    renlalio_corePINVOKE.IOBJ_GDOC_SetViewMETA_GDOC(swigCPtr, SWIGTYPE_p_H_META.getCPtr(hMETA));
  }

  public virtual IntPtr hGetInternalCore_GDOC() {
    IntPtr ret = renlalio_corePINVOKE.IOBJ_GDOC_hGetInternalCore_GDOC(swigCPtr);
    return ret;
  }

  public virtual void AddView_GDOC(IOBJ_GVIEW ipOBJ) {
    renlalio_corePINVOKE.IOBJ_GDOC_AddView_GDOC(swigCPtr, IOBJ_GVIEW.getCPtr(ipOBJ));
  }

  public virtual void RemoveView_GDOC(IOBJ_GVIEW ipOBJ) {
    renlalio_corePINVOKE.IOBJ_GDOC_RemoveView_GDOC(swigCPtr, IOBJ_GVIEW.getCPtr(ipOBJ));
  }

	/// <summary>
	/// Get the numeric map voxel identifier.
	/// </summary>
	/// <param name="hITR">Return numeric voxel identifier</param>
	/// <returns>One of errors, ERROR is success.</returns>
  public virtual short sGetNumericVoxelITR_GDOC(SWIGTYPE_p_H_ITR hITR) {
    short ret = renlalio_corePINVOKE.IOBJ_GDOC_sGetNumericVoxelITR_GDOC(swigCPtr, SWIGTYPE_p_H_ITR.getCPtr(hITR));
    return ret;
  }

	/// <summary>
	/// Set a numeric map voxel
	/// </summary>
	/// <param name="pcName">Umeric voxel name</param>
	/// <param name="hITR">Umeric voxel</param>
	/// <returns>One of errors</returns>
  public virtual short sSetNumericVoxelITR_GDOC(string pcName, SWIGTYPE_p_H_ITR hITR) {
    short ret = renlalio_corePINVOKE.IOBJ_GDOC_sSetNumericVoxelITR_GDOC(swigCPtr, pcName, SWIGTYPE_p_H_ITR.getCPtr(hITR));
    return ret;
  }

}
}
