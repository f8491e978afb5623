/*
 * Wraps a native item object that can be named, renamed, shown with icons, properties and
 * metadata, and linked to remote objects through the Evo methods. Each method forwards to a
 * renlalio_corePINVOKE call with this level's handle. The class derives from IOBJ_SER, whose
 * constructor gets the pointer after IOBJ_ITEM_SWIGUpcast, so serialisation calls go through the
 * upcast handle and item calls go through this class's own hiding field. Methods that pass a
 * wrapped argument check for a pending native exception right after the call and rethrow it in
 * managed code.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixritra.Engine.Core.SWIG {
public class IOBJ_ITEM : IOBJ_SER {
  /// <summary>
  /// Hides IOBJ_SER's field and keeps the item pointer as it was, without the upcast.
  /// </summary>
  internal new HandleRef swigCPtr;

  public IOBJ_ITEM(IntPtr cPtr, bool cMemoryOwn) : base(renlalio_corePINVOKE.IOBJ_ITEM_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IOBJ_ITEM obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The shared ownership flag is cleared before throwing, so a second Dispose takes the
        // reset path and continues to the base.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public virtual string pcGetName_ITEM() {
    string ret = renlalio_corePINVOKE.IOBJ_ITEM_pcGetName_ITEM(swigCPtr);
    return ret;
  }

  public virtual string pcGetType_ITEM() {
    string ret = renlalio_corePINVOKE.IOBJ_ITEM_pcGetType_ITEM(swigCPtr);
    return ret;
  }

  public virtual bool bSupportRename_ITEM() {
    bool ret = renlalio_corePINVOKE.IOBJ_ITEM_bSupportRename_ITEM(swigCPtr);
    return ret;
  }

  /// <summary>
  /// No bSupportRename_ITEM check is made here; the name and flag go to native code untouched and
  /// its short status is returned as is.
  /// </summary>
  public virtual short sRename_ITEM(string pcName, bool bRenameFile) {
    short ret = renlalio_corePINVOKE.IOBJ_ITEM_sRename_ITEM(swigCPtr, pcName, bRenameFile);
    return ret;
  }

  public virtual bool bSupportDeleteFile_ITEM() {
    bool ret = renlalio_corePINVOKE.IOBJ_ITEM_bSupportDeleteFile_ITEM(swigCPtr);
    return ret;
  }

  public virtual bool bIsDrillHoleDatabase_ITEM() {
    bool ret = renlalio_corePINVOKE.IOBJ_ITEM_bIsDrillHoleDatabase_ITEM(swigCPtr);
    return ret;
  }

  public virtual bool bSupportEvo_ITEM() {
    bool ret = renlalio_corePINVOKE.IOBJ_ITEM_bSupportEvo_ITEM(swigCPtr);
    return ret;
  }

  public virtual bool bEvoObject_ITEM() {
    bool ret = renlalio_corePINVOKE.IOBJ_ITEM_bEvoObject_ITEM(swigCPtr);
    return ret;
  }

  public virtual short sGetEvoObjectRemoteInfo_ITEM(ref UTF8RefString pWorkspaceID, ref UTF8RefString pObjectID, ref UTF8RefString pRemotePath, utf8str_vector pLocalPaths) {
    // The three ref strings are passed by reference so the native call can write back into them.
    // pLocalPaths goes as its raw handle, and a null vector becomes a zero pointer.
    short ret = renlalio_corePINVOKE.IOBJ_ITEM_sGetEvoObjectRemoteInfo_ITEM(swigCPtr, ref pWorkspaceID, ref pObjectID, ref pRemotePath, utf8str_vector.getCPtr(pLocalPaths));
    // An exception recorded by the native side during the call is thrown here, so ret is returned
    // only when none is pending.
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual short sGetEvoObjectVersionRemoteInfo_ITEM(ref UTF8RefString pWorkspaceID, ref UTF8RefString pObjectID, ref UTF8RefString pRemotePath, utf8str_vector pLocalPaths) {
    short ret = renlalio_corePINVOKE.IOBJ_ITEM_sGetEvoObjectVersionRemoteInfo_ITEM(swigCPtr, ref pWorkspaceID, ref pObjectID, ref pRemotePath, utf8str_vector.getCPtr(pLocalPaths));
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual EvoState GetEvoObjectState_ITEM() {
    // The native int is cast straight to EvoState, and a value with no matching member still
    // becomes an EvoState without error.
    EvoState ret = (EvoState)renlalio_corePINVOKE.IOBJ_ITEM_GetEvoObjectState_ITEM(swigCPtr);
    return ret;
  }

  public virtual void SetEvoObjectState_ITEM(EvoState state) {
    // The enum travels as its underlying int, the same form GetEvoObjectState_ITEM casts back
    // from.
    renlalio_corePINVOKE.IOBJ_ITEM_SetEvoObjectState_ITEM(swigCPtr, (int)state);
  }

  public virtual short RemoveEvoObjectLinkage_ITEM() {
    short ret = renlalio_corePINVOKE.IOBJ_ITEM_RemoveEvoObjectLinkage_ITEM(swigCPtr);
    return ret;
  }

  public virtual SWIGTYPE_p_HICON hGethIcon_ITEM() {
    // Each call builds a new SWIGTYPE_p_HICON around the native result and passes true as the
    // second constructor argument; the large-icon method does the same.
    SWIGTYPE_p_HICON ret = new SWIGTYPE_p_HICON(renlalio_corePINVOKE.IOBJ_ITEM_hGethIcon_ITEM(swigCPtr), true);
    return ret;
  }

  public virtual SWIGTYPE_p_HICON hGetLargehIcon_ITEM() {
    SWIGTYPE_p_HICON ret = new SWIGTYPE_p_HICON(renlalio_corePINVOKE.IOBJ_ITEM_hGetLargehIcon_ITEM(swigCPtr), true);
    return ret;
  }

  public virtual bool bSupportProperties_ITEM() {
    bool ret = renlalio_corePINVOKE.IOBJ_ITEM_bSupportProperties_ITEM(swigCPtr);
    return ret;
  }

  public virtual short sDisplayProperties_ITEM() {
    short ret = renlalio_corePINVOKE.IOBJ_ITEM_sDisplayProperties_ITEM(swigCPtr);
    return ret;
  }

  public virtual bool bSupportMetadata_ITEM() {
    bool ret = renlalio_corePINVOKE.IOBJ_ITEM_bSupportMetadata_ITEM(swigCPtr);
    return ret;
  }

  public virtual short sDisplayMetadata_ITEM() {
    short ret = renlalio_corePINVOKE.IOBJ_ITEM_sDisplayMetadata_ITEM(swigCPtr);
    return ret;
  }

}
}
