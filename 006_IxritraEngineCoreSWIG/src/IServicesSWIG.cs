/*
 * Wraps a native object handle with its disposal logic and exposes one static call that forwards
 * image-render arguments to the native layer. Wrapped arguments are passed by their handles, and
 * the managed callback is passed as a delegate. The parameterless constructor passes false for
 * ownership, so Dispose on such an instance only clears the handle.
 */
namespace Ixritra.Engine.Core.SWIG {

using System;
using System.Runtime.InteropServices;

public class IServicesSWIG : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public IServicesSWIG(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(IServicesSWIG obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~IServicesSWIG() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // An owning wrapper cannot free its native object, because the destructor is not
          // accessible. The flag is cleared before throwing, so a second Dispose goes on to clear
          // the handle.
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public delegate short RenderServerImageCallback(System.IntPtr p1, System.IntPtr p2, int p3, int p4, double p5, double p6, double p7, double p8, bool p9);

  public static void RenderServerImage(string arg0, string arg1, string arg2, GS_D2AREA arg3, IIPJ arg4, int arg5, int arg6, RenderServerImageCallback arg7, System.IntPtr arg8) {
    renlalio_corePINVOKE.IServicesSWIG_RenderServerImage(arg0, arg1, arg2, GS_D2AREA.getCPtr(arg3), IIPJ.getCPtr(arg4), arg5, arg6, arg7, arg8);
    // Any exception the native side left pending during the call is rethrown here as a managed
    // exception on the calling thread.
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
  }

  public IServicesSWIG() : this(renlalio_corePINVOKE.new_IServicesSWIG(), false) {
  }

}

}
