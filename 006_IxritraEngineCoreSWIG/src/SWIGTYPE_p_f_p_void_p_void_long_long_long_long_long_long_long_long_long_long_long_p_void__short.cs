/*
 * Wraps a native address as an opaque typed object for interop; callers get it back as a
 * HandleRef, and the wrapper never frees it.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixritra.Engine.Core.SWIG {

public class SWIGTYPE_p_f_p_void_p_void_long_long_long_long_long_long_long_long_long_long_long_p_void__short {
  /// <summary>
  /// Set once in a constructor and never reassigned; its owner object is this wrapper, or null when
  /// the protected constructor made it.
  /// </summary>
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_f_p_void_p_void_long_long_long_long_long_long_long_long_long_long_long_p_void__short(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_f_p_void_p_void_long_long_long_long_long_long_long_long_long_long_long_p_void__short() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_f_p_void_p_void_long_long_long_long_long_long_long_long_long_long_long_p_void__short obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SWIGTYPE_p_f_p_void_p_void_long_long_long_long_long_long_long_long_long_long_long_p_void__short obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
