/*
 * Wraps a raw native address in a typed object for interop calls; nothing here frees the
 * pointed-to memory.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixritra.Engine.Core.SWIG {

public class SWIGTYPE_p_DWORD {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_DWORD(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_DWORD() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers may pass null.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_DWORD obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SWIGTYPE_p_DWORD obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
