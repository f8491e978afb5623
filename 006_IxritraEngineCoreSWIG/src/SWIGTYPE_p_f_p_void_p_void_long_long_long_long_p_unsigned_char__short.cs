/*
 * Gives a native address a distinct type for interop calls; the wrapper only stores the address
 * and returns it.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixritra.Engine.Core.SWIG {

public class SWIGTYPE_p_f_p_void_p_void_long_long_long_long_p_unsigned_char__short {
  private HandleRef swigCPtr;

  /// <summary>
  /// The address is taken as given, including zero; no check is made here.
  /// </summary>
  internal SWIGTYPE_p_f_p_void_p_void_long_long_long_long_p_unsigned_char__short(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_f_p_void_p_void_long_long_long_long_p_unsigned_char__short() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Interop calls pass this result; a null argument becomes a zero handle rather than an
  /// exception.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_f_p_void_p_void_long_long_long_long_p_unsigned_char__short obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SWIGTYPE_p_f_p_void_p_void_long_long_long_long_p_unsigned_char__short obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
