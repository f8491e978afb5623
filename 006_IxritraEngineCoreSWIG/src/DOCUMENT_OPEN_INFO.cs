using System;
using System.Runtime.InteropServices;

namespace Ixritra.Engine.Core.SWIG {

public class DOCUMENT_OPEN_INFO : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Ownership given here decides whether Dispose calls delete_DOCUMENT_OPEN_INFO.
  /// </summary>
  public DOCUMENT_OPEN_INFO(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DOCUMENT_OPEN_INFO obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DOCUMENT_OPEN_INFO() {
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
          renlalio_corePINVOKE.delete_DOCUMENT_OPEN_INFO(swigCPtr);
        }
        // After release the handle is zero, and getCPtr returns that zero handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public DOCUMENT_OPEN_INFO() : this(renlalio_corePINVOKE.new_DOCUMENT_OPEN_INFO(), true) {
  }

}

}
