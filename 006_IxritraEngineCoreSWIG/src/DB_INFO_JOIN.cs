using System;
using System.Runtime.InteropServices;

namespace Ixritra.Engine.Core.SWIG {

public class DB_INFO_JOIN : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Without ownership, Dispose only zeroes the handle and leaves the native object to its owner.
  /// </summary>
  public DB_INFO_JOIN(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DB_INFO_JOIN obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DB_INFO_JOIN() {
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
          renlalio_corePINVOKE.delete_DB_INFO_JOIN(swigCPtr);
        }
        // The handle is zeroed even when not owned, so later Dispose calls do nothing.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public DB_INFO_JOIN() : this(renlalio_corePINVOKE.new_DB_INFO_JOIN(), true) {
  }

}

}
