using System;
using System.Runtime.InteropServices;

namespace Ixritra.Engine.Core.SWIG {

public class utf8str_vector : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Pass cMemoryOwn true only when this wrapper should delete the native vector on Dispose.
  /// </summary>
  public utf8str_vector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(utf8str_vector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~utf8str_vector() {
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
          renlalio_corePINVOKE.delete_utf8str_vector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Created natively here, so the wrapper owns and later deletes it.
  /// </summary>
  public utf8str_vector() : this(renlalio_corePINVOKE.new_utf8str_vector(), true) {
  }

}

}
