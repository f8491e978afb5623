/*
 * Wraps a native schema object behind a handle reference. Its static method hands a metadata
 * wrapper's native pointer to the native create-data routine and returns that routine's short
 * result.
 */
namespace Ixritra.Engine.Core.SWIG {
using System;
using System.Runtime.InteropServices;

public class ISCHEMA : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ISCHEMA(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ISCHEMA obj) {
    // A null wrapper maps to a zero handle, so the native side receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISCHEMA() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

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

  public static short sCreateData(IMETA arg0) {
    short ret = renlalio_corePINVOKE.ISCHEMA_sCreateData(IMETA.getCPtr(arg0));
    return ret;
  }

  /// <summary>
  /// Passes false for ownership, so disposing only zeroes the handle and never reaches the throwing
  /// branch.
  /// </summary>
  public ISCHEMA() : this(renlalio_corePINVOKE.new_ISCHEMA(), false) {
  }

}

}
