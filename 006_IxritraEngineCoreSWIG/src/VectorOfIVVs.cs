using System;
using System.Runtime.InteropServices;

namespace Ixritra.Engine.Core.SWIG {

public class VectorOfIVVs : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public VectorOfIVVs(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(VectorOfIVVs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~VectorOfIVVs() {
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
          renlalio_corePINVOKE.delete_VectorOfIVVs(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Created here, so this wrapper owns it.
  /// </summary>
  public VectorOfIVVs() : this(renlalio_corePINVOKE.new_VectorOfIVVs(), true) {
  }

}

}
