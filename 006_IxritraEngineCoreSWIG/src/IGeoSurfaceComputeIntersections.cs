/*
 * Wraps a native intersection-computing object by pointer, with the same ownership and disposal
 * scheme as the other wrappers, and Destroy is its only native operation.
 */
namespace Ixritra.Engine.Core.SWIG {

using System;
using System.Runtime.InteropServices;

public class IGeoSurfaceComputeIntersections : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public IGeoSurfaceComputeIntersections(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(IGeoSurfaceComputeIntersections obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~IGeoSurfaceComputeIntersections() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // No native code is called from this method: an owning wrapper clears its flag and throws,
        // and a non-owning one only zeroes its handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The handle stays set after this call, so later use of the wrapper still passes the same
  /// pointer.
  /// </summary>
  public virtual void Destroy() {
    renlalio_corePINVOKE.IGeoSurfaceComputeIntersections_Destroy(swigCPtr);
  }
}

}
