using System;
using System.Runtime.InteropServices;

namespace Ixritra.Engine.Core.SWIG {

public class ItemGUIDs : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ItemGUIDs(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ItemGUIDs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ItemGUIDs() {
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
          // Cleared before delete_ItemGUIDs so a repeat Dispose or the finalizer never frees the
          // object twice.
          swigCMemOwn = false;
          renlalio_corePINVOKE.delete_ItemGUIDs(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The new native object belongs to this wrapper and is deleted on Dispose.
  /// </summary>
  public ItemGUIDs() : this(renlalio_corePINVOKE.new_ItemGUIDs(), true) {
  }

}

}
