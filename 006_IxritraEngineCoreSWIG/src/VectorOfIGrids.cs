using System;
using System.Runtime.InteropServices;

namespace Ixritra.Engine.Core.SWIG {

public class VectorOfIGrids : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// HandleRef ties the pointer to this wrapper, keeping it reachable during a native call so the
  /// finalizer cannot delete mid-call.
  /// </summary>
  public VectorOfIGrids(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(VectorOfIGrids obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~VectorOfIGrids() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Cleared before the delete, so neither a repeat Dispose nor the finalizer frees the
        // vector twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          renlalio_corePINVOKE.delete_VectorOfIGrids(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Owns the new native vector; Dispose or the finalizer deletes it.
  /// </summary>
  public VectorOfIGrids() : this(renlalio_corePINVOKE.new_VectorOfIGrids(), true) {
  }

}

}
