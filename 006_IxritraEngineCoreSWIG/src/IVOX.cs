/*
 * Exposes a native voxel object to managed code as IVOX. Its static methods work on voxel files,
 * lists and handles without an instance, and its instance methods act on the object behind
 * swigCPtr. Every method turns each wrapper argument into the HandleRef from that type's getCPtr
 * and each enum into its int value, calls the matching renlalio_corePINVOKE entry point, and
 * returns the result unchanged. Calls that pass a GS_ point or volume wrapper, or a VOX_GEOMETRY,
 * then check SWIGPendingException and rethrow whatever the native side queued.
 */
namespace Ixritra.Engine.Core.SWIG {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native voxel object behind a raw pointer. Every call forwards to the native library
/// through renlalio_corePINVOKE. Pointer-returning calls come back as null when the native side
/// returns zero, and the short results are passed back to the caller as the native call returned
/// them.
/// </summary>
public class IVOX : IDisposable {
  /// <summary>
  /// Holds the native pointer together with this wrapper. HandleRef stops the wrapper from being
  /// collected while a native call that received it is still running. getCPtr hands this value to
  /// other calls, and Dispose replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when a caller passed cMemoryOwn true to the constructor. Every IVOX that this class
  /// builds from a native pointer passes false. It is protected, so derived wrappers can read or
  /// clear it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Stores the pointer without checking it. A zero cPtr would give a wrapper whose instance calls
  /// send a null pointer to native code, so the factory methods return null instead of building
  /// one.
  /// </summary>
  public IVOX(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps a null wrapper to a zero HandleRef, so an omitted IVOX argument reaches native code as a
  /// null pointer. For example, bHasSameGeometry(null) sends IntPtr.Zero as its second pointer.
  /// </summary>
  public static HandleRef getCPtr(IVOX obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose() was never called or threw before GC.SuppressFinalize was reached. It
  /// goes through the same locked path with disposing false.
  /// </summary>
  ~IVOX() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppression happens only after Dispose(true) returns. If that call throws, the finalizer
    // stays registered and runs Dispose(false) later.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing flag is not read, so an explicit Dispose and the finalizer take exactly the same
  /// steps.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // Locking on the wrapper keeps the finalizer thread and an explicit Dispose from both running
    // the handle check and reset at once.
    lock(this) {
      // A zero handle means the wrapper was already disposed or never held a pointer, so a
      // repeated Dispose does nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        // For an owning wrapper, the flag is cleared before the exception is thrown, and the
        // handle is not reset on that call. A second Dispose then sees swigCMemOwn false and
        // zeroes the handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        // In the non-owning case the native object is left alone and only the managed handle is
        // dropped. Later instance calls then pass a zero pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// A zero pointer from native code becomes null rather than an exception, so callers must
  /// null-check the result. The wrapper never owns the native object.
  /// </summary>
  public static IVOX ipCreate(string arg0) {
    IntPtr cPtr = renlalio_corePINVOKE.IVOX_ipCreate__SWIG_0(arg0);
    IVOX ret = (cPtr == IntPtr.Zero) ? null : new IVOX(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same as the one-string form, but forwards bAllowFileNotFound to its own native entry point.
  /// Nothing here reads the flag.
  /// </summary>
  public static IVOX ipCreate(string arg0, bool bAllowFileNotFound) {
    IntPtr cPtr = renlalio_corePINVOKE.IVOX_ipCreate__SWIG_1(arg0, bAllowFileNotFound);
    IVOX ret = (cPtr == IntPtr.Zero) ? null : new IVOX(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Builds from an IBF wrapper. A null IBF reaches native code as a zero pointer through
  /// IBF.getCPtr.
  /// </summary>
  public static IVOX ipCreate(IBF arg0, bool arg1) {
    IntPtr cPtr = renlalio_corePINVOKE.IVOX_ipCreate__SWIG_2(IBF.getCPtr(arg0), arg1);
    IVOX ret = (cPtr == IntPtr.Zero) ? null : new IVOX(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Forwards all 36 arguments in order. The H_IPJ and H_META handles and the four H_VV handles go
  /// through getCPtr, so a null handle becomes a zero pointer. No pending-exception check follows,
  /// so any failure shows up only in the returned short.
  /// </summary>
  public static short sGrid(string arg0, string arg1, string arg2, double arg3, string arg4, int arg5, double arg6, double arg7, int arg8, int arg9, int arg10, double arg11, double arg12, double arg13, double arg14, double arg15, int arg16, SWIGTYPE_p_H_IPJ arg17, SWIGTYPE_p_H_META arg18, SWIGTYPE_p_H_VV arg19, SWIGTYPE_p_H_VV arg20, SWIGTYPE_p_H_VV arg21, SWIGTYPE_p_H_VV arg22, double arg23, double arg24, double arg25, double arg26, double arg27, int arg28, double arg29, double arg30, double arg31, double arg32, double arg33, double arg34, double arg35) {
    short ret = renlalio_corePINVOKE.IVOX_sGrid(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, arg12, arg13, arg14, arg15, arg16, SWIGTYPE_p_H_IPJ.getCPtr(arg17), SWIGTYPE_p_H_META.getCPtr(arg18), SWIGTYPE_p_H_VV.getCPtr(arg19), SWIGTYPE_p_H_VV.getCPtr(arg20), SWIGTYPE_p_H_VV.getCPtr(arg21), SWIGTYPE_p_H_VV.getCPtr(arg22), arg23, arg24, arg25, arg26, arg27, arg28, arg29, arg30, arg31, arg32, arg33, arg34, arg35);
    return ret;
  }

  /// <summary>
  /// Takes exactly the same 36 parameters as sGrid and converts them the same way, but calls the
  /// IVOX_sGrid_Old entry point.
  /// </summary>
  public static short sGrid_Old(string arg0, string arg1, string arg2, double arg3, string arg4, int arg5, double arg6, double arg7, int arg8, int arg9, int arg10, double arg11, double arg12, double arg13, double arg14, double arg15, int arg16, SWIGTYPE_p_H_IPJ arg17, SWIGTYPE_p_H_META arg18, SWIGTYPE_p_H_VV arg19, SWIGTYPE_p_H_VV arg20, SWIGTYPE_p_H_VV arg21, SWIGTYPE_p_H_VV arg22, double arg23, double arg24, double arg25, double arg26, double arg27, int arg28, double arg29, double arg30, double arg31, double arg32, double arg33, double arg34, double arg35) {
    short ret = renlalio_corePINVOKE.IVOX_sGrid_Old(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, arg12, arg13, arg14, arg15, arg16, SWIGTYPE_p_H_IPJ.getCPtr(arg17), SWIGTYPE_p_H_META.getCPtr(arg18), SWIGTYPE_p_H_VV.getCPtr(arg19), SWIGTYPE_p_H_VV.getCPtr(arg20), SWIGTYPE_p_H_VV.getCPtr(arg21), SWIGTYPE_p_H_VV.getCPtr(arg22), arg23, arg24, arg25, arg26, arg27, arg28, arg29, arg30, arg31, arg32, arg33, arg34, arg35);
    return ret;
  }

  /// <summary>
  /// Eleven arguments: five plain values followed by six handle wrappers. Each handle goes through
  /// its getCPtr, so a null handle becomes a zero pointer.
  /// </summary>
  public static short sNearestNeighbourGrid(string arg0, double arg1, string arg2, double arg3, int arg4, SWIGTYPE_p_H_IPJ arg5, SWIGTYPE_p_H_META arg6, SWIGTYPE_p_H_VV arg7, SWIGTYPE_p_H_VV arg8, SWIGTYPE_p_H_VV arg9, SWIGTYPE_p_H_VV arg10) {
    short ret = renlalio_corePINVOKE.IVOX_sNearestNeighbourGrid(arg0, arg1, arg2, arg3, arg4, SWIGTYPE_p_H_IPJ.getCPtr(arg5), SWIGTYPE_p_H_META.getCPtr(arg6), SWIGTYPE_p_H_VV.getCPtr(arg7), SWIGTYPE_p_H_VV.getCPtr(arg8), SWIGTYPE_p_H_VV.getCPtr(arg9), SWIGTYPE_p_H_VV.getCPtr(arg10));
    return ret;
  }

  /// <summary>
  /// The three sMath overloads each reach a different native entry point. This one sends neither an
  /// interpolation mode nor a data-type override. arg0 is an ILST passed by handle.
  /// </summary>
  public static short sMath(ILST arg0, string equation, string masterVoxelPath, string masterVoxelVar, string outputVoxelPath, string outputVoxelVar) {
    short ret = renlalio_corePINVOKE.IVOX_sMath__SWIG_0(ILST.getCPtr(arg0), equation, masterVoxelPath, masterVoxelVar, outputVoxelPath, outputVoxelVar);
    return ret;
  }

  /// <summary>
  /// interpolation goes over as its int value: DEFAULT is 0, BEST is 1 and NEAREST is 2.
  /// </summary>
  public static short sMath(ILST arg0, string equation, string masterVoxelPath, string masterVoxelVar, string outputVoxelPath, string outputVoxelVar, IVOX.VOX_MATH_INTERPOLATION interpolation) {
    short ret = renlalio_corePINVOKE.IVOX_sMath__SWIG_1(ILST.getCPtr(arg0), equation, masterVoxelPath, masterVoxelVar, outputVoxelPath, outputVoxelVar, (int)interpolation);
    return ret;
  }

  /// <summary>
  /// Adds a single short data-type override after the interpolation value.
  /// </summary>
  public static short sMath(ILST arg0, string equation, string masterVoxelPath, string masterVoxelVar, string outputVoxelPath, string outputVoxelVar, IVOX.VOX_MATH_INTERPOLATION interpolation, short dataTypeOveride) {
    short ret = renlalio_corePINVOKE.IVOX_sMath__SWIG_2(ILST.getCPtr(arg0), equation, masterVoxelPath, masterVoxelVar, outputVoxelPath, outputVoxelVar, (int)interpolation, dataTypeOveride);
    return ret;
  }

  /// <summary>
  /// Unlike the third sMath overload, this one takes the override as a short array and passes it
  /// straight to IVOX_sMathDirectLegacy.
  /// </summary>
  public static short sMathDirectLegacy(ILST arg0, string equation, string masterVoxelPath, string masterVoxelVar, string outputVoxelPath, string outputVoxelVar, IVOX.VOX_MATH_INTERPOLATION interpolation, short[] dataTypeOveride) {
    short ret = renlalio_corePINVOKE.IVOX_sMathDirectLegacy(ILST.getCPtr(arg0), equation, masterVoxelPath, masterVoxelVar, outputVoxelPath, outputVoxelVar, (int)interpolation, dataTypeOveride);
    return ret;
  }

  /// <summary>
  /// This static form takes the voxel as a raw IntPtr instead of a wrapper, so a caller holding
  /// only a native pointer can use it. The instance overload of sCalcStats sends swigCPtr instead.
  /// </summary>
  public static short sCalcStats(IntPtr arg0, SWIGTYPE_p_H_ST arg1) {
    short ret = renlalio_corePINVOKE.IVOX_sCalcStats__SWIG_0(arg0, SWIGTYPE_p_H_ST.getCPtr(arg1));
    return ret;
  }

  /// <summary>
  /// Like every instance method here, this passes swigCPtr first. After Dispose that is a zero
  /// pointer.
  /// </summary>
  public virtual int lNumValidItems() {
    int ret = renlalio_corePINVOKE.IVOX_lNumValidItems(swigCPtr);
    return ret;
  }

  public virtual bool bInverted() {
    bool ret = renlalio_corePINVOKE.IVOX_bInverted(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Both pointers go to native code, which does the comparison. A null vox2 arrives as a zero
  /// pointer.
  /// </summary>
  public virtual bool bHasSameGeometry(IVOX vox2) {
    bool ret = renlalio_corePINVOKE.IVOX_bHasSameGeometry(swigCPtr, IVOX.getCPtr(vox2));
    return ret;
  }

  /// <summary>
  /// Forwards to IVOX_Destroy with the current pointer. It changes neither swigCPtr nor
  /// swigCMemOwn; only Dispose resets those.
  /// </summary>
  public virtual void Destroy() {
    renlalio_corePINVOKE.IVOX_Destroy(swigCPtr);
  }

  /// <summary>
  /// Returns a new IPG wrapper with cMemoryOwn false, or null when native code returns zero. The
  /// overload taking arg0 uses its own entry point.
  /// </summary>
  public virtual IPG ipCreatePG() {
    IntPtr cPtr = renlalio_corePINVOKE.IVOX_ipCreatePG__SWIG_0(swigCPtr);
    IPG ret = (cPtr == IntPtr.Zero) ? null : new IPG(cPtr, false);
    return ret;
  }

  public virtual IPG ipCreatePG(int arg0) {
    IntPtr cPtr = renlalio_corePINVOKE.IVOX_ipCreatePG__SWIG_1(swigCPtr, arg0);
    IPG ret = (cPtr == IntPtr.Zero) ? null : new IPG(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns null when native code reports no IBF. Otherwise it returns a non-owning IBF wrapper.
  /// </summary>
  public virtual IBF ipGetBF() {
    IntPtr cPtr = renlalio_corePINVOKE.IVOX_ipGetBF(swigCPtr);
    IBF ret = (cPtr == IntPtr.Zero) ? null : new IBF(cPtr, false);
    return ret;
  }

  /// <summary>
  /// arg0 is a raw IntPtr passed through unchanged, the same way ReleasePG takes its argument.
  /// </summary>
  public virtual IPG ipLockPG(IntPtr arg0) {
    IntPtr cPtr = renlalio_corePINVOKE.IVOX_ipLockPG(swigCPtr, arg0);
    IPG ret = (cPtr == IntPtr.Zero) ? null : new IPG(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Each call builds a new SWIGTYPE_p_H_META wrapper. Two calls give two distinct managed objects
  /// even when the native pointers are equal.
  /// </summary>
  public virtual SWIGTYPE_p_H_META ipMETA() {
    IntPtr cPtr = renlalio_corePINVOKE.IVOX_ipMETA(swigCPtr);
    SWIGTYPE_p_H_META ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_H_META(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Like ipMETA, this wraps the returned pointer afresh on each call and returns null for zero.
  /// </summary>
  public virtual SWIGTYPE_p_H_ST ipST() {
    IntPtr cPtr = renlalio_corePINVOKE.IVOX_ipST(swigCPtr);
    SWIGTYPE_p_H_ST ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_H_ST(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The three overloads call separate native entry points. Dropping forceRecalc, and then numBins,
  /// leaves those choices to the native side.
  /// </summary>
  public virtual SWIGTYPE_p_H_ST ipGetSTEnsureHistogram(int numBins, bool forceRecalc) {
    IntPtr cPtr = renlalio_corePINVOKE.IVOX_ipGetSTEnsureHistogram__SWIG_0(swigCPtr, numBins, forceRecalc);
    SWIGTYPE_p_H_ST ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_H_ST(cPtr, false);
    return ret;
  }

  public virtual SWIGTYPE_p_H_ST ipGetSTEnsureHistogram(int numBins) {
    IntPtr cPtr = renlalio_corePINVOKE.IVOX_ipGetSTEnsureHistogram__SWIG_1(swigCPtr, numBins);
    SWIGTYPE_p_H_ST ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_H_ST(cPtr, false);
    return ret;
  }

  public virtual SWIGTYPE_p_H_ST ipGetSTEnsureHistogram() {
    IntPtr cPtr = renlalio_corePINVOKE.IVOX_ipGetSTEnsureHistogram__SWIG_2(swigCPtr);
    SWIGTYPE_p_H_ST ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_H_ST(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns null for a zero pointer, or a non-owning IIPJ wrapper otherwise.
  /// </summary>
  public virtual IIPJ ipIPJ() {
    IntPtr cPtr = renlalio_corePINVOKE.IVOX_ipIPJ(swigCPtr);
    IIPJ ret = (cPtr == IntPtr.Zero) ? null : new IIPJ(cPtr, false);
    return ret;
  }

  public virtual ITPAT ipTPAT() {
    IntPtr cPtr = renlalio_corePINVOKE.IVOX_ipTPAT(swigCPtr);
    ITPAT ret = (cPtr == IntPtr.Zero) ? null : new ITPAT(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The native string is turned into a managed string inside renlalio_corePINVOKE, and this method
  /// returns it as is.
  /// </summary>
  public virtual string pcName() {
    string ret = renlalio_corePINVOKE.IVOX_pcName(swigCPtr);
    return ret;
  }

  public virtual string pcCoreName() {
    string ret = renlalio_corePINVOKE.IVOX_pcCoreName(swigCPtr);
    return ret;
  }

  public virtual bool IsReadonly() {
    bool ret = renlalio_corePINVOKE.IVOX_IsReadonly(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The Guid comes back by value from the marshaling layer.
  /// </summary>
  public virtual Guid GetGUID() {
    Guid ret = renlalio_corePINVOKE.IVOX_GetGUID(swigCPtr);
    return ret;
  }

  /// <summary>
  /// arg0 selects the axis by its int value, with X as 0, Y as 1 and Z as 2. The array returned by
  /// renlalio_corePINVOKE is passed on unchanged.
  /// </summary>
  public virtual double[] pGetCellSizes(IVOX.VOX_INFO arg0) {
    double[] ret = renlalio_corePINVOKE.IVOX_pGetCellSizes(swigCPtr, (int)arg0);
    return ret;
  }

  /// <summary>
  /// Sends the same axis int as pGetCellSizes together with the caller's arg1 array, and returns
  /// only the status short.
  /// </summary>
  public virtual short sGetCellSize(IVOX.VOX_INFO arg0, double[] arg1) {
    short ret = renlalio_corePINVOKE.IVOX_sGetCellSize(swigCPtr, (int)arg0, arg1);
    return ret;
  }

  /// <summary>
  /// arg0 goes to native code unchecked. Zero or negative factors are not filtered here.
  /// </summary>
  public virtual short sRescaleCellSizes(double arg0) {
    short ret = renlalio_corePINVOKE.IVOX_sRescaleCellSizes(swigCPtr, arg0);
    return ret;
  }

  /// <summary>
  /// The IIPJ wrapper is built before the pending-exception check. If native code queued an
  /// exception, that wrapper is discarded and the exception is thrown instead.
  /// </summary>
  public virtual IIPJ ipOffsetProjectionAndOrigin(int lX, int lY, int lZ, GS_D3POINT Origin) {
    IntPtr cPtr = renlalio_corePINVOKE.IVOX_ipOffsetProjectionAndOrigin(swigCPtr, lX, lY, lZ, GS_D3POINT.getCPtr(Origin));
    IIPJ ret = (cPtr == IntPtr.Zero) ? null : new IIPJ(cPtr, false);
    // Rethrows, in managed code, the exception the native side recorded during the call. The
    // returned value is then never seen by the caller.
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the raw arg0 pointer back to native code along with swigCPtr.
  /// </summary>
  public virtual void ReleasePG(IntPtr arg0) {
    renlalio_corePINVOKE.IVOX_ReleasePG(swigCPtr, arg0);
  }

  public virtual short sCalcStats(SWIGTYPE_p_H_ST arg0) {
    short ret = renlalio_corePINVOKE.IVOX_sCalcStats__SWIG_1(swigCPtr, SWIGTYPE_p_H_ST.getCPtr(arg0));
    return ret;
  }

  public virtual short sDumpIMG(string arg0) {
    short ret = renlalio_corePINVOKE.IVOX_sDumpIMG(swigCPtr, arg0);
    return ret;
  }

  /// <summary>
  /// arg1 is sent as its VOX_DIR int: XY is 0, XZ is 1 and YZ is 2. The three ints, the double and
  /// the flag follow in order.
  /// </summary>
  public virtual short sExportToGrids(string arg0, IVOX.VOX_DIR arg1, int arg2, int arg3, int arg4, double arg5, bool arg6) {
    short ret = renlalio_corePINVOKE.IVOX_sExportToGrids(swigCPtr, arg0, (int)arg1, arg2, arg3, arg4, arg5, arg6);
    return ret;
  }

  public virtual short sExportXML(string arg0) {
    short ret = renlalio_corePINVOKE.IVOX_sExportXML(swigCPtr, arg0);
    return ret;
  }

  public virtual short sExportJIGsXML(string arg0) {
    short ret = renlalio_corePINVOKE.IVOX_sExportJIGsXML(swigCPtr, arg0);
    return ret;
  }

  /// <summary>
  /// arg1 is a raw IntPtr. arg3, arg4 and the native function-pointer wrapper arg5 are each reduced
  /// to a handle by getCPtr.
  /// </summary>
  public virtual short sExtract(bool arg0, IntPtr arg1, int arg2, SWIGTYPE_p_SMPStart arg3, SWIGTYPE_p_SMPEnd arg4, SWIGTYPE_p_f_p_void_p_void_p_q_const__VOX_EXTRACT_JIG__short arg5) {
    short ret = renlalio_corePINVOKE.IVOX_sExtract(swigCPtr, arg0, arg1, arg2, SWIGTYPE_p_SMPStart.getCPtr(arg3), SWIGTYPE_p_SMPEnd.getCPtr(arg4), SWIGTYPE_p_f_p_void_p_void_p_q_const__VOX_EXTRACT_JIG__short.getCPtr(arg5));
    return ret;
  }

  /// <summary>
  /// The three doubles are passed by reference, so the caller's variables hold whatever native code
  /// writes while the short reports status. The MainIndex, Min and Max variants below follow the
  /// same pattern.
  /// </summary>
  public virtual short sGetCellSizes(ref double arg0, ref double arg1, ref double arg2) {
    short ret = renlalio_corePINVOKE.IVOX_sGetCellSizes(swigCPtr, ref arg0, ref arg1, ref arg2);
    return ret;
  }

  public virtual short sGetCellSizesOfMainIndex(ref double arg0, ref double arg1, ref double arg2) {
    short ret = renlalio_corePINVOKE.IVOX_sGetCellSizesOfMainIndex(swigCPtr, ref arg0, ref arg1, ref arg2);
    return ret;
  }

  /// <summary>
  /// Passes the VOX_GEOMETRY by handle, then rethrows any pending native exception.
  /// </summary>
  public virtual short sGetGeometry(VOX_GEOMETRY arg0) {
    short ret = renlalio_corePINVOKE.IVOX_sGetGeometry(swigCPtr, VOX_GEOMETRY.getCPtr(arg0));
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// arg0 goes in by value, and only arg1 and arg2 are passed by reference for native code to
  /// write.
  /// </summary>
  public virtual short sGetGridSectionCellSizes(double arg0, ref double arg1, ref double arg2) {
    short ret = renlalio_corePINVOKE.IVOX_sGetGridSectionCellSizes(swigCPtr, arg0, ref arg1, ref arg2);
    return ret;
  }

  /// <summary>
  /// Takes one point wrapper and three caller-supplied double arrays. It checks for a pending
  /// exception after the call.
  /// </summary>
  public virtual short sGetInfo(GS_D3POINT arg0, double[] arg1, double[] arg2, double[] arg3) {
    short ret = renlalio_corePINVOKE.IVOX_sGetInfo(swigCPtr, GS_D3POINT.getCPtr(arg0), arg1, arg2, arg3);
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual short sGetLocations(double[] arg0, double[] arg1, double[] arg2) {
    short ret = renlalio_corePINVOKE.IVOX_sGetLocations(swigCPtr, arg0, arg1, arg2);
    return ret;
  }

  /// <summary>
  /// lN is passed by reference next to the returned array, so native code can update the caller's
  /// int alongside it.
  /// </summary>
  public virtual double[] pdGetZLocations(ref int lN) {
    double[] ret = renlalio_corePINVOKE.IVOX_pdGetZLocations(swigCPtr, ref lN);
    return ret;
  }

  public virtual short sGetMinCellSizes(ref double arg0, ref double arg1, ref double arg2) {
    short ret = renlalio_corePINVOKE.IVOX_sGetMinCellSizes(swigCPtr, ref arg0, ref arg1, ref arg2);
    return ret;
  }

  public virtual short sGetMaxCellSizes(ref double arg0, ref double arg1, ref double arg2) {
    short ret = renlalio_corePINVOKE.IVOX_sGetMaxCellSizes(swigCPtr, ref arg0, ref arg1, ref arg2);
    return ret;
  }

  public virtual short sGetMinCellSizesOfMainIndex(ref double arg0, ref double arg1, ref double arg2) {
    short ret = renlalio_corePINVOKE.IVOX_sGetMinCellSizesOfMainIndex(swigCPtr, ref arg0, ref arg1, ref arg2);
    return ret;
  }

  public virtual short sGetMaxCellSizesOfMainIndex(ref double arg0, ref double arg1, ref double arg2) {
    short ret = renlalio_corePINVOKE.IVOX_sGetMaxCellSizesOfMainIndex(swigCPtr, ref arg0, ref arg1, ref arg2);
    return ret;
  }

  public virtual short sGetOrigin(GS_D3POINT arg0) {
    short ret = renlalio_corePINVOKE.IVOX_sGetOrigin(swigCPtr, GS_D3POINT.getCPtr(arg0));
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three ints are passed by reference. sGetSizeOfMainIndex uses the same shape with its own
  /// entry point.
  /// </summary>
  public virtual short sGetSize(ref int arg0, ref int arg1, ref int arg2) {
    short ret = renlalio_corePINVOKE.IVOX_sGetSize(swigCPtr, ref arg0, ref arg1, ref arg2);
    return ret;
  }

  public virtual short sGetSizeOfMainIndex(ref int arg0, ref int arg1, ref int arg2) {
    short ret = renlalio_corePINVOKE.IVOX_sGetSizeOfMainIndex(swigCPtr, ref arg0, ref arg1, ref arg2);
    return ret;
  }

  /// <summary>
  /// This sGetVolume fills the GS_D3VOLUME for this voxel. The overload that also takes an IVOX
  /// calls a separate entry point and sends a null ipVOX as a zero pointer.
  /// </summary>
  public virtual short sGetVolume(GS_D3VOLUME arg0) {
    short ret = renlalio_corePINVOKE.IVOX_sGetVolume__SWIG_0(swigCPtr, GS_D3VOLUME.getCPtr(arg0));
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual short sGetVolumeOfMainIndex(GS_D3VOLUME arg0) {
    short ret = renlalio_corePINVOKE.IVOX_sGetVolumeOfMainIndex(swigCPtr, GS_D3VOLUME.getCPtr(arg0));
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual short sGetVolume(IVOX ipVOX, GS_D3VOLUME Volume) {
    short ret = renlalio_corePINVOKE.IVOX_sGetVolume__SWIG_1(swigCPtr, IVOX.getCPtr(ipVOX), GS_D3VOLUME.getCPtr(Volume));
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Four point wrappers are passed by handle, and the pending-exception check runs afterwards.
  /// </summary>
  public virtual short sGetVolumeVectors(GS_D3POINT arg0, GS_D3POINT arg1, GS_D3POINT arg2, GS_D3POINT arg3) {
    short ret = renlalio_corePINVOKE.IVOX_sGetVolumeVectors(swigCPtr, GS_D3POINT.getCPtr(arg0), GS_D3POINT.getCPtr(arg1), GS_D3POINT.getCPtr(arg2), GS_D3POINT.getCPtr(arg3));
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool bIsZAxisVertical() {
    bool ret = renlalio_corePINVOKE.IVOX_bIsZAxisVertical(swigCPtr);
    return ret;
  }

  /// <summary>
  /// arg1 is passed by ref, so native code may replace the caller's UTF8RefString. arg0 is sent as
  /// its axis int.
  /// </summary>
  public virtual void GetCellSizeString(IVOX.VOX_INFO arg0, ref UTF8RefString arg1, int arg2, double arg3) {
    renlalio_corePINVOKE.IVOX_GetCellSizeString(swigCPtr, (int)arg0, ref arg1, arg2, arg3);
  }

  public virtual short sSetCellSizeString(IVOX.VOX_INFO arg0, string arg1, bool arg2) {
    short ret = renlalio_corePINVOKE.IVOX_sSetCellSizeString(swigCPtr, (int)arg0, arg1, arg2);
    return ret;
  }

  /// <summary>
  /// Takes the same argument shape as sGetInfo, but calls IVOX_sSetInfo. It also checks for a
  /// pending exception.
  /// </summary>
  public virtual short sSetInfo(GS_D3POINT arg0, double[] arg1, double[] arg2, double[] arg3) {
    short ret = renlalio_corePINVOKE.IVOX_sSetInfo(swigCPtr, GS_D3POINT.getCPtr(arg0), arg1, arg2, arg3);
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual short sGetTrueLocations(SWIGTYPE_p_H_VV hVV) {
    short ret = renlalio_corePINVOKE.IVOX_sGetTrueLocations(swigCPtr, SWIGTYPE_p_H_VV.getCPtr(hVV));
    return ret;
  }

  public virtual short sGetTrueVectors(SWIGTYPE_p_H_VV hVV) {
    short ret = renlalio_corePINVOKE.IVOX_sGetTrueVectors(swigCPtr, SWIGTYPE_p_H_VV.getCPtr(hVV));
    return ret;
  }

  /// <summary>
  /// The direction goes as its VOX_DIR int. The two GS_L2POINT wrappers go by handle and the byte
  /// array goes as given.
  /// </summary>
  public virtual short sSlice(IVOX.VOX_DIR arg0, int arg1, GS_L2POINT arg2, GS_L2POINT arg3, byte[] arg4) {
    short ret = renlalio_corePINVOKE.IVOX_sSlice(swigCPtr, (int)arg0, arg1, GS_L2POINT.getCPtr(arg2), GS_L2POINT.getCPtr(arg3), arg4);
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The four sSliceIPJ overloads map to four native entry points. Those taking a GS_D2POINT or
  /// GS_D3POINT check for a pending exception, and the one taking two H_VV handles does not.
  /// </summary>
  public virtual short sSliceIPJ(string arg0, SWIGTYPE_p_H_IPJ arg1, bool arg2, GS_D2POINT arg3, double arg4, double arg5, int arg6, int arg7) {
    short ret = renlalio_corePINVOKE.IVOX_sSliceIPJ__SWIG_0(swigCPtr, arg0, SWIGTYPE_p_H_IPJ.getCPtr(arg1), arg2, GS_D2POINT.getCPtr(arg3), arg4, arg5, arg6, arg7);
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual short sSliceIPJ(string arg0, bool arg1, SWIGTYPE_p_H_VV hVVx, SWIGTYPE_p_H_VV hVVy, double dZ0, double dCellXY, double dCellZ, int lSizeZ) {
    short ret = renlalio_corePINVOKE.IVOX_sSliceIPJ__SWIG_1(swigCPtr, arg0, arg1, SWIGTYPE_p_H_VV.getCPtr(hVVx), SWIGTYPE_p_H_VV.getCPtr(hVVy), dZ0, dCellXY, dCellZ, lSizeZ);
    return ret;
  }

  /// <summary>
  /// Takes an H_PG handle where the first overload takes a string.
  /// </summary>
  public virtual short sSliceIPJ(SWIGTYPE_p_H_PG arg0, SWIGTYPE_p_H_IPJ arg1, bool arg2, GS_D2POINT arg3, double arg4, double arg5, int arg6, int arg7) {
    short ret = renlalio_corePINVOKE.IVOX_sSliceIPJ__SWIG_2(swigCPtr, SWIGTYPE_p_H_PG.getCPtr(arg0), SWIGTYPE_p_H_IPJ.getCPtr(arg1), arg2, GS_D2POINT.getCPtr(arg3), arg4, arg5, arg6, arg7);
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual short sSliceIPJ(SWIGTYPE_p_H_PG arg0, SWIGTYPE_p_H_IPJ arg1, bool arg2, GS_D3POINT arg3, double arg4, double arg5, int arg6, int arg7) {
    short ret = renlalio_corePINVOKE.IVOX_sSliceIPJ__SWIG_3(swigCPtr, SWIGTYPE_p_H_PG.getCPtr(arg0), SWIGTYPE_p_H_IPJ.getCPtr(arg1), arg2, GS_D3POINT.getCPtr(arg3), arg4, arg5, arg6, arg7);
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual short sSliceMultiLayerIPJ(string arg0, SWIGTYPE_p_H_IPJ arg1, bool arg2, GS_D2POINT arg3, double arg4, double arg5, int arg6, int arg7, int arg8, double arg9, double arg10) {
    short ret = renlalio_corePINVOKE.IVOX_sSliceMultiLayerIPJ(swigCPtr, arg0, SWIGTYPE_p_H_IPJ.getCPtr(arg1), arg2, GS_D2POINT.getCPtr(arg3), arg4, arg5, arg6, arg7, arg8, arg9, arg10);
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result wrapper is built first and then dropped if a pending native exception is rethrown.
  /// A zero pointer gives null.
  /// </summary>
  public virtual SWIGTYPE_p_H_PG hResamplePG(SWIGTYPE_p_H_IPJ hIPJ, GS_D3POINT Origin, double dCellSizeX, double dCellSizeY, double dCellSizeZ, int lSizeX, int lSizeY, int lSizeZ, double dMinZ, double dMaxZ, bool bInterpolate) {
    IntPtr cPtr = renlalio_corePINVOKE.IVOX_hResamplePG(swigCPtr, SWIGTYPE_p_H_IPJ.getCPtr(hIPJ), GS_D3POINT.getCPtr(Origin), dCellSizeX, dCellSizeY, dCellSizeZ, lSizeX, lSizeY, lSizeZ, dMinZ, dMaxZ, bInterpolate);
    SWIGTYPE_p_H_PG ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_H_PG(cPtr, false);
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The H_DB handle goes by getCPtr. The remaining ints, flags and string pass through in order.
  /// </summary>
  public virtual short sSampleCDI(SWIGTYPE_p_H_DB arg0, int arg1, int arg2, int arg3, int arg4, bool arg5, int arg6, bool arg7, string arg8) {
    short ret = renlalio_corePINVOKE.IVOX_sSampleCDI(swigCPtr, SWIGTYPE_p_H_DB.getCPtr(arg0), arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8);
    return ret;
  }

  public virtual short sSampleCDIToTopography(SWIGTYPE_p_H_DB arg0, int arg1, int arg2, int arg3, SWIGTYPE_p_H_VV arg4, bool arg5, string arg6, string arg7) {
    short ret = renlalio_corePINVOKE.IVOX_sSampleCDIToTopography(swigCPtr, SWIGTYPE_p_H_DB.getCPtr(arg0), arg1, arg2, arg3, SWIGTYPE_p_H_VV.getCPtr(arg4), arg5, arg6, arg7);
    return ret;
  }

  /// <summary>
  /// lInterp is a plain int, not one of this class's enums. The four H_VV handles go by getCPtr.
  /// </summary>
  public virtual short sSampleVV(SWIGTYPE_p_H_VV hVVx, SWIGTYPE_p_H_VV hVVy, SWIGTYPE_p_H_VV hVVz, int lInterp, SWIGTYPE_p_H_VV hVVd) {
    short ret = renlalio_corePINVOKE.IVOX_sSampleVV(swigCPtr, SWIGTYPE_p_H_VV.getCPtr(hVVx), SWIGTYPE_p_H_VV.getCPtr(hVVy), SWIGTYPE_p_H_VV.getCPtr(hVVz), lInterp, SWIGTYPE_p_H_VV.getCPtr(hVVd));
    return ret;
  }

  /// <summary>
  /// The overload without update_lineage calls its own entry point. It does not forward a default
  /// value from managed code.
  /// </summary>
  public virtual short sSaveChanges(bool update_lineage) {
    short ret = renlalio_corePINVOKE.IVOX_sSaveChanges__SWIG_0(swigCPtr, update_lineage);
    return ret;
  }

  public virtual short sSaveChanges() {
    short ret = renlalio_corePINVOKE.IVOX_sSaveChanges__SWIG_1(swigCPtr);
    return ret;
  }

  public virtual short sSync() {
    short ret = renlalio_corePINVOKE.IVOX_sSync(swigCPtr);
    return ret;
  }

  /// <summary>
  /// sSetThematic and sGetThematic take the same H_TPAT handle shape but call different entry
  /// points.
  /// </summary>
  public virtual short sSetThematic(SWIGTYPE_p_H_TPAT arg0) {
    short ret = renlalio_corePINVOKE.IVOX_sSetThematic(swigCPtr, SWIGTYPE_p_H_TPAT.getCPtr(arg0));
    return ret;
  }

  public virtual short sGetThematic(SWIGTYPE_p_H_TPAT arg0) {
    short ret = renlalio_corePINVOKE.IVOX_sGetThematic(swigCPtr, SWIGTYPE_p_H_TPAT.getCPtr(arg0));
    return ret;
  }

  public virtual bool bIsThematic() {
    bool ret = renlalio_corePINVOKE.IVOX_bIsThematic(swigCPtr);
    return ret;
  }

  public virtual short sThematicZON(string arg0) {
    short ret = renlalio_corePINVOKE.IVOX_sThematicZON(swigCPtr, arg0);
    return ret;
  }

  public virtual bool bIsVectorVoxel() {
    bool ret = renlalio_corePINVOKE.IVOX_bIsVectorVoxel(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Both IVV wrappers go by getCPtr, so null arguments arrive as zero pointers.
  /// </summary>
  public virtual short sComputeThematicInfo(IVV arg0, IVV arg1) {
    short ret = renlalio_corePINVOKE.IVOX_sComputeThematicInfo(swigCPtr, IVV.getCPtr(arg0), IVV.getCPtr(arg1));
    return ret;
  }

  public virtual short sGetTrueVoxelExtents(GS_D3VOLUME arg0) {
    short ret = renlalio_corePINVOKE.IVOX_sGetTrueVoxelExtents(swigCPtr, GS_D3VOLUME.getCPtr(arg0));
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These static helpers need no voxel instance. This form takes three double arrays, while the
  /// next takes a GS_D3POINT in their place. Both rethrow pending native exceptions.
  /// </summary>
  public static void GetVolume(GS_D3POINT arg0, GS_L3POINT arg1, double[] arg2, double[] arg3, double[] arg4, GS_D3VOLUME arg5) {
    renlalio_corePINVOKE.IVOX_GetVolume__SWIG_0(GS_D3POINT.getCPtr(arg0), GS_L3POINT.getCPtr(arg1), arg2, arg3, arg4, GS_D3VOLUME.getCPtr(arg5));
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
  }

  public static void GetVolume(GS_D3POINT arg0, GS_L3POINT arg1, GS_D3POINT arg2, GS_D3VOLUME arg3) {
    renlalio_corePINVOKE.IVOX_GetVolume__SWIG_1(GS_D3POINT.getCPtr(arg0), GS_L3POINT.getCPtr(arg1), GS_D3POINT.getCPtr(arg2), GS_D3VOLUME.getCPtr(arg3));
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static form that works from an IIPJ and two volume wrappers. It checks for a pending exception
  /// after the call.
  /// </summary>
  public static short sGetTrueExtents(IIPJ arg0, GS_D3VOLUME arg1, GS_D3VOLUME arg2) {
    short ret = renlalio_corePINVOKE.IVOX_sGetTrueExtents(IIPJ.getCPtr(arg0), GS_D3VOLUME.getCPtr(arg1), GS_D3VOLUME.getCPtr(arg2));
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual short sClipToPolygon(IPPLY ipPPLY, string pcOutputVoxelFile, bool bClipDummies) {
    short ret = renlalio_corePINVOKE.IVOX_sClipToPolygon(swigCPtr, IPPLY.getCPtr(ipPPLY), pcOutputVoxelFile, bClipDummies);
    return ret;
  }

  /// <summary>
  /// sMask goes to native code as a plain short.
  /// </summary>
  public virtual short sWindowPPLY(SWIGTYPE_p_H_PPLY hPPLY, short sMask, double dMinZ, double dMaxZ, string pcOutputVoxelFile, bool bClipDummies) {
    short ret = renlalio_corePINVOKE.IVOX_sWindowPPLY(swigCPtr, SWIGTYPE_p_H_PPLY.getCPtr(hPPLY), sMask, dMinZ, dMaxZ, pcOutputVoxelFile, bClipDummies);
    return ret;
  }

  /// <summary>
  /// The six bounds go in min X, Y, Z then max X, Y, Z order. The next overload splits bClipDummies
  /// into horizontal and vertical flags, each overload calling its own entry point.
  /// </summary>
  public virtual short sWindowXYZ(double dMinX, double dMinY, double dMinZ, double dMaxX, double dMaxY, double dMaxZ, string pcOutputVoxelFile, bool bClipDummies) {
    short ret = renlalio_corePINVOKE.IVOX_sWindowXYZ__SWIG_0(swigCPtr, dMinX, dMinY, dMinZ, dMaxX, dMaxY, dMaxZ, pcOutputVoxelFile, bClipDummies);
    return ret;
  }

  public virtual short sWindowXYZ(double dMinX, double dMinY, double dMinZ, double dMaxX, double dMaxY, double dMaxZ, string pcOutputVoxelFile, bool bClipHorizontalDummies, bool bClipVerticalDummies) {
    short ret = renlalio_corePINVOKE.IVOX_sWindowXYZ__SWIG_1(swigCPtr, dMinX, dMinY, dMinZ, dMaxX, dMaxY, dMaxZ, pcOutputVoxelFile, bClipHorizontalDummies, bClipVerticalDummies);
    return ret;
  }

  /// <summary>
  /// Has the same parameter list as the two-flag sWindowXYZ, but calls IVOX_sAlignedWindowXYZ.
  /// </summary>
  public virtual short sAlignedWindowXYZ(double dMinX, double dMinY, double dMinZ, double dMaxX, double dMaxY, double dMaxZ, string pcOutputVoxelFile, bool bClipHorizontalDummies, bool bClipVerticalDummies) {
    short ret = renlalio_corePINVOKE.IVOX_sAlignedWindowXYZ(swigCPtr, dMinX, dMinY, dMinZ, dMaxX, dMaxY, dMaxZ, pcOutputVoxelFile, bClipHorizontalDummies, bClipVerticalDummies);
    return ret;
  }

  /// <summary>
  /// eOrder is a plain int, and fillValue goes to native code as given.
  /// </summary>
  public virtual short sInterpolate(string pcOutputVoxel, int eOrder, double fillValue) {
    short ret = renlalio_corePINVOKE.IVOX_sInterpolate(swigCPtr, pcOutputVoxel, eOrder, fillValue);
    return ret;
  }

  /// <summary>
  /// eAxis goes as its VOX_XYZ int and eEdgeControl as its explicit VOX_INTERP_EDGE value. For
  /// example, LINEAR is sent as 3.
  /// </summary>
  public virtual short sLinearInterpolateAlongAxis(string pcOutputVoxelFilename, IVOX.VOX_XYZ eAxis, IVOX.VOX_INTERP_EDGE eEdgeControl, double dFillValueForAllDummyAxis) {
    short ret = renlalio_corePINVOKE.IVOX_sLinearInterpolateAlongAxis(swigCPtr, pcOutputVoxelFilename, (int)eAxis, (int)eEdgeControl, dFillValueForAllDummyAxis);
    return ret;
  }

  public virtual short sGridFillInterpolate(string pcOutputVoxel, double fillValue) {
    short ret = renlalio_corePINVOKE.IVOX_sGridFillInterpolate(swigCPtr, pcOutputVoxel, fillValue);
    return ret;
  }

  /// <summary>
  /// The voxel to regrid goes by handle, so null becomes a zero pointer. The H_REG handle goes
  /// through its getCPtr.
  /// </summary>
  public virtual short sReGrid(IVOX voxelToReGrid, SWIGTYPE_p_H_REG reg, string pcOutputVoxel) {
    short ret = renlalio_corePINVOKE.IVOX_sReGrid(swigCPtr, IVOX.getCPtr(voxelToReGrid), SWIGTYPE_p_H_REG.getCPtr(reg), pcOutputVoxel);
    return ret;
  }

  public virtual short sMerge(IVOX voxel, SWIGTYPE_p_H_REG reg, string pcOutputVoxel) {
    short ret = renlalio_corePINVOKE.IVOX_sMerge(swigCPtr, IVOX.getCPtr(voxel), SWIGTYPE_p_H_REG.getCPtr(reg), pcOutputVoxel);
    return ret;
  }

  /// <summary>
  /// sFilter and sFilter2 take identical parameters and differ only in the entry point they call.
  /// </summary>
  public virtual short sFilter(int eFilter, string pcFilterFile, int lNPasses, bool bInterpolateDummies, string pcOutputVoxel) {
    short ret = renlalio_corePINVOKE.IVOX_sFilter(swigCPtr, eFilter, pcFilterFile, lNPasses, bInterpolateDummies, pcOutputVoxel);
    return ret;
  }

  public virtual short sFilter2(int eFilter, string pcFilterFile, int lNPasses, bool bInterpolateDummies, string pcOutputVoxel) {
    short ret = renlalio_corePINVOKE.IVOX_sFilter2(swigCPtr, eFilter, pcFilterFile, lNPasses, bInterpolateDummies, pcOutputVoxel);
    return ret;
  }

  /// <summary>
  /// All three outputs are passed by reference, and the returned short is the status.
  /// </summary>
  public virtual short sGetVectorVoxelRotationInfo(ref bool rotated, ref double inc, ref double dec) {
    short ret = renlalio_corePINVOKE.IVOX_sGetVectorVoxelRotationInfo(swigCPtr, ref rotated, ref inc, ref dec);
    return ret;
  }

  /// <summary>
  /// Both IVV wrappers go by handle, and the caller's int array is handed to native code.
  /// </summary>
  public virtual short sGetVectorVoxelVVs(IVV ipVVl, IVV ipVVv, double dCutOff, int maxVectors, int[] plDec) {
    short ret = renlalio_corePINVOKE.IVOX_sGetVectorVoxelVVs(swigCPtr, IVV.getCPtr(ipVVl), IVV.getCPtr(ipVVv), dCutOff, maxVectors, plDec);
    return ret;
  }

  public virtual bool bIsAssociatedWithSurface(string surfaceFile) {
    bool ret = renlalio_corePINVOKE.IVOX_bIsAssociatedWithSurface(swigCPtr, surfaceFile);
    return ret;
  }

  public virtual short sTransferPositionTo3DOrientation() {
    short ret = renlalio_corePINVOKE.IVOX_sTransferPositionTo3DOrientation(swigCPtr);
    return ret;
  }

  public virtual short sSetIPJ(SWIGTYPE_p_H_IPJ arg0) {
    short ret = renlalio_corePINVOKE.IVOX_sSetIPJ(swigCPtr, SWIGTYPE_p_H_IPJ.getCPtr(arg0));
    return ret;
  }

  public virtual int lGetJIGElements() {
    int ret = renlalio_corePINVOKE.IVOX_lGetJIGElements(swigCPtr);
    return ret;
  }

  public virtual int lGetJIGs() {
    int ret = renlalio_corePINVOKE.IVOX_lGetJIGs(swigCPtr);
    return ret;
  }

  /// <summary>
  /// eDirection is sent as its VOX_XYZ int, so X is 0, Y is 1 and Z is 2.
  /// </summary>
  public virtual short sGradientFilter(string pcVox, IVOX.VOX_XYZ eDirection, int lNPasses, bool bInterpolateDummies) {
    short ret = renlalio_corePINVOKE.IVOX_sGradientFilter(swigCPtr, pcVox, (int)eDirection, lNPasses, bInterpolateDummies);
    return ret;
  }

  public virtual short sTotalGradientFilter(string pcVox, int lNPasses, bool bInterpolateDummies) {
    short ret = renlalio_corePINVOKE.IVOX_sTotalGradientFilter(swigCPtr, pcVox, lNPasses, bInterpolateDummies);
    return ret;
  }

  /// <summary>
  /// This static call passes arg1 by ref, so native code may replace the caller's UTF8RefString.
  /// arg2 follows it.
  /// </summary>
  public static short sGetMultiVoxsetUUID(string arg0, ref UTF8RefString arg1, int arg2) {
    short ret = renlalio_corePINVOKE.IVOX_sGetMultiVoxsetUUID(arg0, ref arg1, arg2);
    return ret;
  }

  /// <summary>
  /// Static and purely file-based. The three input names, the output name and the angles pass
  /// straight through.
  /// </summary>
  public static short sCreateVectorVoxelFromXYZVoxels(string pcXFileName, string pcYFileName, string pcZFileName, string pcOutFileName, double dInclination, double dDeclination, bool bRotated) {
    short ret = renlalio_corePINVOKE.IVOX_sCreateVectorVoxelFromXYZVoxels(pcXFileName, pcYFileName, pcZFileName, pcOutFileName, dInclination, dDeclination, bRotated);
    return ret;
  }

  public static short sCreateXYZVoxelsFromVectorVoxel(string pcVectorVoxel, string pcXFileName, string pcYFileName, string pcZFileName, double dInclination, double dDeclination) {
    short ret = renlalio_corePINVOKE.IVOX_sCreateXYZVoxelsFromVectorVoxel(pcVectorVoxel, pcXFileName, pcYFileName, pcZFileName, dInclination, dDeclination);
    return ret;
  }

  public static short sExtractDEMGrid(string pcInputVoxelFile, string pcOutputGridFile) {
    short ret = renlalio_corePINVOKE.IVOX_sExtractDEMGrid(pcInputVoxelFile, pcOutputGridFile);
    return ret;
  }

  /// <summary>
  /// Offsets and lengths per axis are forwarded without any range check here.
  /// </summary>
  public static short sCreateSubset(string pcInputName, string pcOutputName, int lOffsetX, int lOffsetY, int lOffsetZ, int lLengthX, int lLengthY, int lLengthZ) {
    short ret = renlalio_corePINVOKE.IVOX_sCreateSubset(pcInputName, pcOutputName, lOffsetX, lOffsetY, lOffsetZ, lLengthX, lLengthY, lLengthZ);
    return ret;
  }

  /// <summary>
  /// No explicit values are given, so members number from 0 in declaration order: XYZ is 0 and ZYX
  /// is 5.
  /// </summary>
  public enum VOX_3D_DIR {
    VOX_3D_DIR_XYZ,
    VOX_3D_DIR_YXZ,
    VOX_3D_DIR_XZY,
    VOX_3D_DIR_YZX,
    VOX_3D_DIR_ZXY,
    VOX_3D_DIR_ZYX
  }

  /// <summary>
  /// Numbered 0 to 2 in order. sSlice and sExportToGrids send these values through an int cast.
  /// </summary>
  public enum VOX_DIR {
    VOX_DIR_XY,
    VOX_DIR_XZ,
    VOX_DIR_YZ
  }

  /// <summary>
  /// X is 0, Y is 1 and Z is 2. The int cast in the cell-size methods sends these numbers.
  /// </summary>
  public enum VOX_INFO {
    VOX_INFO_X,
    VOX_INFO_Y,
    VOX_INFO_Z
  }

  /// <summary>
  /// The values are fixed explicitly, so reordering the members would not change what
  /// sLinearInterpolateAlongAxis sends.
  /// </summary>
  public enum VOX_INTERP_EDGE {
    NONE = 0,
    SAME = 1,
    NEAREST = 2,
    LINEAR = 3
  }

  /// <summary>
  /// Numbered 0 to 2 by declaration order. The sMath overloads that take it pass it as an int.
  /// </summary>
  public enum VOX_MATH_INTERPOLATION {
    VOX_MATH_INTERPOLATION_DEFAULT,
    VOX_MATH_INTERPOLATION_BEST,
    VOX_MATH_INTERPOLATION_NEAREST
  }

  /// <summary>
  /// X is 0, Y is 1 and Z is 2. sGradientFilter and sLinearInterpolateAlongAxis send the value
  /// through an int cast.
  /// </summary>
  public enum VOX_XYZ {
    VOX_X,
    VOX_Y,
    VOX_Z
  }
}
}
