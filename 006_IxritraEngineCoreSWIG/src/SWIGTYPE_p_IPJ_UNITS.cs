using System;
using System.Runtime.InteropServices;

namespace Ixritra.Engine.Core.SWIG {

public class SWIGTYPE_p_IPJ_UNITS {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_IPJ_UNITS(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_IPJ_UNITS() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_IPJ_UNITS obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the getCPtr handle without clearing it, so the holder still refers to the same
  /// pointer.
  /// </summary>
  internal static HandleRef swigRelease(SWIGTYPE_p_IPJ_UNITS obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
