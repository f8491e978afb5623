/*
 * Wraps a native pointer in a HandleRef tied to this wrapper, which keeps the wrapper reachable
 * while an interop call uses the pointer.
 */
namespace Ixritra.Engine.Core.SWIG {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_H_PLY__LINE {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_H_PLY__LINE(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_H_PLY__LINE() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null wrapper yields a zero pointer, so callers can pass null.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_H_PLY__LINE obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives the same result as getCPtr, and the stored pointer is not cleared.
  /// </summary>
  internal static HandleRef swigRelease(SWIGTYPE_p_H_PLY__LINE obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
