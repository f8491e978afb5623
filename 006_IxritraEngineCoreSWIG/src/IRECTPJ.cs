/*
 * Wraps a native object built from two projection handles plus sizes and coordinates, and forwards
 * calls to renlalio_corePINVOKE. ipCreate fills several ref outputs and returns null on a zero
 * pointer. After that, sSampleLine and the SampleColors overloads read from or write into
 * caller-supplied buffers through the same non-owning handle.
 */
namespace Ixritra.Engine.Core.SWIG {
using System;
using System.Runtime.InteropServices;

public class IRECTPJ : IDisposable {
  /// <summary>
  /// Native pointer tied to this wrapper for calls. It is zeroed after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IRECTPJ(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IRECTPJ obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRECTPJ() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locked. A non-owning wrapper zeroes the handle, and an owning one clears its flag and throws
  /// MethodAccessException first.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// arg9 through arg14 are ref parameters, so native code can write values back into the caller's
  /// variables during creation. The call returns null if native code yields a zero pointer.
  /// </summary>
  public static IRECTPJ ipCreate(IIPJ arg0, IIPJ arg1, short arg2, int arg3, int arg4, double arg5, double arg6, double arg7, double arg8, ref int arg9, ref int arg10, ref double arg11, ref double arg12, ref double arg13, ref double arg14, uint arg15) {
    IntPtr cPtr = renlalio_corePINVOKE.IRECTPJ_ipCreate(IIPJ.getCPtr(arg0), IIPJ.getCPtr(arg1), arg2, arg3, arg4, arg5, arg6, arg7, arg8, ref arg9, ref arg10, ref arg11, ref arg12, ref arg13, ref arg14, arg15);
    IRECTPJ ret = (cPtr == IntPtr.Zero) ? null : new IRECTPJ(cPtr, false);
    return ret;
  }

  public virtual void Destroy() {
    renlalio_corePINVOKE.IRECTPJ_Destroy(swigCPtr);
  }

  public virtual short sSampleLine(int arg0, double[] arg1, double[] arg2) {
    short ret = renlalio_corePINVOKE.IRECTPJ_sSampleLine(swigCPtr, arg0, arg1, arg2);
    return ret;
  }

  /// <summary>
  /// This overload passes managed arrays, which the marshaller pins or copies for the call.
  /// </summary>
  public virtual void SampleColors(uint[] arg0, int arg1, double[] arg2, double[] arg3, uint[] arg4) {
    renlalio_corePINVOKE.IRECTPJ_SampleColors__SWIG_0(swigCPtr, arg0, arg1, arg2, arg3, arg4);
  }

  /// <summary>
  /// This overload takes raw pointers for the first and last buffers. The caller must keep that
  /// memory valid and large enough for the whole call.
  /// </summary>
  public virtual void SampleColors(IntPtr arg0, int arg1, double[] arg2, double[] arg3, IntPtr arg4) {
    renlalio_corePINVOKE.IRECTPJ_SampleColors__SWIG_1(swigCPtr, arg0, arg1, arg2, arg3, arg4);
  }

}

}
