using System;
using System.Runtime.InteropServices;

namespace Ixritra.Engine.Core.SWIG {

public class HGD_INFO : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn true makes Dispose and the finalizer delete the native object. Use false for
  /// borrowed pointers.
  /// </summary>
  public HGD_INFO(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HGD_INFO obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HGD_INFO() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serialises release between Dispose and the finalizer.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          renlalio_corePINVOKE.delete_HGD_INFO(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public HGD_INFO() : this(renlalio_corePINVOKE.new_HGD_INFO(), true) {
  }

}

}
