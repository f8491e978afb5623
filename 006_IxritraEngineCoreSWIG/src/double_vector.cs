using System;
using System.Runtime.InteropServices;

namespace Ixritra.Engine.Core.SWIG {

public class double_vector : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public double_vector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper gives a zero handle, passed to native code as a null pointer.
  /// </summary>
  public static HandleRef getCPtr(double_vector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~double_vector() {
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
          // Ownership is cleared ahead of the delete so the vector is freed once.
          swigCMemOwn = false;
          renlalio_corePINVOKE.delete_double_vector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public double_vector() : this(renlalio_corePINVOKE.new_double_vector(), true) {
  }

}

}
