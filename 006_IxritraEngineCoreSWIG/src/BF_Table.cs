using System;
using System.Runtime.InteropServices;

namespace Ixritra.Engine.Core.SWIG {

public class BF_Table : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object. Pass false for pointers owned
  /// elsewhere.
  /// </summary>
  public BF_Table(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(BF_Table obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BF_Table() {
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
          // The flag is cleared before the delete, so a second Dispose or the finalizer never
          // deletes twice.
          swigCMemOwn = false;
          renlalio_corePINVOKE.delete_BF_Table(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public BF_Table() : this(renlalio_corePINVOKE.new_BF_Table(), true) {
  }

}

}
