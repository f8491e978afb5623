using System;
using System.Runtime.InteropServices;

namespace Ixritra.Engine.Core.SWIG {

public class GeoStringFeatureProperties : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Passing true hands deletion to this wrapper. Passing false leaves the native object to whoever
  /// created it.
  /// </summary>
  public GeoStringFeatureProperties(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GeoStringFeatureProperties obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GeoStringFeatureProperties() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the delete, so neither a second Dispose nor the
        // finalizer deletes again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          renlalio_corePINVOKE.delete_GeoStringFeatureProperties(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public GeoStringFeatureProperties() : this(renlalio_corePINVOKE.new_GeoStringFeatureProperties(), true) {
  }

}

}
