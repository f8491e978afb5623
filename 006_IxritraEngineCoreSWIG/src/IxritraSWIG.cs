/*
 * Wraps raw native pointers in five opaque C# classes so that each pointer kind gets its own .NET
 * type and cannot be passed where another kind is expected. Each class stores one HandleRef and
 * has no other members. getCPtr and swigRelease both read that handle back out, turning a null
 * wrapper into a zero pointer.
 */
namespace Ixritra.Engine.Core.SWIG;
public class SWIGTYPE_p_p_IOBJ_GDOC {
  /// <summary>
  /// HandleRef pairs the pointer with this wrapper, which keeps the wrapper alive while a
  /// platform-invoke call that receives the handle is still running.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// No finalizer or Dispose exists, so the memory behind cPtr is never freed through this wrapper;
  /// its lifetime stays with the native side.
  /// </summary>
  internal SWIGTYPE_p_p_IOBJ_GDOC(nint cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives subclasses an instance with a zero pointer and no owning object.
  /// </summary>
  protected SWIGTYPE_p_p_IOBJ_GDOC() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so native code receives a null pointer instead of the
  /// call throwing in .NET.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_p_IOBJ_GDOC obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the same handle as getCPtr and leaves swigCPtr unchanged, so the wrapper still holds
  /// the pointer afterwards.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef swigRelease(SWIGTYPE_p_p_IOBJ_GDOC obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// Same layout as the class above; only the type differs, which keeps the two pointer kinds from
/// being mixed in calls.
/// </summary>
public class SWIGTYPE_p_p_IOBJ_GVIEW {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_p_IOBJ_GVIEW(nint cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_p_IOBJ_GVIEW() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_p_IOBJ_GVIEW obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  internal static System.Runtime.InteropServices.HandleRef swigRelease(SWIGTYPE_p_p_IOBJ_GVIEW obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// Same pattern again; two such instances can hold the same address, since wrapping does not check
/// it.
/// </summary>
public class SWIGTYPE_p_SMPEnd {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_SMPEnd(nint cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_SMPEnd() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_SMPEnd obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  internal static System.Runtime.InteropServices.HandleRef swigRelease(SWIGTYPE_p_SMPEnd obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// Same pattern; a zero cPtr is accepted and passed on unchanged.
/// </summary>
public class SWIGTYPE_p_SMPStart {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_SMPStart(nint cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_SMPStart() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_SMPStart obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  internal static System.Runtime.InteropServices.HandleRef swigRelease(SWIGTYPE_p_SMPStart obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// Same pattern for the last pointer type in this group.
/// </summary>
public class SWIGTYPE_p_WPARAM {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_WPARAM(nint cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_WPARAM() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_WPARAM obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  internal static System.Runtime.InteropServices.HandleRef swigRelease(SWIGTYPE_p_WPARAM obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
}
