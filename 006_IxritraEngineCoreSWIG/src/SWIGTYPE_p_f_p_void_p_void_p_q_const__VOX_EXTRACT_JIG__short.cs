using System;
using System.Runtime.InteropServices;

namespace Ixritra.Engine.Core.SWIG {

/// <summary>
/// Opaque pointer holder with no Dispose or finalizer; it never frees what it wraps and ignores
/// futureUse.
/// </summary>
public class SWIGTYPE_p_f_p_void_p_void_p_q_const__VOX_EXTRACT_JIG__short {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_f_p_void_p_void_p_q_const__VOX_EXTRACT_JIG__short(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_f_p_void_p_void_p_q_const__VOX_EXTRACT_JIG__short() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_f_p_void_p_void_p_q_const__VOX_EXTRACT_JIG__short obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Same handle as getCPtr; nothing is cleared.
  /// </summary>
  internal static HandleRef swigRelease(SWIGTYPE_p_f_p_void_p_void_p_q_const__VOX_EXTRACT_JIG__short obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
