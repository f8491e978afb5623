/*
 * Wraps a native message-handling object. It forwards command and window messages to
 * renlalio_corePINVOKE and returns whether native code handled them. The class is the level
 * between IOBJ and IOBJ_GVIEW: its constructor upcasts the pointer for IOBJ and keeps the
 * unconverted pointer in its own field.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixritra.Engine.Core.SWIG {
public class IOBJ_MSG : IOBJ {
  internal new HandleRef swigCPtr;

  public IOBJ_MSG(IntPtr cPtr, bool cMemoryOwn) : base(renlalio_corePINVOKE.IOBJ_MSG_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IOBJ_MSG obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is reset before the throw, so a later call skips this branch.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public virtual bool bHandleCmdMessage_MSG(uint lID, int lCode, IntPtr pInfo, IntPtr pData) {
    bool ret = renlalio_corePINVOKE.IOBJ_MSG_bHandleCmdMessage_MSG(swigCPtr, lID, lCode, pInfo, pData);
    return ret;
  }

  public virtual bool bHandleWinMessage_MSG(uint lID, SWIGTYPE_p_WPARAM WInfo, SWIGTYPE_p_LPARAM LInfo) {
    // The WPARAM and LPARAM wrappers go as raw handles. The pending-exception check then turns a
    // native-side error into a managed throw before ret is returned.
    bool ret = renlalio_corePINVOKE.IOBJ_MSG_bHandleWinMessage_MSG(swigCPtr, lID, SWIGTYPE_p_WPARAM.getCPtr(WInfo), SWIGTYPE_p_LPARAM.getCPtr(LInfo));
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
