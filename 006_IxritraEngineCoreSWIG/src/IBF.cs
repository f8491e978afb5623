/*
 * Wraps a native object, held as an unmanaged pointer, in a managed class. The static factories
 * call renlalio_corePINVOKE and wrap any non-zero pointer they get back. Each instance method
 * passes the stored handle and its own arguments to the matching native entry point and returns
 * that result unchanged. Enum arguments cross as their int values, and other wrappers cross as the
 * HandleRef from their getCPtr. Dispose and the finalizer only clear the managed handle and never
 * call Destroy.
 */
namespace Ixritra.Engine.Core.SWIG {

using System;
using System.Runtime.InteropServices;

public class IBF : IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the GC keeps the wrapper alive while a
  /// P/Invoke call is using the pointer. After Dispose it is reset to a zero handle with no owner.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Marks whether this wrapper owns the native object. Every factory in this class passes false.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Public so that other code can wrap a raw pointer. cPtr is not checked for zero here; only the
  /// factories filter out zero pointers.
  /// </summary>
  public IBF(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper turns into a zero pointer rather than a NullReferenceException. This is how the
  /// methods that take an IBF argument can pass null on to native code.
  /// </summary>
  public static HandleRef getCPtr(IBF obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBF() {
    // Runs only when Dispose was never called, because Dispose suppresses finalization.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Without this call the finalizer would run Dispose(false) again later.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes Dispose calls on the same instance, so the check and the reset of swigCPtr happen
    // together.
    lock(this) {
      // A zero handle means the wrapper is already disposed, so any further call does nothing.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the throw. For an owning wrapper, the first Dispose throws
          // and leaves the handle set. The second Dispose sees the flag as false and zeroes the
          // handle.
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        // From here on, every instance method sends a zero pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Returns null instead of a wrapper when the native call yields IntPtr.Zero, so callers must
  /// check for null. The false ownership flag means that disposing the result leaves the native
  /// object alone.
  /// </summary>
  public static IBF ipCreate(string arg0, BF_MODE arg1) {
    IntPtr cPtr = renlalio_corePINVOKE.IBF_ipCreate(arg0, (int)arg1);
    IBF ret = (cPtr == IntPtr.Zero) ? null : new IBF(cPtr, false);
    return ret;
  }

  public static IBF ipCreateFile(string arg0, BF_MODE arg1) {
    IntPtr cPtr = renlalio_corePINVOKE.IBF_ipCreateFile(arg0, (int)arg1);
    IBF ret = (cPtr == IntPtr.Zero) ? null : new IBF(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Only the raw handle of arg0 is passed, so a null arg0 reaches native code as a zero pointer.
  /// </summary>
  public static IBF ipCreateIOB(SWIGTYPE_p_H_IOB arg0) {
    IntPtr cPtr = renlalio_corePINVOKE.IBF_ipCreateIOB(SWIGTYPE_p_H_IOB.getCPtr(arg0));
    IBF ret = (cPtr == IntPtr.Zero) ? null : new IBF(cPtr, false);
    return ret;
  }

  /// <summary>
  /// arg0 is handed over as a raw IntPtr with no wrapping or conversion.
  /// </summary>
  public static IBF ipCreateMem(IntPtr arg0, BF_MODE arg1) {
    IntPtr cPtr = renlalio_corePINVOKE.IBF_ipCreateMem(arg0, (int)arg1);
    IBF ret = (cPtr == IntPtr.Zero) ? null : new IBF(cPtr, false);
    return ret;
  }

  public static IBF ipCreateMP(IntPtr arg0, BF_MODE arg1) {
    IntPtr cPtr = renlalio_corePINVOKE.IBF_ipCreateMP(arg0, (int)arg1);
    IBF ret = (cPtr == IntPtr.Zero) ? null : new IBF(cPtr, false);
    return ret;
  }

  public static IBF ipCreateSBF(SWIGTYPE_p_H_SBF arg0, string arg1, BF_MODE arg2) {
    IntPtr cPtr = renlalio_corePINVOKE.IBF_ipCreateSBF(SWIGTYPE_p_H_SBF.getCPtr(arg0), arg1, (int)arg2);
    IBF ret = (cPtr == IntPtr.Zero) ? null : new IBF(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Unlike the other factories, the last argument is a plain short rather than a BF_MODE enum cast
  /// to int.
  /// </summary>
  public static IBF ipCreateOleStrm(SWIGTYPE_p_H_SBF arg0, string arg1, short arg2) {
    IntPtr cPtr = renlalio_corePINVOKE.IBF_ipCreateOleStrm(SWIGTYPE_p_H_SBF.getCPtr(arg0), arg1, arg2);
    IBF ret = (cPtr == IntPtr.Zero) ? null : new IBF(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The four delegates are marshalled as function pointers, and the GC does not track those
  /// pointers. Callers must keep each delegate instance referenced for as long as native code may
  /// invoke it.
  /// </summary>
  public static IBF ipCreateStream(int arg0, IntPtr arg1, ReadStreamCallback arg2, WriteStreamCallback arg3, DestroyStreamCallback arg4, QueryStreamCallback arg5) {
    IntPtr cPtr = renlalio_corePINVOKE.IBF_ipCreateStream(arg0, arg1, arg2, arg3, arg4, arg5);
    IBF ret = (cPtr == IntPtr.Zero) ? null : new IBF(cPtr, false);
    return ret;
  }

  /// <summary>
  /// swigCPtr is not cleared here. After this call the wrapper still holds the same pointer, and
  /// later calls pass it again.
  /// </summary>
  public virtual void Destroy() {
    renlalio_corePINVOKE.IBF_Destroy(swigCPtr);
  }

  public virtual bool bChangesLost() {
    bool ret = renlalio_corePINVOKE.IBF_bChangesLost(swigCPtr);
    return ret;
  }

  public virtual bool bLocked() {
    bool ret = renlalio_corePINVOKE.IBF_bLocked(swigCPtr);
    return ret;
  }

  public virtual bool bValid() {
    bool ret = renlalio_corePINVOKE.IBF_bValid(swigCPtr);
    return ret;
  }

  public virtual bool bTranModified() {
    bool ret = renlalio_corePINVOKE.IBF_bTranModified(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Takes an int size. sChSizeX is the Int64 form of the same call.
  /// </summary>
  public virtual short sChSize(int arg0) {
    short ret = renlalio_corePINVOKE.IBF_sChSize(swigCPtr, arg0);
    return ret;
  }

  public virtual short sChSizeX(Int64 arg0) {
    short ret = renlalio_corePINVOKE.IBF_sChSizeX(swigCPtr, arg0);
    return ret;
  }

  public virtual IntPtr hGetMEM() {
    IntPtr ret = renlalio_corePINVOKE.IBF_hGetMEM(swigCPtr);
    return ret;
  }

  public virtual IntPtr hGetMP() {
    IntPtr ret = renlalio_corePINVOKE.IBF_hGetMP(swigCPtr);
    return ret;
  }

  /// <summary>
  /// arg3 is a short array, while lWriteFortran takes a single short in the same position.
  /// </summary>
  public virtual int lReadFortran(IntPtr arg0, int arg1, int arg2, short[] arg3) {
    int ret = renlalio_corePINVOKE.IBF_lReadFortran(swigCPtr, arg0, arg1, arg2, arg3);
    return ret;
  }

  public virtual int lWriteFortran(IntPtr arg0, int arg1, int arg2, short arg3) {
    int ret = renlalio_corePINVOKE.IBF_lWriteFortran(swigCPtr, arg0, arg1, arg2, arg3);
    return ret;
  }

  public virtual int lWriteZ(string arg0) {
    int ret = renlalio_corePINVOKE.IBF_lWriteZ(swigCPtr, arg0);
    return ret;
  }

  public virtual string pcCoreName() {
    string ret = renlalio_corePINVOKE.IBF_pcCoreName(swigCPtr);
    return ret;
  }

  public virtual int lRead(IntPtr arg0, int arg1) {
    int ret = renlalio_corePINVOKE.IBF_lRead(swigCPtr, arg0, arg1);
    return ret;
  }

  public virtual void RequestEnlarge(Int64 arg0) {
    renlalio_corePINVOKE.IBF_RequestEnlarge(swigCPtr, arg0);
  }

  public virtual short sCommit() {
    short ret = renlalio_corePINVOKE.IBF_sCommit(swigCPtr);
    return ret;
  }

  /// <summary>
  /// A null arg0 is sent as a zero pointer through getCPtr.
  /// </summary>
  public virtual short sCompare(IBF arg0, int arg1) {
    short ret = renlalio_corePINVOKE.IBF_sCompare(swigCPtr, IBF.getCPtr(arg0), arg1);
    return ret;
  }

  /// <summary>
  /// Static, so no instance handle is involved; both files are named by string.
  /// </summary>
  public static short sCompressFile(string arg0, string arg1, BF_COMPRESS arg2) {
    short ret = renlalio_corePINVOKE.IBF_sCompressFile(arg0, arg1, (int)arg2);
    return ret;
  }

  public virtual short sCompressFileDirect(IBF arg0, BF_COMPRESS arg1) {
    short ret = renlalio_corePINVOKE.IBF_sCompressFileDirect(swigCPtr, IBF.getCPtr(arg0), (int)arg1);
    return ret;
  }

  /// <summary>
  /// This object is passed first and arg0 second, each as its native handle.
  /// </summary>
  public virtual short sCopy(IBF arg0, Int64 arg1) {
    short ret = renlalio_corePINVOKE.IBF_sCopy(swigCPtr, IBF.getCPtr(arg0), arg1);
    return ret;
  }

  public virtual short sCopyAll(IBF arg0) {
    short ret = renlalio_corePINVOKE.IBF_sCopyAll(swigCPtr, IBF.getCPtr(arg0));
    return ret;
  }

  public virtual short sCopyEx(IBF arg0, Int64 arg1, bool arg2, bool arg3) {
    short ret = renlalio_corePINVOKE.IBF_sCopyEx(swigCPtr, IBF.getCPtr(arg0), arg1, arg2, arg3);
    return ret;
  }

  /// <summary>
  /// Static counterpart of the copy methods, working on two names instead of handles.
  /// </summary>
  public static short sCopyFile(string arg0, string arg1) {
    short ret = renlalio_corePINVOKE.IBF_sCopyFile(arg0, arg1);
    return ret;
  }

  public virtual short sCopyProg(IBF arg0, Int64 arg1) {
    short ret = renlalio_corePINVOKE.IBF_sCopyProg(swigCPtr, IBF.getCPtr(arg0), arg1);
    return ret;
  }

  public virtual short sDirectCompare(IBF arg0, int arg1) {
    short ret = renlalio_corePINVOKE.IBF_sDirectCompare(swigCPtr, IBF.getCPtr(arg0), arg1);
    return ret;
  }

  public virtual short sDiscard() {
    short ret = renlalio_corePINVOKE.IBF_sDiscard(swigCPtr);
    return ret;
  }

  public virtual void SetLocked(bool arg0) {
    renlalio_corePINVOKE.IBF_SetLocked(swigCPtr, arg0);
  }

  /// <summary>
  /// Offset and result are int. xSeek takes and returns Int64, so positions past the int range need
  /// xSeek.
  /// </summary>
  public virtual int lSeek(int arg0, BF_SEEK arg1) {
    int ret = renlalio_corePINVOKE.IBF_lSeek(swigCPtr, arg0, (int)arg1);
    return ret;
  }

  /// <summary>
  /// BF_SEEK crosses as an int, as in lSeek.
  /// </summary>
  public virtual Int64 xSeek(Int64 arg0, BF_SEEK arg1) {
    Int64 ret = renlalio_corePINVOKE.IBF_xSeek(swigCPtr, arg0, (int)arg1);
    return ret;
  }

  public virtual short sEndComp() {
    short ret = renlalio_corePINVOKE.IBF_sEndComp(swigCPtr);
    return ret;
  }

  /// <summary>
  /// BF_ON_DELETE is passed as its int value.
  /// </summary>
  public virtual void SetDestroy(BF_ON_DELETE arg0) {
    renlalio_corePINVOKE.IBF_SetDestroy(swigCPtr, (int)arg0);
  }

  public virtual short sFlush() {
    short ret = renlalio_corePINVOKE.IBF_sFlush(swigCPtr);
    return ret;
  }

  public virtual short sInheritBuff(short arg0) {
    short ret = renlalio_corePINVOKE.IBF_sInheritBuff(swigCPtr, arg0);
    return ret;
  }

  public virtual short sInheritComp() {
    short ret = renlalio_corePINVOKE.IBF_sInheritComp(swigCPtr);
    return ret;
  }

  public virtual short sInheritTrans() {
    short ret = renlalio_corePINVOKE.IBF_sInheritTrans(swigCPtr);
    return ret;
  }

  public virtual bool bQueryWrite() {
    bool ret = renlalio_corePINVOKE.IBF_bQueryWrite(swigCPtr);
    return ret;
  }

  public virtual bool bQueryRead() {
    bool ret = renlalio_corePINVOKE.IBF_bQueryRead(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Takes the same arguments as lRead but returns a short instead of an int.
  /// </summary>
  public virtual short sRead(IntPtr arg0, int arg1) {
    short ret = renlalio_corePINVOKE.IBF_sRead(swigCPtr, arg0, arg1);
    return ret;
  }

  /// <summary>
  /// arg0 is a wrapper around a char** and crosses only as its handle.
  /// </summary>
  public virtual short sReadGString(SWIGTYPE_p_p_char arg0) {
    short ret = renlalio_corePINVOKE.IBF_sReadGString(swigCPtr, SWIGTYPE_p_p_char.getCPtr(arg0));
    return ret;
  }

  /// <summary>
  /// The BF_Table wrapper crosses as its handle. sWriteTable passes its argument the same way.
  /// </summary>
  public virtual short sReadTable(BF_Table arg0) {
    short ret = renlalio_corePINVOKE.IBF_sReadTable(swigCPtr, BF_Table.getCPtr(arg0));
    return ret;
  }

  public virtual short sSetLevelComp(BF_COMPRESS arg0) {
    short ret = renlalio_corePINVOKE.IBF_sSetLevelComp(swigCPtr, (int)arg0);
    return ret;
  }

  /// <summary>
  /// Takes int arguments. sStartReadDecompX takes the Int64 form.
  /// </summary>
  public virtual short sStartReadDecomp(int arg0, int arg1) {
    short ret = renlalio_corePINVOKE.IBF_sStartReadDecomp(swigCPtr, arg0, arg1);
    return ret;
  }

  public virtual short sStartReadDecompX(Int64 arg0, Int64 arg1) {
    short ret = renlalio_corePINVOKE.IBF_sStartReadDecompX(swigCPtr, arg0, arg1);
    return ret;
  }

  public virtual short sStartWriteComp() {
    short ret = renlalio_corePINVOKE.IBF_sStartWriteComp(swigCPtr);
    return ret;
  }

  public static short sUnCompressFile(string arg0, string arg1) {
    short ret = renlalio_corePINVOKE.IBF_sUnCompressFile(arg0, arg1);
    return ret;
  }

  public virtual short sUnCompressFileDirect(IBF arg0) {
    short ret = renlalio_corePINVOKE.IBF_sUnCompressFileDirect(swigCPtr, IBF.getCPtr(arg0));
    return ret;
  }

  public virtual short sUnInherit() {
    short ret = renlalio_corePINVOKE.IBF_sUnInherit(swigCPtr);
    return ret;
  }

  public virtual short sWrite(IntPtr arg0, int arg1) {
    short ret = renlalio_corePINVOKE.IBF_sWrite(swigCPtr, arg0, arg1);
    return ret;
  }

  public virtual short sWriteGString(string arg0) {
    short ret = renlalio_corePINVOKE.IBF_sWriteGString(swigCPtr, arg0);
    return ret;
  }

  public virtual short sWriteTable(BF_Table arg0) {
    short ret = renlalio_corePINVOKE.IBF_sWriteTable(swigCPtr, BF_Table.getCPtr(arg0));
    return ret;
  }

  public virtual short sWriteZ(string arg0) {
    short ret = renlalio_corePINVOKE.IBF_sWriteZ(swigCPtr, arg0);
    return ret;
  }

  public virtual string pcName() {
    string ret = renlalio_corePINVOKE.IBF_pcName(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns an int position. xTell returns the Int64 form.
  /// </summary>
  public virtual int lTell() {
    int ret = renlalio_corePINVOKE.IBF_lTell(swigCPtr);
    return ret;
  }

  public virtual Int64 xTell() {
    Int64 ret = renlalio_corePINVOKE.IBF_xTell(swigCPtr);
    return ret;
  }

  public virtual Int64 xLength() {
    Int64 ret = renlalio_corePINVOKE.IBF_xLength(swigCPtr);
    return ret;
  }

  public virtual int lWrite(IntPtr arg0, int arg1) {
    int ret = renlalio_corePINVOKE.IBF_lWrite(swigCPtr, arg0, arg1);
    return ret;
  }

  /// <summary>
  /// Three overloads map to the native entry points with suffixes __SWIG_0 to __SWIG_2. This
  /// instance form uses the handle, while the static forms take a string.
  /// </summary>
  public virtual uint ulCRC(Int64 arg0, uint arg1) {
    uint ret = renlalio_corePINVOKE.IBF_ulCRC__SWIG_0(swigCPtr, arg0, arg1);
    return ret;
  }

  /// <summary>
  /// arg2 is passed by ref, so the native side can write a value back to the caller.
  /// </summary>
  public static uint ulCRC(string arg0, uint arg1, ref short arg2) {
    uint ret = renlalio_corePINVOKE.IBF_ulCRC__SWIG_1(arg0, arg1, ref arg2);
    return ret;
  }

  public static uint ulCRC(string arg0, Int64 arg1, uint arg2, ref short arg3) {
    uint ret = renlalio_corePINVOKE.IBF_ulCRC__SWIG_2(arg0, arg1, arg2, ref arg3);
    return ret;
  }

  /// <summary>
  /// These delegate types fix the callback signatures that ipCreateStream accepts.
  /// </summary>
  public delegate void DestroyStreamCallback(IntPtr p1);
  public delegate short QueryStreamCallback(IntPtr p1, UTF8RefString p2, IntPtr p3);
  public delegate short ReadStreamCallback(IntPtr p1, IntPtr p2, IntPtr p3);
  public delegate short WriteStreamCallback(IntPtr p1, int p2, IntPtr p3);
}

}
