/*
 * Carries a native address between interop calls as an opaque typed object with no members that
 * read it.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixritra.Engine.Core.SWIG {

public class SWIGTYPE_p_f_p_void_double_double__short {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_f_p_void_double_double__short(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// For subclasses: starts with a zero address and no owner object, the same handle that getCPtr
  /// returns for null.
  /// </summary>
  protected SWIGTYPE_p_f_p_void_double_double__short() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_f_p_void_double_double__short obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SWIGTYPE_p_f_p_void_double_double__short obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
