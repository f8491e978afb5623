/*
 * Wraps a native object that creates views: each ipNew_OVIEW overload calls its own native entry
 * point and wraps a nonzero result as a non-owning IOBJ_GVIEW, or returns null.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixritra.Engine.Core.SWIG {
public class IOBJ_OVIEW : IOBJ {
  internal new HandleRef swigCPtr;

  public IOBJ_OVIEW(IntPtr cPtr, bool cMemoryOwn) : base(renlalio_corePINVOKE.IOBJ_OVIEW_SWIGUpcast(cPtr), cMemoryOwn) {
    // The upcast pointer goes to IOBJ, and this field keeps the pointer unconverted.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IOBJ_OVIEW obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public virtual IOBJ_GVIEW ipNew_OVIEW() {
    IntPtr cPtr = renlalio_corePINVOKE.IOBJ_OVIEW_ipNew_OVIEW__SWIG_0(swigCPtr);
    // With ownership false, disposing the returned view wrapper only clears its handles and never
    // destroys the native view.
    IOBJ_GVIEW ret = (cPtr == IntPtr.Zero) ? null : new IOBJ_GVIEW(cPtr, false);
    return ret;
  }

  public virtual IOBJ_GVIEW ipNew_OVIEW(bool bOpenWindow) {
    // bOpenWindow is forwarded unchanged to a separate entry point from the parameterless
    // overload.
    IntPtr cPtr = renlalio_corePINVOKE.IOBJ_OVIEW_ipNew_OVIEW__SWIG_1(swigCPtr, bOpenWindow);
    IOBJ_GVIEW ret = (cPtr == IntPtr.Zero) ? null : new IOBJ_GVIEW(cPtr, false);
    return ret;
  }

}
}
