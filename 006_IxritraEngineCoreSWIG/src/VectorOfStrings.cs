using System;
using System.Runtime.InteropServices;

namespace Ixritra.Engine.Core.SWIG {

public class VectorOfStrings : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public VectorOfStrings(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(VectorOfStrings obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~VectorOfStrings() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs from both Dispose and the finalizer; the zeroed handle makes every call after the first a
  /// no-op.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          renlalio_corePINVOKE.delete_VectorOfStrings(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The native vector created here is owned and deleted by this wrapper.
  /// </summary>
  public VectorOfStrings() : this(renlalio_corePINVOKE.new_VectorOfStrings(), true) {
  }

}

}
