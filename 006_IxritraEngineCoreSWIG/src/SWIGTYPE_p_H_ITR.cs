using System;
using System.Runtime.InteropServices;

namespace Ixritra.Engine.Core.SWIG {

/// <summary>
/// Borrowed pointer only: there is no finalizer or Dispose, so collecting it frees nothing.
/// </summary>
public class SWIGTYPE_p_H_ITR {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_H_ITR(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_H_ITR() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_H_ITR obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SWIGTYPE_p_H_ITR obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
