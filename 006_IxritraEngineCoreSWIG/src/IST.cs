/*
 * Wraps one native object that is reached through renlalio_corePINVOKE. An instance keeps its
 * pointer in a HandleRef and passes that handle as the first argument of every forwarding call.
 * Callers get instances from ipCreate or ipCreateExact, add data with AddVVData, and then read
 * counts and statistics through the getters. All computation happens on the native side. Dispose
 * deletes the native object only when the ownership flag set at construction is true, and both
 * factories set that flag to false.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixritra.Engine.Core.SWIG {

using System;
using System.Runtime.InteropServices;

public class IST : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper. HandleRef keeps the wrapper reachable until a
  /// platform-invoke call that uses it returns, so the finalizer cannot run in the middle of a
  /// call. Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object on disposal. It is cleared before
  /// the delete, so a second Dispose cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;

  public IST(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so a missing wrapper reaches native code as a null pointer
  /// instead of causing a NullReferenceException here.
  /// </summary>
  public static HandleRef getCPtr(IST obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IST() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock on the instance stops a concurrent Dispose and finalizer from both deleting. The
  /// disposing flag is never read, so both paths do the same work. After the first run the handle
  /// is zero, and later calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          renlalio_corePINVOKE.delete_IST(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Wraps the returned pointer without ownership, so disposing the result only clears the handle
  /// and never calls delete_IST. A zero pointer yields null rather than an empty wrapper.
  /// </summary>
  public static IST ipCreate() {
    IntPtr cPtr = renlalio_corePINVOKE.IST_ipCreate();
    IST ret = (cPtr == IntPtr.Zero) ? null : new IST(cPtr, false);
    return ret;
  }

  public static IST ipCreateExact() {
    IntPtr cPtr = renlalio_corePINVOKE.IST_ipCreateExact();
    IST ret = (cPtr == IntPtr.Zero) ? null : new IST(cPtr, false);
    return ret;
  }

  /// <summary>
  /// A null arg0 reaches native code as a zero pointer through IVV.getCPtr.
  /// </summary>
  public virtual void AddVVData(IVV arg0) {
    renlalio_corePINVOKE.IST_AddVVData(swigCPtr, IVV.getCPtr(arg0));
  }

  public virtual short Histogram(int binCount, double minValue, double maxValue) {
    short ret = renlalio_corePINVOKE.IST_Histogram(swigCPtr, binCount, minValue, maxValue);
    return ret;
  }

  /// <summary>
  /// These getters pass the current handle and return the native value unchanged, with no caching
  /// or conversion on this side.
  /// </summary>
  public virtual long GetItemCount() {
    long ret = renlalio_corePINVOKE.IST_GetItemCount(swigCPtr);
    return ret;
  }

  public virtual long GetPositiveCount() {
    long ret = renlalio_corePINVOKE.IST_GetPositiveCount(swigCPtr);
    return ret;
  }

  public virtual long GetDummyCount() {
    long ret = renlalio_corePINVOKE.IST_GetDummyCount(swigCPtr);
    return ret;
  }

  public virtual long GetZeroCount() {
    long ret = renlalio_corePINVOKE.IST_GetZeroCount(swigCPtr);
    return ret;
  }

  public virtual double GetMinimumPositive() {
    double ret = renlalio_corePINVOKE.IST_GetMinimumPositive(swigCPtr);
    return ret;
  }

  public virtual double GetMinimum() {
    double ret = renlalio_corePINVOKE.IST_GetMinimum(swigCPtr);
    return ret;
  }

  public virtual double GetMaximum() {
    double ret = renlalio_corePINVOKE.IST_GetMaximum(swigCPtr);
    return ret;
  }

  public virtual double GetRange() {
    double ret = renlalio_corePINVOKE.IST_GetRange(swigCPtr);
    return ret;
  }

  public virtual double GetMean() {
    double ret = renlalio_corePINVOKE.IST_GetMean(swigCPtr);
    return ret;
  }

  public virtual double GetMedian() {
    double ret = renlalio_corePINVOKE.IST_GetMedian(swigCPtr);
    return ret;
  }

  public virtual double GetMode() {
    double ret = renlalio_corePINVOKE.IST_GetMode(swigCPtr);
    return ret;
  }

  public virtual double GetGeometricMean() {
    double ret = renlalio_corePINVOKE.IST_GetGeometricMean(swigCPtr);
    return ret;
  }

  public virtual double GetVariance() {
    double ret = renlalio_corePINVOKE.IST_GetVariance(swigCPtr);
    return ret;
  }

  public virtual double GetStandardDeviation() {
    double ret = renlalio_corePINVOKE.IST_GetStandardDeviation(swigCPtr);
    return ret;
  }

  public virtual double GetStandardError() {
    double ret = renlalio_corePINVOKE.IST_GetStandardError(swigCPtr);
    return ret;
  }

  public virtual double GetSkew() {
    double ret = renlalio_corePINVOKE.IST_GetSkew(swigCPtr);
    return ret;
  }

  public virtual double GetKurtosis() {
    double ret = renlalio_corePINVOKE.IST_GetKurtosis(swigCPtr);
    return ret;
  }

  public virtual double GetBase() {
    double ret = renlalio_corePINVOKE.IST_GetBase(swigCPtr);
    return ret;
  }

  public virtual double GetSum() {
    double ret = renlalio_corePINVOKE.IST_GetSum(swigCPtr);
    return ret;
  }

  public virtual double GetSquaredSum() {
    double ret = renlalio_corePINVOKE.IST_GetSquaredSum(swigCPtr);
    return ret;
  }

  public virtual double GetCubicSum() {
    double ret = renlalio_corePINVOKE.IST_GetCubicSum(swigCPtr);
    return ret;
  }

  public virtual double GetQuadraticSum() {
    double ret = renlalio_corePINVOKE.IST_GetQuadraticSum(swigCPtr);
    return ret;
  }

  public virtual void Destroy() {
    renlalio_corePINVOKE.IST_Destroy(swigCPtr);
  }

  /// <summary>
  /// Returns a wrapper created with the not-owned flag, or null when the native pointer is zero.
  /// </summary>
  public virtual SWIGTYPE_p_H_ST pGetInternal() {
    IntPtr cPtr = renlalio_corePINVOKE.IST_pGetInternal(swigCPtr);
    SWIGTYPE_p_H_ST ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_H_ST(cPtr, false);
    return ret;
  }
}
}
