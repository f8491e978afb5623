/*
 * Wraps a native object held through a HandleRef and forwards each call to renlalio_corePINVOKE
 * with that handle. The ipCreate factories build the native object and return a wrapper that does
 * not own it, so Dispose only clears the handle, and native cleanup goes through Destroy. The
 * instance methods report triangle and node counts, Z values and XY and Z ranges, read and set an
 * IIPJ, and write grids to files.
 */
namespace Ixritra.Engine.Core.SWIG {

using System;
using System.Runtime.InteropServices;

public class ITIN : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper alive until each P/Invoke call returns; the handle becomes zero
  /// after Dispose.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag; every factory here passes false.
  /// </summary>
  protected bool swigCMemOwn;
  
  /// <summary>
  /// Wraps an existing native pointer without making any native call.
  /// </summary>
  public ITIN(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so a missing argument reaches native code as a null
  /// pointer.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(ITIN obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was not called, because Dispose suppresses finalization.
  /// </summary>
  ~ITIN() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locks the instance so concurrent calls see one state; once the handle is zero, later calls do
  /// nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // With ownership set, the flag is cleared before MethodAccessException is thrown, so a
        // second call skips the throw and zeroes the handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each factory returns null when native creation yields a zero pointer, and otherwise a
  /// non-owning wrapper.
  /// </summary>
  public static ITIN ipCreate(string arg0) {
    global::System.IntPtr cPtr = renlalio_corePINVOKE.ITIN_ipCreate__SWIG_0(arg0);
    ITIN ret = (cPtr == global::System.IntPtr.Zero) ? null : new ITIN(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Null IVV arguments reach native code as zero pointers through getCPtr.
  /// </summary>
  public static ITIN ipCreate(IVV arg0, IVV arg1) {
    global::System.IntPtr cPtr = renlalio_corePINVOKE.ITIN_ipCreate__SWIG_1(IVV.getCPtr(arg0), IVV.getCPtr(arg1));
    ITIN ret = (cPtr == global::System.IntPtr.Zero) ? null : new ITIN(cPtr, false);
    return ret;
  }

  public static ITIN ipCreate(IVV arg0, IVV arg1, IVV arg2) {
    global::System.IntPtr cPtr = renlalio_corePINVOKE.ITIN_ipCreate__SWIG_2(IVV.getCPtr(arg0), IVV.getCPtr(arg1), IVV.getCPtr(arg2));
    ITIN ret = (cPtr == global::System.IntPtr.Zero) ? null : new ITIN(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Leaves swigCPtr unchanged, so the wrapper still holds the old pointer after the native destroy
  /// call.
  /// </summary>
  public virtual void Destroy() {
    renlalio_corePINVOKE.ITIN_Destroy(swigCPtr);
  }

  public virtual global::System.IntPtr pGetInternal() {
    global::System.IntPtr ret = renlalio_corePINVOKE.ITIN_pGetInternal(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The short result is the native status, passed back without interpretation.
  /// </summary>
  public virtual short sGetIPJ(IIPJ arg0) {
    short ret = renlalio_corePINVOKE.ITIN_sGetIPJ(swigCPtr, IIPJ.getCPtr(arg0));
    return ret;
  }

  public virtual short sSetIPJ(IIPJ arg0) {
    short ret = renlalio_corePINVOKE.ITIN_sSetIPJ(swigCPtr, IIPJ.getCPtr(arg0));
    return ret;
  }

  public virtual int lTriangles() {
    int ret = renlalio_corePINVOKE.ITIN_lTriangles(swigCPtr);
    return ret;
  }

  public virtual int lNodes() {
    int ret = renlalio_corePINVOKE.ITIN_lNodes(swigCPtr);
    return ret;
  }

  public virtual bool isZValued() {
    bool ret = renlalio_corePINVOKE.ITIN_isZValued(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Native code writes the four bounds back through the ref arguments.
  /// </summary>
  public virtual void RangeXY(ref double dMinX, ref double dMinY, ref double dMaxX, ref double dMaxY) {
    renlalio_corePINVOKE.ITIN_RangeXY(swigCPtr, ref dMinX, ref dMinY, ref dMaxX, ref dMaxY);
  }

  public virtual void RangeZ(ref double dMinZ, ref double dMaxZ) {
    renlalio_corePINVOKE.ITIN_RangeZ(swigCPtr, ref dMinZ, ref dMaxZ);
  }

  /// <summary>
  /// Forwards the cell size, an integer method code and the output file path, and returns the
  /// native short unchanged.
  /// </summary>
  public virtual short sGrid(double dCellSize, int method, string pcGridFile) {
    short ret = renlalio_corePINVOKE.ITIN_sGrid(swigCPtr, dCellSize, method, pcGridFile);
    return ret;
  }

  /// <summary>
  /// Unlike sGrid, the caller fixes the origin x0,y0, the spacings dDx,dDy and the counts lNX and
  /// lNY instead of a single cell size.
  /// </summary>
  public virtual short sLocatedGrid(int method, double x0, double y0, double dDx, double dDy, int lNX, int lNY, string pcGridFile) {
    short ret = renlalio_corePINVOKE.ITIN_sLocatedGrid(swigCPtr, method, x0, y0, dDx, dDy, lNX, lNY, pcGridFile);
    return ret;
  }

}

}
