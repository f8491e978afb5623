/*
 * Wraps a native serialisable object and is the root of the IOBJ_ITEM chain: it holds the
 * ownership flag, the finalizer and IDisposable. Its methods load or store the object in a form
 * chosen by SEROBJ_TYPE, or report native flags for type support, references and containment.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixritra.Engine.Core.SWIG {
public class IOBJ_SER : IDisposable {
  internal HandleRef swigCPtr;
  /// <summary>
  /// Protected so that derived wrappers such as IOBJ_ITEM read and clear this same flag in their
  /// own Dispose.
  /// </summary>
  protected bool swigCMemOwn;

  public IOBJ_SER(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IOBJ_SER obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IOBJ_SER() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The flag is cleared first, so a repeated Dispose after the throw zeroes the handle
          // instead.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual bool bSupportType_SER() {
    bool ret = renlalio_corePINVOKE.IOBJ_SER_bSupportType_SER(swigCPtr);
    return ret;
  }

  public virtual bool bHasReferences_SER() {
    bool ret = renlalio_corePINVOKE.IOBJ_SER_bHasReferences_SER(swigCPtr);
    return ret;
  }

  public virtual bool bContained_SER() {
    bool ret = renlalio_corePINVOKE.IOBJ_SER_bContained_SER(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The members take the values 0, 1 and 2 in declaration order, and those ints are what native
  /// code receives, so reordering them changes the meaning sent; SEROBJ_TYPE_SBF, for example, goes
  /// out as 2.
  /// </summary>
  public enum SEROBJ_TYPE {
    SEROBJ_TYPE_META,
    SEROBJ_TYPE_BF,
    SEROBJ_TYPE_SBF
  }

  public virtual short sLoad_SER(IOBJ_SER.SEROBJ_TYPE eType, IntPtr pObj) {
    short ret = renlalio_corePINVOKE.IOBJ_SER_sLoad_SER(swigCPtr, (int)eType, pObj);
    return ret;
  }

  public virtual short sStore_SER(IOBJ_SER.SEROBJ_TYPE eType, IntPtr pObj, bool bAskUser) {
    // bAskUser is forwarded as is, and the short status comes straight from native code.
    short ret = renlalio_corePINVOKE.IOBJ_SER_sStore_SER(swigCPtr, (int)eType, pObj, bAskUser);
    return ret;
  }

}
}
