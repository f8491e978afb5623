/*
 * Gives managed code a class over a native object reached through an unmanaged pointer. The two
 * static factories, ipCreate and ipOpen, return null when the native side gives back a zero
 * pointer. Otherwise they wrap the pointer without ownership. Instance methods forward the handle
 * to renlalio_corePINVOKE, sending enums as ints and other wrappers such as IVV, IVA, ILST, IIPJ,
 * IMETA and IBF as their getCPtr handles. Text results come back through a ref UTF8RefString
 * passed together with an int size argument. Disposal only zeroes the managed handle and does not
 * call Destroy.
 */
namespace Ixritra.Engine.Core.SWIG {

using System;
using System.Runtime.InteropServices;

public class IDB : IDisposable {
  /// <summary>
  /// Holds the native pointer with this wrapper as its owner object, which keeps the wrapper
  /// reachable during P/Invoke calls that use it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Marks whether this wrapper owns the native object. Both factories in this class set it to
  /// false.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Accepts any pointer, including zero. Only the factories reject zero before wrapping.
  /// </summary>
  public IDB(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps a null IDB to a zero pointer, so passing null to native code does not throw.
  /// </summary>
  public static HandleRef getCPtr(IDB obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDB() {
    // Runs only when Dispose was not called first.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Stops the finalizer from repeating the work that Dispose(true) has just done.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking the instance makes the handle check and the reset happen together.
    lock(this) {
      // A zero handle means the wrapper was already disposed, so repeated calls do nothing.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the throw, so a second Dispose skips the throw and reaches
          // the handle reset below.
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        // Later instance calls will send a zero pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Passes eleven arguments straight through, with DB_MODE and BF_COMPRESS cast to int. Returns
  /// null on a zero pointer, so callers must check the result.
  /// </summary>
  public static IDB ipCreate(string arg0, string arg1, string arg2, DB_MODE arg3, int arg4, int arg5, int arg6, int arg7, int arg8, int arg9, BF_COMPRESS arg10) {
    IntPtr cPtr = renlalio_corePINVOKE.IDB_ipCreate(arg0, arg1, arg2, (int)arg3, arg4, arg5, arg6, arg7, arg8, arg9, (int)arg10);
    IDB ret = (cPtr == IntPtr.Zero) ? null : new IDB(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same null-on-zero rule as ipCreate, with only the three strings and the mode.
  /// </summary>
  public static IDB ipOpen(string arg0, string arg1, string arg2, DB_MODE arg3) {
    IntPtr cPtr = renlalio_corePINVOKE.IDB_ipOpen(arg0, arg1, arg2, (int)arg3);
    IDB ret = (cPtr == IntPtr.Zero) ? null : new IDB(cPtr, false);
    return ret;
  }

  public virtual void Destroy() {
    // The stored handle is left unchanged, so the wrapper keeps pointing at the same address after
    // this call.
    renlalio_corePINVOKE.IDB_Destroy(swigCPtr);
  }

  /// <summary>
  /// Returns the raw pointer without wrapping it and without taking any ownership.
  /// </summary>
  public virtual IntPtr pGetInternal() {
    IntPtr ret = renlalio_corePINVOKE.IDB_pGetInternal(swigCPtr);
    return ret;
  }

  /// <summary>
  /// DB_CHAN crosses as its int value, and the result comes back as a plain int.
  /// </summary>
  public virtual int hGetXYZChan(DB_CHAN arg0) {
    int ret = renlalio_corePINVOKE.IDB_hGetXYZChan(swigCPtr, (int)arg0);
    return ret;
  }

  public virtual short sSetXYZChan(DB_CHAN arg0, string arg1) {
    short ret = renlalio_corePINVOKE.IDB_sSetXYZChan(swigCPtr, (int)arg0, arg1);
    return ret;
  }

  /// <summary>
  /// arg1 crosses only as its IIPJ handle, so a null wrapper reaches native code as a zero pointer.
  /// </summary>
  public virtual short sGetIPJ(int arg0, IIPJ arg1) {
    short ret = renlalio_corePINVOKE.IDB_sGetIPJ(swigCPtr, arg0, IIPJ.getCPtr(arg1));
    return ret;
  }

  /// <summary>
  /// Takes two ints before the IIPJ handle, while sGetIPJ takes one.
  /// </summary>
  public virtual short sSetIPJ(int arg0, int arg1, IIPJ arg2) {
    short ret = renlalio_corePINVOKE.IDB_sSetIPJ(swigCPtr, arg0, arg1, IIPJ.getCPtr(arg2));
    return ret;
  }

  public virtual short sSetOrientedIPJ(int arg0, int arg1, IIPJ arg2) {
    short ret = renlalio_corePINVOKE.IDB_sSetOrientedIPJ(swigCPtr, arg0, arg1, IIPJ.getCPtr(arg2));
    return ret;
  }

  /// <summary>
  /// The IMETA wrapper is passed by handle. sSetMETA passes its argument the same way.
  /// </summary>
  public virtual short sGetMETA(IMETA arg0) {
    short ret = renlalio_corePINVOKE.IDB_sGetMETA(swigCPtr, IMETA.getCPtr(arg0));
    return ret;
  }

  public virtual short sSetMETA(IMETA arg0) {
    short ret = renlalio_corePINVOKE.IDB_sSetMETA(swigCPtr, IMETA.getCPtr(arg0));
    return ret;
  }

  public virtual bool bErasedSymb(int arg0) {
    bool ret = renlalio_corePINVOKE.IDB_bErasedSymb(swigCPtr, arg0);
    return ret;
  }

  /// <summary>
  /// DB_LOCK is cast to int and sent between the two int arguments.
  /// </summary>
  public virtual short sLockSymb(int arg0, DB_LOCK arg1, int arg2) {
    short ret = renlalio_corePINVOKE.IDB_sLockSymb(swigCPtr, arg0, (int)arg1, arg2);
    return ret;
  }

  public virtual short sUnLockSymb(int arg0) {
    short ret = renlalio_corePINVOKE.IDB_sUnLockSymb(swigCPtr, arg0);
    return ret;
  }

  public virtual short sUnLockAllSymb() {
    short ret = renlalio_corePINVOKE.IDB_sUnLockAllSymb(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Both the IVV and the DB_FID wrappers cross as handles. sWriteData has the same shape.
  /// </summary>
  public virtual short sReadData(int arg0, int arg1, IVV arg2, DB_FID arg3) {
    short ret = renlalio_corePINVOKE.IDB_sReadData(swigCPtr, arg0, arg1, IVV.getCPtr(arg2), DB_FID.getCPtr(arg3));
    return ret;
  }

  public virtual short sWriteData(int arg0, int arg1, IVV arg2, DB_FID arg3) {
    short ret = renlalio_corePINVOKE.IDB_sWriteData(swigCPtr, arg0, arg1, IVV.getCPtr(arg2), DB_FID.getCPtr(arg3));
    return ret;
  }

  /// <summary>
  /// Matches sReadData except that the container is an IVA handle instead of an IVV.
  /// </summary>
  public virtual short sReadDataVA(int arg0, int arg1, IVA arg2, DB_FID arg3) {
    short ret = renlalio_corePINVOKE.IDB_sReadDataVA(swigCPtr, arg0, arg1, IVA.getCPtr(arg2), DB_FID.getCPtr(arg3));
    return ret;
  }

  public virtual short sWriteDataVA(int arg0, int arg1, IVA arg2, DB_FID arg3) {
    short ret = renlalio_corePINVOKE.IDB_sWriteDataVA(swigCPtr, arg0, arg1, IVA.getCPtr(arg2), DB_FID.getCPtr(arg3));
    return ret;
  }

  public virtual int hNextLine(int arg0) {
    int ret = renlalio_corePINVOKE.IDB_hNextLine(swigCPtr, arg0);
    return ret;
  }

  /// <summary>
  /// The IVV wrapper is passed by handle and the status comes back as a short. The two line-listing
  /// methods below work the same way.
  /// </summary>
  public virtual short ListAllChannels(IVV arg0) {
    short ret = renlalio_corePINVOKE.IDB_ListAllChannels(swigCPtr, IVV.getCPtr(arg0));
    return ret;
  }

  public virtual short ListSelectedLines(IVV arg0) {
    short ret = renlalio_corePINVOKE.IDB_ListSelectedLines(swigCPtr, IVV.getCPtr(arg0));
    return ret;
  }

  public virtual short ListAllLines(IVV arg0) {
    short ret = renlalio_corePINVOKE.IDB_ListAllLines(swigCPtr, IVV.getCPtr(arg0));
    return ret;
  }

  /// <summary>
  /// The ILST crosses as its handle, as in sSymbLST and the two channel-order setters.
  /// </summary>
  public virtual short sGetChanOrderLST(ILST arg0) {
    short ret = renlalio_corePINVOKE.IDB_sGetChanOrderLST(swigCPtr, ILST.getCPtr(arg0));
    return ret;
  }

  public virtual short sSymbLST(ILST arg0, short arg1) {
    short ret = renlalio_corePINVOKE.IDB_sSymbLST(swigCPtr, ILST.getCPtr(arg0), arg1);
    return ret;
  }

  public virtual short sSelectLine(string arg0, DB_SELECT arg1) {
    short ret = renlalio_corePINVOKE.IDB_sSelectLine(swigCPtr, arg0, (int)arg1);
    return ret;
  }

  /// <summary>
  /// Returns an int rather than a short status. hNewSymbEx adds one more int argument.
  /// </summary>
  public virtual int hNewSymb(string arg0, short arg1, short arg2, short arg3) {
    int ret = renlalio_corePINVOKE.IDB_hNewSymb(swigCPtr, arg0, arg1, arg2, arg3);
    return ret;
  }

  public virtual int hNewSymbEx(string arg0, short arg1, short arg2, short arg3, int arg4) {
    int ret = renlalio_corePINVOKE.IDB_hNewSymbEx(swigCPtr, arg0, arg1, arg2, arg3, arg4);
    return ret;
  }

  public virtual int hFindSymb(string arg0, short arg1) {
    int ret = renlalio_corePINVOKE.IDB_hFindSymb(swigCPtr, arg0, arg1);
    return ret;
  }

  /// <summary>
  /// Overload that forwards to entry point __SWIG_0 and passes a DB_INFO_JOIN wrapper by handle.
  /// </summary>
  public virtual short sInfo(DB_INFO arg0, DB_INFO_JOIN arg1) {
    short ret = renlalio_corePINVOKE.IDB_sInfo__SWIG_0(swigCPtr, (int)arg0, DB_INFO_JOIN.getCPtr(arg1));
    return ret;
  }

  /// <summary>
  /// Overload that forwards to entry point __SWIG_1. arg1 is passed by ref, so the native side can
  /// write an int back.
  /// </summary>
  public virtual short sInfo(DB_INFO arg0, ref int arg1) {
    short ret = renlalio_corePINVOKE.IDB_sInfo__SWIG_1(swigCPtr, (int)arg0, ref arg1);
    return ret;
  }

  /// <summary>
  /// arg1 is passed by ref together with _SIZE1, so the native side receives the buffer and its
  /// size side by side.
  /// </summary>
  public virtual short sGetSymbolName(int arg0, ref UTF8RefString arg1, int _SIZE1) {
    short ret = renlalio_corePINVOKE.IDB_sGetSymbolName(swigCPtr, arg0, ref arg1, _SIZE1);
    return ret;
  }

  /// <summary>
  /// This setter still passes the UTF8RefString by ref but sends no size argument.
  /// </summary>
  public virtual short sSetSymbolName(int arg0, ref UTF8RefString arg1) {
    short ret = renlalio_corePINVOKE.IDB_sSetSymbolName(swigCPtr, arg0, ref arg1);
    return ret;
  }

  public virtual short sGetChannelUnits(int arg0, ref UTF8RefString arg1, int _SIZE1) {
    short ret = renlalio_corePINVOKE.IDB_sGetChannelUnits(swigCPtr, arg0, ref arg1, _SIZE1);
    return ret;
  }

  /// <summary>
  /// Unlike the getter, the units are sent as a plain string.
  /// </summary>
  public virtual short sSetChannelUnits(int arg0, string arg1) {
    short ret = renlalio_corePINVOKE.IDB_sSetChannelUnits(swigCPtr, arg0, arg1);
    return ret;
  }

  public virtual int lGetChannelType(int arg0) {
    int ret = renlalio_corePINVOKE.IDB_lGetChannelType(swigCPtr, arg0);
    return ret;
  }

  /// <summary>
  /// Only a ref buffer and its size are sent along with the handle.
  /// </summary>
  public virtual short sGetFileName(ref UTF8RefString arg0, int _SIZE1) {
    short ret = renlalio_corePINVOKE.IDB_sGetFileName(swigCPtr, ref arg0, _SIZE1);
    return ret;
  }

  /// <summary>
  /// Forwards two int arguments and returns the native int unchanged.
  /// </summary>
  public virtual int lGetChannelLength(int arg0, int arg1) {
    int ret = renlalio_corePINVOKE.IDB_lGetChannelLength(swigCPtr, arg0, arg1);
    return ret;
  }

  public virtual ushort usGetChannelArraySize(int arg0) {
    ushort ret = renlalio_corePINVOKE.IDB_usGetChannelArraySize(swigCPtr, arg0);
    return ret;
  }

  public virtual short sSetChannelDecimals(int arg0, short arg1) {
    short ret = renlalio_corePINVOKE.IDB_sSetChannelDecimals(swigCPtr, arg0, arg1);
    return ret;
  }

  public virtual short sCommit() {
    short ret = renlalio_corePINVOKE.IDB_sCommit(swigCPtr);
    return ret;
  }

  public virtual short sDuplicate(string arg0, BF_COMPRESS arg1) {
    short ret = renlalio_corePINVOKE.IDB_sDuplicate(swigCPtr, arg0, (int)arg1);
    return ret;
  }

  public virtual short sGetSymbolOwner(int arg0) {
    short ret = renlalio_corePINVOKE.IDB_sGetSymbolOwner(swigCPtr, arg0);
    return ret;
  }

  public virtual short sGetSymbolCategory(int arg0) {
    short ret = renlalio_corePINVOKE.IDB_sGetSymbolCategory(swigCPtr, arg0);
    return ret;
  }

  /// <summary>
  /// Returns the native double as it is, with no conversion to a DateTime.
  /// </summary>
  public virtual double GetSymbolDate(int arg0) {
    double ret = renlalio_corePINVOKE.IDB_GetSymbolDate(swigCPtr, arg0);
    return ret;
  }

  public virtual double GetSymbolLineDate(int arg0) {
    double ret = renlalio_corePINVOKE.IDB_GetSymbolLineDate(swigCPtr, arg0);
    return ret;
  }

  public virtual int GetSymbolLineNumber(int arg0) {
    int ret = renlalio_corePINVOKE.IDB_GetSymbolLineNumber(swigCPtr, arg0);
    return ret;
  }

  public virtual int GetSymbolLineVersion(int arg0) {
    int ret = renlalio_corePINVOKE.IDB_GetSymbolLineVersion(swigCPtr, arg0);
    return ret;
  }

  public virtual short sSetSymbolLineVersion(int arg0, int arg1) {
    short ret = renlalio_corePINVOKE.IDB_sSetSymbolLineVersion(swigCPtr, arg0, arg1);
    return ret;
  }

  public virtual int GetSymbolLineFlight(int arg0) {
    int ret = renlalio_corePINVOKE.IDB_GetSymbolLineFlight(swigCPtr, arg0);
    return ret;
  }

  public virtual short sSetSymbolLineFlight(int arg0, int arg1) {
    short ret = renlalio_corePINVOKE.IDB_sSetSymbolLineFlight(swigCPtr, arg0, arg1);
    return ret;
  }

  public virtual int GetSymbolLineType(int arg0) {
    int ret = renlalio_corePINVOKE.IDB_GetSymbolLineType(swigCPtr, arg0);
    return ret;
  }

  /// <summary>
  /// The native bool is returned unchanged. sSetSymbolLineSelection sends a bool the other way.
  /// </summary>
  public virtual bool GetSymbolLineSelection(int arg0) {
    bool ret = renlalio_corePINVOKE.IDB_GetSymbolLineSelection(swigCPtr, arg0);
    return ret;
  }

  public virtual short sSetSymbolLineSelection(int arg0, bool arg1) {
    short ret = renlalio_corePINVOKE.IDB_sSetSymbolLineSelection(swigCPtr, arg0, arg1);
    return ret;
  }

  public virtual short sDeleteSymbol(int arg0) {
    short ret = renlalio_corePINVOKE.IDB_sDeleteSymbol(swigCPtr, arg0);
    return ret;
  }

  public virtual short sAddComment(string arg0, string arg1, bool arg2) {
    short ret = renlalio_corePINVOKE.IDB_sAddComment(swigCPtr, arg0, arg1, arg2);
    return ret;
  }

  /// <summary>
  /// Takes an IBF by its handle, which links this class to the IBF wrapper. A null IBF reaches
  /// native code as a zero pointer.
  /// </summary>
  public virtual short sReadBlobBF(int arg0, int arg1, IBF arg2) {
    short ret = renlalio_corePINVOKE.IDB_sReadBlobBF(swigCPtr, arg0, arg1, IBF.getCPtr(arg2));
    return ret;
  }

  /// <summary>
  /// Mirrors sReadBlobBF and passes the IBF handle the same way.
  /// </summary>
  public virtual short sWriteBlobBF(int arg0, int arg1, IBF arg2) {
    short ret = renlalio_corePINVOKE.IDB_sWriteBlobBF(swigCPtr, arg0, arg1, IBF.getCPtr(arg2));
    return ret;
  }

  public virtual short sExportToXML(string arg0) {
    short ret = renlalio_corePINVOKE.IDB_sExportToXML(swigCPtr, arg0);
    return ret;
  }

  /// <summary>
  /// The setting is read through the ref buffer arg2, whose size travels in _SIZE1.
  /// sSetRegSymbSetting sends plain strings instead.
  /// </summary>
  public virtual short sGetRegSymbSetting(int arg0, string arg1, ref UTF8RefString arg2, int _SIZE1) {
    short ret = renlalio_corePINVOKE.IDB_sGetRegSymbSetting(swigCPtr, arg0, arg1, ref arg2, _SIZE1);
    return ret;
  }

  public virtual short sSetRegSymbSetting(int arg0, string arg1, string arg2) {
    short ret = renlalio_corePINVOKE.IDB_sSetRegSymbSetting(swigCPtr, arg0, arg1, arg2);
    return ret;
  }

  public virtual short sSetChannelOrder(ILST ipLST) {
    short ret = renlalio_corePINVOKE.IDB_sSetChannelOrder(swigCPtr, ILST.getCPtr(ipLST));
    return ret;
  }

  public virtual short sSetChannelDisplayOrder(ILST ipLST) {
    short ret = renlalio_corePINVOKE.IDB_sSetChannelDisplayOrder(swigCPtr, ILST.getCPtr(ipLST));
    return ret;
  }

  /// <summary>
  /// plBaseType and pdBase are managed arrays passed to native code. pcUnits is a ref buffer whose
  /// size goes in lBuff.
  /// </summary>
  public virtual short sGetVABaseCoordinateInfo(int arg0, int[] plBaseType, double[] pdBase, IVV ipVV, ref UTF8RefString pcUnits, int lBuff) {
    short ret = renlalio_corePINVOKE.IDB_sGetVABaseCoordinateInfo(swigCPtr, arg0, plBaseType, pdBase, IVV.getCPtr(ipVV), ref pcUnits, lBuff);
    return ret;
  }

  /// <summary>
  /// Scalar counterpart of the getter: base type and base value go in as single values, and the
  /// units as a plain string.
  /// </summary>
  public virtual short sSetVABaseCoordinateInfo(int arg0, int lBaseType, double dBase, IVV ipVV, string pcUnits) {
    short ret = renlalio_corePINVOKE.IDB_sSetVABaseCoordinateInfo(swigCPtr, arg0, lBaseType, dBase, IVV.getCPtr(ipVV), pcUnits);
    return ret;
  }

  /// <summary>
  /// arg1 and arg2 are int arrays, while sSetVAWindows takes plain ints.
  /// </summary>
  public virtual short sGetVAWindows(int arg0, int[] arg1, int[] arg2) {
    short ret = renlalio_corePINVOKE.IDB_sGetVAWindows(swigCPtr, arg0, arg1, arg2);
    return ret;
  }

  public virtual short sSetVAWindows(int arg0, int arg1, int arg2) {
    short ret = renlalio_corePINVOKE.IDB_sSetVAWindows(swigCPtr, arg0, arg1, arg2);
    return ret;
  }

  /// <summary>
  /// arg3 is a double array passed after the two strings and the double.
  /// </summary>
  public virtual short sAvgAzimuth(string arg0, string arg1, double arg2, double[] arg3) {
    short ret = renlalio_corePINVOKE.IDB_sAvgAzimuth(swigCPtr, arg0, arg1, arg2, arg3);
    return ret;
  }

  public virtual short sCompact() {
    short ret = renlalio_corePINVOKE.IDB_sCompact(swigCPtr);
    return ret;
  }
}

}
