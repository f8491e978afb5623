/*
 * Wraps a native polygon object held by pointer and forwards every call to renlalio_corePINVOKE,
 * passing that pointer first. The static factories get a pointer from native code and wrap it
 * without ownership, and they return null when native code returns a zero pointer. Instance
 * methods hand back the native short status or value unchanged. Only sClipArea turns a pending
 * native exception into a managed throw. Dispose never calls Destroy, so Destroy has to be called
 * explicitly if the native object should be destroyed.
 */
namespace Ixritra.Engine.Core.SWIG {
using System;
using System.Runtime.InteropServices;

public class IPLY : IDisposable {
  /// <summary>
  /// Ties the native pointer to this wrapper so the wrapper stays reachable for the length of each
  /// native call. Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when the constructor was told the wrapper owns the native object. Every factory in
  /// this class passes false.
  /// </summary>
  protected bool swigCMemOwn;

  public IPLY(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero HandleRef, so a null argument reaches native code as a null
  /// pointer rather than failing in managed code.
  /// </summary>
  public static HandleRef getCPtr(IPLY obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPLY() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locks so that the finalizer and an explicit Dispose cannot race on the handle. A non-owning
  /// wrapper just forgets the pointer. An owning wrapper clears the flag and throws
  /// MethodAccessException before the handle is zeroed, so a later Dispose or the finalizer takes
  /// the non-owning path and only zeroes it.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static IPLY ipCreateFromSerializedSource(IBF arg0) {
    IntPtr cPtr = renlalio_corePINVOKE.IPLY_ipCreateFromSerializedSource(IBF.getCPtr(arg0));
    // A zero pointer from native code becomes null here, so callers must check the result before
    // calling instance methods on it.
    IPLY ret = (cPtr == IntPtr.Zero) ? null : new IPLY(cPtr, false);
    return ret;
  }

  public static IPLY ipCreate() {
    IntPtr cPtr = renlalio_corePINVOKE.IPLY_ipCreate();
    IPLY ret = (cPtr == IntPtr.Zero) ? null : new IPLY(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Static and not tied to any polygon: the three vector handles and the short go straight to
  /// native code, and nothing comes back.
  /// </summary>
  public static void DummyClippedVVs(IVV arg0, IVV arg1, IVV arg2, short arg3) {
    renlalio_corePINVOKE.IPLY_DummyClippedVVs(IVV.getCPtr(arg0), IVV.getCPtr(arg1), IVV.getCPtr(arg2), arg3);
  }

  public virtual void Destroy() {
    renlalio_corePINVOKE.IPLY_Destroy(swigCPtr);
  }

  public virtual bool bEmpty() {
    bool ret = renlalio_corePINVOKE.IPLY_bEmpty(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Takes an array where IPPLY.sArea takes ref double. The array is handed to native code as it
  /// is.
  /// </summary>
  public virtual short sArea(double[] arg0) {
    short ret = renlalio_corePINVOKE.IPLY_sArea(swigCPtr, arg0);
    return ret;
  }

  public virtual short sChangeIPJ(IIPJ arg0) {
    short ret = renlalio_corePINVOKE.IPLY_sChangeIPJ(swigCPtr, IIPJ.getCPtr(arg0));
    return ret;
  }

  public virtual short sClipArea(bool arg0, GS_D2AREA arg1, IPPLY arg2, short arg3) {
    short ret = renlalio_corePINVOKE.IPLY_sClipArea(swigCPtr, arg0, GS_D2AREA.getCPtr(arg1), IPPLY.getCPtr(arg2), arg3);
    // Checked straight after the native call so that an error recorded natively during clipping
    // comes out here as the stored managed exception and is not hidden behind the returned short.
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The trailing short array goes to native code as it is, the same as in sClipLineInt.
  /// </summary>
  public virtual short sClipLineIntXY(GS_D2LINE arg0, IVV arg1, IVV arg2, short[] arg3) {
    short ret = renlalio_corePINVOKE.IPLY_sClipLineIntXY(swigCPtr, GS_D2LINE.getCPtr(arg0), IVV.getCPtr(arg1), IVV.getCPtr(arg2), arg3);
    return ret;
  }

  public virtual short sClipLineInt(GS_D2LINE arg0, IVV arg1, short[] arg2) {
    short ret = renlalio_corePINVOKE.IPLY_sClipLineInt(swigCPtr, GS_D2LINE.getCPtr(arg0), IVV.getCPtr(arg1), arg2);
    return ret;
  }

  public virtual short sClipLinePieces(GS_D2LINE arg0, IVV arg1) {
    short ret = renlalio_corePINVOKE.IPLY_sClipLinePieces(swigCPtr, GS_D2LINE.getCPtr(arg0), IVV.getCPtr(arg1));
    return ret;
  }

  public virtual short sClipLineStatus(GS_D2LINE arg0, SWIGTYPE_p_H_PLY__LINE arg1) {
    short ret = renlalio_corePINVOKE.IPLY_sClipLineStatus(swigCPtr, GS_D2LINE.getCPtr(arg0), SWIGTYPE_p_H_PLY__LINE.getCPtr(arg1));
    return ret;
  }

  /// <summary>
  /// A null arg0 sends a zero pointer as the polygon to clip against.
  /// </summary>
  public virtual short sClipPLY(IPLY arg0, IPPLY arg1, short[] arg2) {
    short ret = renlalio_corePINVOKE.IPLY_sClipPLY(swigCPtr, IPLY.getCPtr(arg0), IPPLY.getCPtr(arg1), arg2);
    return ret;
  }

  public virtual short sClipPointVV(IVV arg0, IVV arg1, IVV arg2) {
    short ret = renlalio_corePINVOKE.IPLY_sClipPointVV(swigCPtr, IVV.getCPtr(arg0), IVV.getCPtr(arg1), IVV.getCPtr(arg2));
    return ret;
  }

  public virtual short sClipPoint(double arg0, double arg1) {
    short ret = renlalio_corePINVOKE.IPLY_sClipPoint(swigCPtr, arg0, arg1);
    return ret;
  }

  public virtual short sCopy(IPLY arg0) {
    short ret = renlalio_corePINVOKE.IPLY_sCopy(swigCPtr, IPLY.getCPtr(arg0));
    return ret;
  }

  public virtual short sExtent(GS_D2AREA arg0) {
    short ret = renlalio_corePINVOKE.IPLY_sExtent(swigCPtr, GS_D2AREA.getCPtr(arg0));
    return ret;
  }

  public virtual short sGetIPJ(IIPJ arg0) {
    short ret = renlalio_corePINVOKE.IPLY_sGetIPJ(swigCPtr, IIPJ.getCPtr(arg0));
    return ret;
  }

  public virtual short sLoadTable(string arg0) {
    short ret = renlalio_corePINVOKE.IPLY_sLoadTable(swigCPtr, arg0);
    return ret;
  }

  public virtual short sLoadVV(IVV arg0, IVV arg1) {
    short ret = renlalio_corePINVOKE.IPLY_sLoadVV(swigCPtr, IVV.getCPtr(arg0), IVV.getCPtr(arg1));
    return ret;
  }

  public virtual short sRectangle(GS_D2AREA arg0) {
    short ret = renlalio_corePINVOKE.IPLY_sRectangle(swigCPtr, GS_D2AREA.getCPtr(arg0));
    return ret;
  }

  public virtual short sRotate(double arg0, double arg1, double arg2) {
    short ret = renlalio_corePINVOKE.IPLY_sRotate(swigCPtr, arg0, arg1, arg2);
    return ret;
  }

  public virtual short sExpand(double factor) {
    short ret = renlalio_corePINVOKE.IPLY_sExpand(swigCPtr, factor);
    return ret;
  }

  public virtual short sSaveTable(string arg0) {
    short ret = renlalio_corePINVOKE.IPLY_sSaveTable(swigCPtr, arg0);
    return ret;
  }

  public virtual short sScaleTrans(GS_D4MATRIX arg0) {
    short ret = renlalio_corePINVOKE.IPLY_sScaleTrans(swigCPtr, GS_D4MATRIX.getCPtr(arg0));
    return ret;
  }

  public virtual short sSerial(IBF arg0) {
    short ret = renlalio_corePINVOKE.IPLY_sSerial(swigCPtr, IBF.getCPtr(arg0));
    return ret;
  }

  public virtual short sSetIPJ(IIPJ arg0) {
    short ret = renlalio_corePINVOKE.IPLY_sSetIPJ(swigCPtr, IIPJ.getCPtr(arg0));
    return ret;
  }

  public virtual short sThin(double arg0) {
    short ret = renlalio_corePINVOKE.IPLY_sThin(swigCPtr, arg0);
    return ret;
  }

  /// <summary>
  /// Returns void, so any native failure during unloading cannot be seen from managed code.
  /// </summary>
  public virtual void UnLoadVV(IVV arg0, IVV arg1) {
    renlalio_corePINVOKE.IPLY_UnLoadVV(swigCPtr, IVV.getCPtr(arg0), IVV.getCPtr(arg1));
  }

  public virtual short sWriteXML(IXml arg0) {
    short ret = renlalio_corePINVOKE.IPLY_sWriteXML(swigCPtr, IXml.getCPtr(arg0));
    return ret;
  }

}

}
