/*
 * Wraps a native key-value store held by pointer and forwards each call to renlalio_corePINVOKE.
 * It follows the same non-owning, null-on-zero factory pattern as IPLY. Values go in as strings,
 * doubles or ints under a string key, and come back through out-buffers: a ref UTF8RefString with
 * a size for text, or single arrays for numbers. The store can also be loaded from, modified with,
 * or saved to an INI path, and serialized through IBF.
 */
namespace Ixritra.Engine.Core.SWIG {
using System;
using System.Runtime.InteropServices;

public class IREG : IDisposable {
  /// <summary>
  /// Native pointer tied to this wrapper for calls. It is reset to zero on Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IREG(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IREG obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IREG() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locked against a concurrent finalizer. An owning wrapper throws MethodAccessException after
  /// clearing its flag, so only a repeat call zeroes the handle.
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

  public static IREG ipCreateFromSerializedSource(IBF arg0) {
    IntPtr cPtr = renlalio_corePINVOKE.IREG_ipCreateFromSerializedSource(IBF.getCPtr(arg0));
    IREG ret = (cPtr == IntPtr.Zero) ? null : new IREG(cPtr, false);
    return ret;
  }

  public static IREG ipCreate() {
    IntPtr cPtr = renlalio_corePINVOKE.IREG_ipCreate();
    IREG ret = (cPtr == IntPtr.Zero) ? null : new IREG(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Builds a new wrapper from a raw native handle type rather than from another IREG. It returns
  /// null on a zero pointer.
  /// </summary>
  public static IREG ipCopyCreate(SWIGTYPE_p_H_REG reg) {
    IntPtr cPtr = renlalio_corePINVOKE.IREG_ipCopyCreate(SWIGTYPE_p_H_REG.getCPtr(reg));
    IREG ret = (cPtr == IntPtr.Zero) ? null : new IREG(cPtr, false);
    return ret;
  }

  public virtual void Destroy() {
    renlalio_corePINVOKE.IREG_Destroy(swigCPtr);
  }

  public virtual int lEntries() {
    int ret = renlalio_corePINVOKE.IREG_lEntries(swigCPtr);
    return ret;
  }

  public virtual short sClear() {
    short ret = renlalio_corePINVOKE.IREG_sClear(swigCPtr);
    return ret;
  }

  public virtual short sCopy(IREG arg0) {
    short ret = renlalio_corePINVOKE.IREG_sCopy(swigCPtr, IREG.getCPtr(arg0));
    return ret;
  }

  /// <summary>
  /// The text goes into arg1 by ref, and arg2 is the buffer size passed alongside it to native
  /// code.
  /// </summary>
  public virtual short sGet(string arg0, ref UTF8RefString arg1, int arg2) {
    short ret = renlalio_corePINVOKE.IREG_sGet(swigCPtr, arg0, ref arg1, arg2);
    return ret;
  }

  /// <summary>
  /// The value comes back in the array passed in, so the caller supplies an array of at least one
  /// element.
  /// </summary>
  public virtual short sGetdouble(string arg0, double[] arg1) {
    short ret = renlalio_corePINVOKE.IREG_sGetdouble(swigCPtr, arg0, arg1);
    return ret;
  }

  public virtual short sGetlong(string arg0, int[] arg1) {
    short ret = renlalio_corePINVOKE.IREG_sGetlong(swigCPtr, arg0, arg1);
    return ret;
  }

  public virtual short sLoadINI(string arg0) {
    short ret = renlalio_corePINVOKE.IREG_sLoadINI(swigCPtr, arg0);
    return ret;
  }

  /// <summary>
  /// Uses the same ref-string-plus-size output convention as sGet.
  /// </summary>
  public virtual short sMatchString(string arg0, ref UTF8RefString arg1, int arg2) {
    short ret = renlalio_corePINVOKE.IREG_sMatchString(swigCPtr, arg0, ref arg1, arg2);
    return ret;
  }

  /// <summary>
  /// reg_merge is a mode value passed unchanged to native code.
  /// </summary>
  public virtual short sMerge(IREG arg0, short reg_merge) {
    short ret = renlalio_corePINVOKE.IREG_sMerge(swigCPtr, IREG.getCPtr(arg0), reg_merge);
    return ret;
  }

  public virtual short sModifyINI(string arg0) {
    short ret = renlalio_corePINVOKE.IREG_sModifyINI(swigCPtr, arg0);
    return ret;
  }

  public virtual short sSaveINI(string arg0) {
    short ret = renlalio_corePINVOKE.IREG_sSaveINI(swigCPtr, arg0);
    return ret;
  }

  public virtual short sSerial(IBF arg0) {
    short ret = renlalio_corePINVOKE.IREG_sSerial(swigCPtr, IBF.getCPtr(arg0));
    return ret;
  }

  public virtual short sSet(string arg0, string arg1) {
    short ret = renlalio_corePINVOKE.IREG_sSet(swigCPtr, arg0, arg1);
    return ret;
  }

  public virtual short sSetdouble(string arg0, double arg1) {
    short ret = renlalio_corePINVOKE.IREG_sSetdouble(swigCPtr, arg0, arg1);
    return ret;
  }

  public virtual short sSetlong(string arg0, int arg1) {
    short ret = renlalio_corePINVOKE.IREG_sSetlong(swigCPtr, arg0, arg1);
    return ret;
  }

}

}
