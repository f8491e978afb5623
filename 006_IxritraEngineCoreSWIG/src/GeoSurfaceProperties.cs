using System;
using System.Runtime.InteropServices;

namespace Ixritra.Engine.Core.SWIG {

public class GeoSurfaceProperties : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Ownership set here decides whether Dispose deletes the native properties object.
  /// </summary>
  public GeoSurfaceProperties(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GeoSurfaceProperties obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GeoSurfaceProperties() {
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
          renlalio_corePINVOKE.delete_GeoSurfaceProperties(swigCPtr);
        }
        // The handle is zeroed whether or not a delete ran, so repeat Dispose calls do nothing.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public GeoSurfaceProperties() : this(renlalio_corePINVOKE.new_GeoSurfaceProperties(), true) {
  }

}

}
