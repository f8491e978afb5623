/*
 * Wraps a native notification object. Through it, references to objects are added, removed and
 * counted, callbacks are registered by notification name with info and function pointers, and
 * Send_ methods announce events such as destruction, commands, status changes, renames and
 * container additions or removals. Unlike the view classes, it is a root wrapper with its own
 * finalizer and IDisposable, holding one handle and one ownership flag. Each instance method other
 * than the dispose pair forwards that handle to renlalio_corePINVOKE.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixritra.Engine.Core.SWIG {
public class IOBJ_NOTIFY : IDisposable {
  internal HandleRef swigCPtr;
  /// <summary>
  /// Set only by the constructor; true sends disposal down the throwing branch.
  /// </summary>
  protected bool swigCMemOwn;

  public IOBJ_NOTIFY(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IOBJ_NOTIFY obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IOBJ_NOTIFY() {
    // Runs with disposing false, but the body never reads that flag, so finalization and explicit
    // disposal follow the same path.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization after an explicit Dispose keeps the finalizer from running the same
    // logic a second time.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the wrapper serialises concurrent disposal, so only one caller sees the nonzero
    // handle.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual void Destroy() {
    renlalio_corePINVOKE.IOBJ_NOTIFY_Destroy(swigCPtr);
  }

  public virtual void AddREF(IntPtr pObj, int lVal) {
    renlalio_corePINVOKE.IOBJ_NOTIFY_AddREF(swigCPtr, pObj, lVal);
  }

  public virtual void DelREF(IntPtr pObj) {
    renlalio_corePINVOKE.IOBJ_NOTIFY_DelREF(swigCPtr, pObj);
  }

  public virtual int lCountREF() {
    int ret = renlalio_corePINVOKE.IOBJ_NOTIFY_lCountREF(swigCPtr);
    return ret;
  }

  public virtual int lCountExREF(IntPtr pObj) {
    int ret = renlalio_corePINVOKE.IOBJ_NOTIFY_lCountExREF(swigCPtr, pObj);
    return ret;
  }

  /// <summary>
  /// The info and function pointers pass through without checks, and the native int result is
  /// returned as is.
  /// </summary>
  public virtual int lRegister(string pcNotification, IntPtr pInfo, IntPtr pFunc) {
    int ret = renlalio_corePINVOKE.IOBJ_NOTIFY_lRegister(swigCPtr, pcNotification, pInfo, pFunc);
    return ret;
  }

  public virtual void Remove(int lID) {
    renlalio_corePINVOKE.IOBJ_NOTIFY_Remove(swigCPtr, lID);
  }

  public virtual void Send_DestroyObject() {
    renlalio_corePINVOKE.IOBJ_NOTIFY_Send_DestroyObject(swigCPtr);
  }

  public virtual void Send_GP_Command(string pcCommand) {
    renlalio_corePINVOKE.IOBJ_NOTIFY_Send_GP_Command(swigCPtr, pcCommand);
  }

  public virtual void Send_GP_Status_Changed() {
    renlalio_corePINVOKE.IOBJ_NOTIFY_Send_GP_Status_Changed(swigCPtr);
  }

  public virtual void Send_GDOC_Document_Status_Changed(bool bCurrent) {
    renlalio_corePINVOKE.IOBJ_NOTIFY_Send_GDOC_Document_Status_Changed(swigCPtr, bCurrent);
  }

  public virtual void Send_CON_Added(IOBJ pObjAdded) {
    // A null object becomes a zero pointer through IOBJ.getCPtr, so the notice can be sent with no
    // object.
    renlalio_corePINVOKE.IOBJ_NOTIFY_Send_CON_Added(swigCPtr, IOBJ.getCPtr(pObjAdded));
  }

  public virtual void Send_CON_Removed(IOBJ pObjRemoved) {
    renlalio_corePINVOKE.IOBJ_NOTIFY_Send_CON_Removed(swigCPtr, IOBJ.getCPtr(pObjRemoved));
  }

  public virtual void Send_ITEM_Renamed(string pcNewName) {
    renlalio_corePINVOKE.IOBJ_NOTIFY_Send_ITEM_Renamed(swigCPtr, pcNewName);
  }

  public virtual void Send_ITEM_ICON_Updated(SWIGTYPE_p_HICON hNewICon) {
    renlalio_corePINVOKE.IOBJ_NOTIFY_Send_ITEM_ICON_Updated(swigCPtr, SWIGTYPE_p_HICON.getCPtr(hNewICon));
    // Only this sender takes a wrapped argument type, so it alone checks for a native exception
    // and rethrows it here.
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
  }

}
}
