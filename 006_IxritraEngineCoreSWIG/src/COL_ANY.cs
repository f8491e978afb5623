using System;
using System.Runtime.InteropServices;

namespace Ixritra.Engine.Core.SWIG {

public class COL_ANY : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public COL_ANY(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of a
  /// managed exception.
  /// </summary>
  public static HandleRef getCPtr(COL_ANY obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~COL_ANY() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps Dispose and the finalizer from releasing the same pointer concurrently.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          renlalio_corePINVOKE.delete_COL_ANY(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public COL_ANY() : this(renlalio_corePINVOKE.new_COL_ANY(), true) {
  }

}

}
