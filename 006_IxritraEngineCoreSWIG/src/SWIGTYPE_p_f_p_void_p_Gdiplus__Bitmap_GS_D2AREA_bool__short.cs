/*
 * Keeps a native address in a typed wrapper, so only code in the same assembly can read it back
 * through the internal helpers.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixritra.Engine.Core.SWIG {

public class SWIGTYPE_p_f_p_void_p_Gdiplus__Bitmap_GS_D2AREA_bool__short {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_f_p_void_p_Gdiplus__Bitmap_GS_D2AREA_bool__short(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_f_p_void_p_Gdiplus__Bitmap_GS_D2AREA_bool__short() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_f_p_void_p_Gdiplus__Bitmap_GS_D2AREA_bool__short obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the stored handle unchanged, just like getCPtr, and the object still holds the address
  /// afterwards; null gives a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(SWIGTYPE_p_f_p_void_p_Gdiplus__Bitmap_GS_D2AREA_bool__short obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
