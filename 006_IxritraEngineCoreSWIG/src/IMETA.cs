using System;
using System.Runtime.InteropServices;

namespace Ixritra.Engine.Core.SWIG {

/// <summary>
/// No native delete exists for this type; Dispose on an owning instance with a live handle throws.
/// </summary>
public class IMETA : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IMETA(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IMETA obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IMETA() {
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
          // Because ownership drops first, a repeat call clears the handle without throwing.
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

}

}
