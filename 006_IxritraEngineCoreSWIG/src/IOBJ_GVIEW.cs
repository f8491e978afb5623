/*
 * Wraps a native view object for managed callers: each method passes its handle and arguments to a
 * renlalio_corePINVOKE entry point and returns the native result unchanged, except where a pointer
 * becomes a wrapper or a BSTR becomes a string. The class sits on IOBJ_MSG. Its constructor hands
 * the base an upcast pointer and keeps the original pointer in its own hiding swigCPtr field, so
 * each level in the chain calls native code with the pointer form that level expects. Disposal
 * clears this level's handle and then passes control down the base chain.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixritra.Engine.Core.SWIG {
public class IOBJ_GVIEW : IOBJ_MSG {
  /// <summary>
  /// Hides the base field of the same name and holds the pointer as the view type, while the base
  /// fields hold upcast pointers to the same native object.
  /// </summary>
  internal new HandleRef swigCPtr;

  /// <summary>
  /// The upcast runs before this body, so the base constructors receive the converted pointer and
  /// the same ownership flag.
  /// </summary>
  public IOBJ_GVIEW(IntPtr cPtr, bool cMemoryOwn) : base(renlalio_corePINVOKE.IOBJ_GVIEW_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IOBJ_GVIEW obj) {
    // A null wrapper becomes a zero pointer, so native calls can be given no object without a
    // managed null check.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // When the wrapper owns the native object, the flag is cleared before the throw, so a
        // later Dispose finds it false and takes the reset path instead of throwing again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        // Zeroing the handle makes a repeated disposal skip this block, and base.Dispose then
        // clears the upcast handles too.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override bool bSupport_GVIEW() {
    bool ret = renlalio_corePINVOKE.IOBJ_GVIEW_bSupport_GVIEW(swigCPtr);
    return ret;
  }

  public override void Destroy() {
    renlalio_corePINVOKE.IOBJ_GVIEW_Destroy(swigCPtr);
  }

  public virtual void DestroyOnClose() {
    renlalio_corePINVOKE.IOBJ_GVIEW_DestroyOnClose(swigCPtr);
  }

  public virtual IntPtr pGetFrame_GVIEW() {
    IntPtr ret = renlalio_corePINVOKE.IOBJ_GVIEW_pGetFrame_GVIEW(swigCPtr);
    return ret;
  }

  public virtual void SetFrame_GVIEW(IntPtr pFrame) {
    renlalio_corePINVOKE.IOBJ_GVIEW_SetFrame_GVIEW(swigCPtr, pFrame);
  }

  public virtual IntPtr pGetView_GVIEW() {
    IntPtr ret = renlalio_corePINVOKE.IOBJ_GVIEW_pGetView_GVIEW(swigCPtr);
    return ret;
  }

  public virtual IntPtr pGetDocument_GVIEW() {
    IntPtr ret = renlalio_corePINVOKE.IOBJ_GVIEW_pGetDocument_GVIEW(swigCPtr);
    return ret;
  }

  public virtual IOBJ_GDOC ipGetGDOC_GVIEW() {
    IntPtr cPtr = renlalio_corePINVOKE.IOBJ_GVIEW_ipGetGDOC_GVIEW(swigCPtr);
    // A zero pointer maps to null. Otherwise the wrapper is built with ownership false, so
    // disposing it never reaches the throwing branch.
    IOBJ_GDOC ret = (cPtr == IntPtr.Zero) ? null : new IOBJ_GDOC(cPtr, false);
    return ret;
  }

  public virtual short sDetach_GVIEW() {
    short ret = renlalio_corePINVOKE.IOBJ_GVIEW_sDetach_GVIEW(swigCPtr);
    return ret;
  }

  public virtual short sAttach_GVIEW() {
    short ret = renlalio_corePINVOKE.IOBJ_GVIEW_sAttach_GVIEW(swigCPtr);
    return ret;
  }

  public virtual void ReflectChanges_GVIEW() {
    renlalio_corePINVOKE.IOBJ_GVIEW_ReflectChanges_GVIEW(swigCPtr);
  }

  public virtual short sCommit_GVIEW() {
    short ret = renlalio_corePINVOKE.IOBJ_GVIEW_sCommit_GVIEW(swigCPtr);
    return ret;
  }

  public virtual short sDiscard_GVIEW() {
    short ret = renlalio_corePINVOKE.IOBJ_GVIEW_sDiscard_GVIEW(swigCPtr);
    return ret;
  }

  public virtual short sRunCommand_GVIEW(string pcCommand) {
    short ret = renlalio_corePINVOKE.IOBJ_GVIEW_sRunCommand_GVIEW(swigCPtr, pcCommand);
    return ret;
  }

  public virtual short sActivateView_GVIEW(bool setToForeground) {
    short ret = renlalio_corePINVOKE.IOBJ_GVIEW_sActivateView_GVIEW__SWIG_0(swigCPtr, setToForeground);
    return ret;
  }

  /// <summary>
  /// Calls its own native entry point instead of passing a value for setToForeground, so any
  /// default behaviour comes from the native side.
  /// </summary>
  public virtual short sActivateView_GVIEW() {
    short ret = renlalio_corePINVOKE.IOBJ_GVIEW_sActivateView_GVIEW__SWIG_1(swigCPtr);
    return ret;
  }

  public virtual void RestoreIfMinimized_GVIEW() {
    renlalio_corePINVOKE.IOBJ_GVIEW_RestoreIfMinimized_GVIEW(swigCPtr);
  }

  public virtual void SetPreventRedrawOnSize_GVIEW(bool bPrevent) {
    renlalio_corePINVOKE.IOBJ_GVIEW_SetPreventRedrawOnSize_GVIEW(swigCPtr, bPrevent);
  }

  public virtual void ForceReposition_GVIEW() {
    renlalio_corePINVOKE.IOBJ_GVIEW_ForceReposition_GVIEW(swigCPtr);
  }

  public virtual void GetWindowPosition_GVIEW(int[] plLeft, int[] plTop, int[] plRight, int[] plBottom, int[] plState, int[] plFloating) {
    // Position values come back through the arrays rather than a return value;
    // SetWindowPosition_GVIEW takes the same six values in the same order.
    renlalio_corePINVOKE.IOBJ_GVIEW_GetWindowPosition_GVIEW(swigCPtr, plLeft, plTop, plRight, plBottom, plState, plFloating);
  }

  public virtual void SetWindowPosition_GVIEW(int lLeft, int lTop, int lRight, int lBottom, int lState, int lFloating) {
    renlalio_corePINVOKE.IOBJ_GVIEW_SetWindowPosition_GVIEW(swigCPtr, lLeft, lTop, lRight, lBottom, lState, lFloating);
  }

  public virtual string GetTied3DViewName() {
    IntPtr csbsName = renlalio_corePINVOKE.IOBJ_GVIEW_GetTied3DViewName(swigCPtr);
    // The BSTR is copied into a managed string before it is freed, so the returned string stays
    // valid after the native buffer is released.
    string ret = Marshal.PtrToStringBSTR(csbsName);
    Marshal.FreeBSTR(csbsName);
    return ret;
  }

  public virtual void EnableGridValueDisplay_GVIEW(int lGrid) {
    renlalio_corePINVOKE.IOBJ_GVIEW_EnableGridValueDisplay_GVIEW(swigCPtr, lGrid);
  }

  public virtual void DisableGridValueDisplay_GVIEW() {
    renlalio_corePINVOKE.IOBJ_GVIEW_DisableGridValueDisplay_GVIEW(swigCPtr);
  }

  public virtual void OpenManager_GVIEW(bool bOpen) {
    renlalio_corePINVOKE.IOBJ_GVIEW_OpenManager_GVIEW(swigCPtr, bOpen);
  }

  public virtual bool bIsManagerOpen_GVIEW() {
    bool ret = renlalio_corePINVOKE.IOBJ_GVIEW_bIsManagerOpen_GVIEW(swigCPtr);
    return ret;
  }

}
}
