/*
 * Wraps a native multi-polygon container held by pointer and forwards each call to
 * renlalio_corePINVOKE. It uses the same non-owning pattern as IPLY. Five factories build the
 * native object from nothing, from a serialized IBF, from an existing native handle, or from a
 * byte buffer with a length. Each factory returns null when native code returns a zero pointer.
 * sLoadPLY takes an IPLY into the container, and IPLY.sClipArea and IPLY.sClipPLY write into an
 * IPPLY. No method here checks for pending native exceptions.
 */
namespace Ixritra.Engine.Core.SWIG {
using System;
using System.Runtime.InteropServices;

public class IPPLY : IDisposable {
  /// <summary>
  /// Native pointer tied to this wrapper for the length of calls. It becomes a zero handle after
  /// Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// False for every factory-made instance, so Dispose only drops the pointer.
  /// </summary>
  protected bool swigCMemOwn;

  public IPPLY(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IPPLY obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPPLY() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Same rules as IPLY.Dispose: locked, a non-owning wrapper zeroes the handle, and an owning
  /// wrapper clears its flag and throws before zeroing, so a repeat call then just zeroes it.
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

  public static IPPLY ipCreate() {
    // The two ipCreate overloads call separate native entry points, one with no arguments and one
    // reading from an IBF.
    IntPtr cPtr = renlalio_corePINVOKE.IPPLY_ipCreate__SWIG_0();
    IPPLY ret = (cPtr == IntPtr.Zero) ? null : new IPPLY(cPtr, false);
    return ret;
  }

  public static IPPLY ipCreate(IBF arg0) {
    IntPtr cPtr = renlalio_corePINVOKE.IPPLY_ipCreate__SWIG_1(IBF.getCPtr(arg0));
    IPPLY ret = (cPtr == IntPtr.Zero) ? null : new IPPLY(cPtr, false);
    return ret;
  }

  public static IPPLY ipCopyCreate(SWIGTYPE_p_H_PPLY arg0) {
    IntPtr cPtr = renlalio_corePINVOKE.IPPLY_ipCopyCreate(SWIGTYPE_p_H_PPLY.getCPtr(arg0));
    IPPLY ret = (cPtr == IntPtr.Zero) ? null : new IPPLY(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The byte array and the int go to native code together. The int is the second argument and is
  /// passed as given, not computed from the array, so the caller must supply a value consistent
  /// with the buffer.
  /// </summary>
  public static IPPLY ipCreateOGCGeometry(byte[] arg0, int arg1) {
    IntPtr cPtr = renlalio_corePINVOKE.IPPLY_ipCreateOGCGeometry(arg0, arg1);
    IPPLY ret = (cPtr == IntPtr.Zero) ? null : new IPPLY(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Like ipCreateOGCGeometry but with an extra bool passed through unchanged.
  /// </summary>
  public static IPPLY ipCreateIxritraGeometry(byte[] arg0, int arg1, bool arg2) {
    IntPtr cPtr = renlalio_corePINVOKE.IPPLY_ipCreateIxritraGeometry(arg0, arg1, arg2);
    IPPLY ret = (cPtr == IntPtr.Zero) ? null : new IPPLY(cPtr, false);
    return ret;
  }

  public virtual void Destroy() {
    renlalio_corePINVOKE.IPPLY_Destroy(swigCPtr);
  }

  /// <summary>
  /// Returns the raw native pointer with no wrapper and no null check. It is valid only while the
  /// native object lives.
  /// </summary>
  public virtual IntPtr pGetInternal() {
    IntPtr ret = renlalio_corePINVOKE.IPPLY_pGetInternal(swigCPtr);
    return ret;
  }

  public virtual short sSerial(IBF arg0) {
    short ret = renlalio_corePINVOKE.IPPLY_sSerial(swigCPtr, IBF.getCPtr(arg0));
    return ret;
  }

  /// <summary>
  /// Native code writes the result through the ref argument, and the status comes back as the
  /// return value.
  /// </summary>
  public virtual short sArea(ref double arg0) {
    short ret = renlalio_corePINVOKE.IPPLY_sArea(swigCPtr, ref arg0);
    return ret;
  }

  public virtual short sGetIPJ(IIPJ arg0) {
    short ret = renlalio_corePINVOKE.IPPLY_sGetIPJ(swigCPtr, IIPJ.getCPtr(arg0));
    return ret;
  }

  public virtual short sSetIPJ(IIPJ arg0) {
    short ret = renlalio_corePINVOKE.IPPLY_sSetIPJ(swigCPtr, IIPJ.getCPtr(arg0));
    return ret;
  }

  public virtual short sChangeIPJ(IIPJ arg0) {
    short ret = renlalio_corePINVOKE.IPPLY_sChangeIPJ(swigCPtr, IIPJ.getCPtr(arg0));
    return ret;
  }

  public virtual short sExtent(GS_D2AREA arg0) {
    short ret = renlalio_corePINVOKE.IPPLY_sExtent(swigCPtr, GS_D2AREA.getCPtr(arg0));
    return ret;
  }

  public virtual short sRectangle(GS_D2AREA arg0) {
    short ret = renlalio_corePINVOKE.IPPLY_sRectangle(swigCPtr, GS_D2AREA.getCPtr(arg0));
    return ret;
  }

  /// <summary>
  /// The count comes straight from native code, as an int.
  /// </summary>
  public virtual int lGetNum() {
    int ret = renlalio_corePINVOKE.IPPLY_lGetNum(swigCPtr);
    return ret;
  }

  public virtual void Clear() {
    renlalio_corePINVOKE.IPPLY_Clear(swigCPtr);
  }

  /// <summary>
  /// bExculde is passed unchanged to native code as the third argument.
  /// </summary>
  public virtual short sLoadPLY(IPLY arg0, bool bExculde) {
    short ret = renlalio_corePINVOKE.IPPLY_sLoadPLY(swigCPtr, IPLY.getCPtr(arg0), bExculde);
    return ret;
  }

  /// <summary>
  /// The extra int selects what is unloaded. It is passed unchanged.
  /// </summary>
  public virtual void UnLoadVV(IVV arg0, IVV arg1, int arg2) {
    renlalio_corePINVOKE.IPPLY_UnLoadVV(swigCPtr, IVV.getCPtr(arg0), IVV.getCPtr(arg1), arg2);
  }

  public virtual short sCopy(IPPLY source) {
    short ret = renlalio_corePINVOKE.IPPLY_sCopy(swigCPtr, IPPLY.getCPtr(source));
    return ret;
  }

  public virtual short sRotate(double x, double y, double rotCCWDegrees) {
    short ret = renlalio_corePINVOKE.IPPLY_sRotate(swigCPtr, x, y, rotCCWDegrees);
    return ret;
  }

  public virtual short sExpand(double factor) {
    short ret = renlalio_corePINVOKE.IPPLY_sExpand(swigCPtr, factor);
    return ret;
  }

  public virtual short sLoadTable(string pcTableName) {
    short ret = renlalio_corePINVOKE.IPPLY_sLoadTable(swigCPtr, pcTableName);
    return ret;
  }

  public virtual short sSaveTable(string pcTableName) {
    short ret = renlalio_corePINVOKE.IPPLY_sSaveTable(swigCPtr, pcTableName);
    return ret;
  }

  public virtual short sClipPointVV(IVV arg0, IVV arg1, IVV arg2) {
    short ret = renlalio_corePINVOKE.IPPLY_sClipPointVV(swigCPtr, IVV.getCPtr(arg0), IVV.getCPtr(arg1), IVV.getCPtr(arg2));
    return ret;
  }
}
}
