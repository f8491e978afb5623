using System;
using System.Runtime.InteropServices;

namespace Ixritra.Engine.Core.SWIG {

/// <summary>
/// Owning instances cannot be freed from here: Dispose throws while the handle is non-zero and
/// ownership is set.
/// </summary>
public class IOBJ_CON : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IOBJ_CON(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IOBJ_CON obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IOBJ_CON() {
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
          // A repeat call then only clears the handle.
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

}

}
