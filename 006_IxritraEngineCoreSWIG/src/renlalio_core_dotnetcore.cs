/*
 * Wraps four native classes for .NET. Each wrapper holds a native pointer in a HandleRef and
 * forwards every method to the matching renlalio_corePINVOKE entry point; instance methods pass
 * their own pointer first. Native factories return raw pointers, which become wrappers only when
 * non-zero, and those wrappers are built as non-owning, so Dispose and the finalizer only drop the
 * handle. Wrapper arguments cross as handles through each class's static getCPtr, which maps null
 * to a zero pointer. Results come back as a status short, through ref parameters, or in
 * caller-supplied wrapper objects that the native side fills.
 */
namespace Ixritra.Engine.Core.SWIG {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native surface model whose items are addressed by Guid. Most calls return the native
/// status short unchanged, so callers must check it themselves.
/// </summary>
public class IGeoSurfaceModel : IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the garbage collector cannot collect the
  /// wrapper while a P/Invoke call using it is still in progress. Dispose replaces it with a zero
  /// handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set only by the constructor and cleared by Dispose. Every factory and accessor in this
  /// document passes false, so wrappers they return do not claim the native object.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Accepts any pointer without checking it. A zero pointer would be forwarded to every instance
  /// call unchanged.
  /// </summary>
  public IGeoSurfaceModel(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets callers pass null wherever a wrapper argument is expected; the native side then receives
  /// a zero pointer.
  /// </summary>
  public static HandleRef getCPtr(IGeoSurfaceModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~IGeoSurfaceModel() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Stops the finalizer from calling Dispose(false) a second time on a handle that is already
    // cleared.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locks on the instance so an explicit Dispose and the finalizer cannot interleave. If the
  /// wrapper claims ownership, it clears the flag and throws, leaving the handle set; otherwise it
  /// zeroes the handle. The native object is not released on either path.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // An already-zero handle makes repeated Dispose calls do nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        // Only the managed reference is dropped, so the native object lives on. Any later call on
        // this wrapper sends a zero pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The enum crosses as its int value. A zero native pointer gives null, so callers must
  /// null-check before use; a non-null result is non-owning.
  /// </summary>
  public static IGeoSurfaceModel ipCreate(string pcSurfaceFile, GEOSURFACEMODEL_CREATE_MODE createMode) {
    IntPtr cPtr = renlalio_corePINVOKE.IGeoSurfaceModel_ipCreate__SWIG_0(pcSurfaceFile, (int)createMode);
    IGeoSurfaceModel ret = (cPtr == IntPtr.Zero) ? null : new IGeoSurfaceModel(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Maps to a separate native entry point that also takes bAllowFileNotFound. The two-argument
  /// overload leaves that choice to the native side.
  /// </summary>
  public static IGeoSurfaceModel ipCreate(string pcSurfaceFile, GEOSURFACEMODEL_CREATE_MODE createMode, bool bAllowFileNotFound) {
    IntPtr cPtr = renlalio_corePINVOKE.IGeoSurfaceModel_ipCreate__SWIG_1(pcSurfaceFile, (int)createMode, bAllowFileNotFound);
    IGeoSurfaceModel ret = (cPtr == IntPtr.Zero) ? null : new IGeoSurfaceModel(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Static: works on two file paths and needs no model instance.
  /// </summary>
  public static short sSaveAs(string pcSurfaceFileSource, string pcSurfaceFileDestination) {
    short ret = renlalio_corePINVOKE.IGeoSurfaceModel_sSaveAs(pcSurfaceFileSource, pcSurfaceFileDestination);
    return ret;
  }

  /// <summary>
  /// The native side writes the new item's id into returnedItemGUID; the short is only the status.
  /// </summary>
  public virtual short sAddGrid(string pcGridFile, ref System.Guid returnedItemGUID) {
    short ret = renlalio_corePINVOKE.IGeoSurfaceModel_sAddGrid(swigCPtr, pcGridFile, ref returnedItemGUID);
    return ret;
  }

  /// <summary>
  /// Item ids are written into the caller's ItemGUIDs object, which must be created beforehand.
  /// Passing null sends a zero pointer.
  /// </summary>
  public virtual short sAddGOCAD(string pcGOCADFile, bool invertZ, ItemGUIDs returnedItemGUIDs) {
    short ret = renlalio_corePINVOKE.IGeoSurfaceModel_sAddGOCAD(swigCPtr, pcGOCADFile, invertZ, ItemGUIDs.getCPtr(returnedItemGUIDs));
    // A native exception captured by the bridge during the call is rethrown here in managed code,
    // so this method can throw as well as return a status.
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual short sAddDXF(string pcDXFFile, ItemGUIDs returnedItemGUIDs) {
    short ret = renlalio_corePINVOKE.IGeoSurfaceModel_sAddDXF(swigCPtr, pcDXFFile, ItemGUIDs.getCPtr(returnedItemGUIDs));
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both overloads go to distinct native entry points. The one without notifyObservers leaves that
  /// behaviour to the native side.
  /// </summary>
  public virtual short sRemoveItem(System.Guid itemGUID, bool notifyObservers) {
    short ret = renlalio_corePINVOKE.IGeoSurfaceModel_sRemoveItem__SWIG_0(swigCPtr, itemGUID, notifyObservers);
    return ret;
  }

  public virtual short sRemoveItem(System.Guid itemGUID) {
    short ret = renlalio_corePINVOKE.IGeoSurfaceModel_sRemoveItem__SWIG_1(swigCPtr, itemGUID);
    return ret;
  }

  /// <summary>
  /// Returns the native answer directly as bool, without a status code.
  /// </summary>
  public virtual bool DoesItemExist(System.Guid itemGUID) {
    bool ret = renlalio_corePINVOKE.IGeoSurfaceModel_DoesItemExist(swigCPtr, itemGUID);
    return ret;
  }

  public virtual short sGetItems(ItemGUIDs returnedItemGUIDs) {
    short ret = renlalio_corePINVOKE.IGeoSurfaceModel_sGetItems(swigCPtr, ItemGUIDs.getCPtr(returnedItemGUIDs));
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks an item up by name. The id comes back through itemGUID, and the short reports the
  /// outcome.
  /// </summary>
  public virtual short sGetItemGUID(string szItemName, ref System.Guid itemGUID) {
    short ret = renlalio_corePINVOKE.IGeoSurfaceModel_sGetItemGUID(swigCPtr, szItemName, ref itemGUID);
    return ret;
  }

  /// <summary>
  /// Fills the caller's GeoSurfaceProperties object rather than returning a new one.
  /// sSetItemProperties below sends such an object the other way.
  /// </summary>
  public virtual short sGetItemProperties(System.Guid itemGUID, GeoSurfaceProperties returnedItemProperties) {
    short ret = renlalio_corePINVOKE.IGeoSurfaceModel_sGetItemProperties(swigCPtr, itemGUID, GeoSurfaceProperties.getCPtr(returnedItemProperties));
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual short sSetItemProperties(System.Guid itemGUID, GeoSurfaceProperties itemProperties) {
    short ret = renlalio_corePINVOKE.IGeoSurfaceModel_sSetItemProperties(swigCPtr, itemGUID, GeoSurfaceProperties.getCPtr(itemProperties));
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Per-item queries take a Guid; the parameterless overloads further down query the whole model
  /// through separate native entry points.
  /// </summary>
  public virtual bool IsClosed(System.Guid itemGUID) {
    bool ret = renlalio_corePINVOKE.IGeoSurfaceModel_IsClosed__SWIG_0(swigCPtr, itemGUID);
    return ret;
  }

  public virtual double GetArea(System.Guid itemGUID) {
    double ret = renlalio_corePINVOKE.IGeoSurfaceModel_GetArea__SWIG_0(swigCPtr, itemGUID);
    return ret;
  }

  public virtual double GetVolume(System.Guid itemGUID) {
    double ret = renlalio_corePINVOKE.IGeoSurfaceModel_GetVolume__SWIG_0(swigCPtr, itemGUID);
    return ret;
  }

  /// <summary>
  /// All six bounds are written through the ref parameters; nothing is returned.
  /// </summary>
  public virtual void GetExtents(System.Guid itemGUID, ref double minX, ref double minY, ref double minZ, ref double maxX, ref double maxY, ref double maxZ) {
    renlalio_corePINVOKE.IGeoSurfaceModel_GetExtents__SWIG_0(swigCPtr, itemGUID, ref minX, ref minY, ref minZ, ref maxX, ref maxY, ref maxZ);
  }

  public virtual bool AreGeometriesEqual(System.Guid itemGUID1, System.Guid itemGUID2) {
    bool ret = renlalio_corePINVOKE.IGeoSurfaceModel_AreGeometriesEqual(swigCPtr, itemGUID1, itemGUID2);
    return ret;
  }

  public virtual bool IsClosed() {
    bool ret = renlalio_corePINVOKE.IGeoSurfaceModel_IsClosed__SWIG_1(swigCPtr);
    return ret;
  }

  public virtual double GetArea() {
    double ret = renlalio_corePINVOKE.IGeoSurfaceModel_GetArea__SWIG_1(swigCPtr);
    return ret;
  }

  public virtual double GetVolume() {
    double ret = renlalio_corePINVOKE.IGeoSurfaceModel_GetVolume__SWIG_1(swigCPtr);
    return ret;
  }

  public virtual void GetExtents(ref double minX, ref double minY, ref double minZ, ref double maxX, ref double maxY, ref double maxZ) {
    renlalio_corePINVOKE.IGeoSurfaceModel_GetExtents__SWIG_1(swigCPtr, ref minX, ref minY, ref minZ, ref maxX, ref maxY, ref maxZ);
  }

  /// <summary>
  /// Builds a native intersection helper for one item, returned non-owning and null on a zero
  /// pointer. It is the input the two intersection tests below expect.
  /// </summary>
  public virtual IGeoSurfaceComputeIntersections ipCreateComputeIntersections(System.Guid itemGUID) {
    IntPtr cPtr = renlalio_corePINVOKE.IGeoSurfaceModel_ipCreateComputeIntersections(swigCPtr, itemGUID);
    IGeoSurfaceComputeIntersections ret = (cPtr == IntPtr.Zero) ? null : new IGeoSurfaceComputeIntersections(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The test result comes back in bIntersects; the returned short is only the call status.
  /// </summary>
  public virtual short sDoesItemIntersectWith(System.Guid itemGUID1, IGeoSurfaceComputeIntersections ipOtherItem, ref bool bIntersects) {
    short ret = renlalio_corePINVOKE.IGeoSurfaceModel_sDoesItemIntersectWith(swigCPtr, itemGUID1, IGeoSurfaceComputeIntersections.getCPtr(ipOtherItem), ref bIntersects);
    return ret;
  }

  /// <summary>
  /// Takes two helper objects from ipCreateComputeIntersections; a null helper is sent as a zero
  /// pointer.
  /// </summary>
  public virtual short sIsItemBetweenOrIntersectsAny(System.Guid itemGUID1, IGeoSurfaceComputeIntersections ipItem1, IGeoSurfaceComputeIntersections ipItem2, ref bool bInBetweenOrIntersectsAny) {
    short ret = renlalio_corePINVOKE.IGeoSurfaceModel_sIsItemBetweenOrIntersectsAny(swigCPtr, itemGUID1, IGeoSurfaceComputeIntersections.getCPtr(ipItem1), IGeoSurfaceComputeIntersections.getCPtr(ipItem2), ref bInBetweenOrIntersectsAny);
    return ret;
  }

  public virtual short sSetIPJ(IIPJ ipIPJ) {
    short ret = renlalio_corePINVOKE.IGeoSurfaceModel_sSetIPJ(swigCPtr, IIPJ.getCPtr(ipIPJ));
    return ret;
  }

  /// <summary>
  /// The caller supplies the IIPJ object that the native call fills.
  /// </summary>
  public virtual short sGetIPJ(IIPJ ipIPJ) {
    short ret = renlalio_corePINVOKE.IGeoSurfaceModel_sGetIPJ(swigCPtr, IIPJ.getCPtr(ipIPJ));
    return ret;
  }

  public virtual short sReproject(IIPJ ipIPJ) {
    short ret = renlalio_corePINVOKE.IGeoSurfaceModel_sReproject(swigCPtr, IIPJ.getCPtr(ipIPJ));
    return ret;
  }

  /// <summary>
  /// Forwards to the native destroy call but leaves swigCPtr unchanged, so later calls on this
  /// wrapper still pass the same pointer.
  /// </summary>
  public virtual void Destroy() {
    renlalio_corePINVOKE.IGeoSurfaceModel_Destroy(swigCPtr);
  }

  /// <summary>
  /// One of the methods that rethrows a pending native exception after the call.
  /// </summary>
  public virtual short sWriteXML(string fileName, bool includeValidation) {
    short ret = renlalio_corePINVOKE.IGeoSurfaceModel_sWriteXML(swigCPtr, fileName, includeValidation);
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
namespace Ixritra.Engine.Core.SWIG {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native grid. Static members work on file paths or create grids; instance members act on
/// the wrapped grid.
/// </summary>
public class IGrid : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IGrid(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IGrid obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IGrid() {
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
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Returns null on a zero native pointer; otherwise a non-owning wrapper.
  /// </summary>
  public static IGrid ipCreateFile(short arg0, string arg1, IMG_FILE_MODE arg2) {
    IntPtr cPtr = renlalio_corePINVOKE.IGrid_ipCreateFile(arg0, arg1, (int)arg2);
    IGrid ret = (cPtr == IntPtr.Zero) ? null : new IGrid(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The only grid factory here that checks for a pending native exception. The wrapper is built
  /// first, so if the check throws, that wrapper is discarded.
  /// </summary>
  public static IGrid ipCreateNewFile(short gsType, short gridOrientationKX, int nY, int nX, string filePath) {
    IntPtr cPtr = renlalio_corePINVOKE.IGrid_ipCreateNewFile(gsType, gridOrientationKX, nY, nX, filePath);
    IGrid ret = (cPtr == IntPtr.Zero) ? null : new IGrid(cPtr, false);
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The existing grid travels as its handle; null becomes a zero pointer.
  /// </summary>
  public static IGrid ipCreateOutFile(short arg0, string arg1, IGrid arg2) {
    IntPtr cPtr = renlalio_corePINVOKE.IGrid_ipCreateOutFile(arg0, arg1, IGrid.getCPtr(arg2));
    IGrid ret = (cPtr == IntPtr.Zero) ? null : new IGrid(cPtr, false);
    return ret;
  }

  public static IGrid ipCreateMosaic(string arg0, string arg1, string arg2, IIPJ arg3, double arg4) {
    IntPtr cPtr = renlalio_corePINVOKE.IGrid_ipCreateMosaic(arg0, arg1, arg2, IIPJ.getCPtr(arg3), arg4);
    IGrid ret = (cPtr == IntPtr.Zero) ? null : new IGrid(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Static file-to-file operation; only the status short comes back.
  /// </summary>
  public static short sReprojectAndWindow(string arg0, string arg1, IIPJ arg2, double arg3, double arg4, double arg5, double arg6) {
    short ret = renlalio_corePINVOKE.IGrid_sReprojectAndWindow(arg0, arg1, IIPJ.getCPtr(arg2), arg3, arg4, arg5, arg6);
    return ret;
  }

  public static short sReprojectReInterpolateAndWindow(string arg0, string arg1, IIPJ arg2, double arg3, double arg4, double arg5, double arg6, double arg7, double arg8) {
    short ret = renlalio_corePINVOKE.IGrid_sReprojectReInterpolateAndWindow(arg0, arg1, IIPJ.getCPtr(arg2), arg3, arg4, arg5, arg6, arg7, arg8);
    return ret;
  }

  public static short sResample(string arg0, string arg1, double arg2, double arg3, double arg4, double arg5, int arg6, int arg7) {
    short ret = renlalio_corePINVOKE.IGrid_sResample(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
    return ret;
  }

  /// <summary>
  /// Passes the two vector wrappers as handles and rethrows any pending native exception.
  /// </summary>
  public static short sMath(string arg0, VectorOfStrings arg1, VectorOfIGrids arg2) {
    short ret = renlalio_corePINVOKE.IGrid_sMath(arg0, VectorOfStrings.getCPtr(arg1), VectorOfIGrids.getCPtr(arg2));
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static short sClipToPolygon(string arg0, IPPLY arg1, bool arg2, string arg3) {
    short ret = renlalio_corePINVOKE.IGrid_sClipToPolygon(arg0, IPPLY.getCPtr(arg1), arg2, arg3);
    return ret;
  }

  public static short sReproject(string arg0, string arg1, IIPJ arg2) {
    short ret = renlalio_corePINVOKE.IGrid_sReproject(arg0, arg1, IIPJ.getCPtr(arg2));
    return ret;
  }

  public static short sWriteGridInfoToTextFile(string pcGrid, string pcFile) {
    short ret = renlalio_corePINVOKE.IGrid_sWriteGridInfoToTextFile(pcGrid, pcFile);
    return ret;
  }

  public virtual void Destroy() {
    renlalio_corePINVOKE.IGrid_Destroy(swigCPtr);
  }

  /// <summary>
  /// Returns the raw native pointer unwrapped, so nothing on the managed side tracks its lifetime.
  /// </summary>
  public virtual IntPtr pGetInternal() {
    IntPtr ret = renlalio_corePINVOKE.IGrid_pGetInternal(swigCPtr);
    return ret;
  }

  public virtual short sGetIPJ(IIPJ arg0) {
    short ret = renlalio_corePINVOKE.IGrid_sGetIPJ(swigCPtr, IIPJ.getCPtr(arg0));
    return ret;
  }

  /// <summary>
  /// Fills a caller-supplied IPG, whereas GetActualPager below wraps the pointer the native grid
  /// returns.
  /// </summary>
  public virtual short sGetCopyOfUnderlyingPager(IPG destination) {
    short ret = renlalio_corePINVOKE.IGrid_sGetCopyOfUnderlyingPager(swigCPtr, IPG.getCPtr(destination));
    return ret;
  }

  /// <summary>
  /// The result is non-owning and is null when the native side returns zero.
  /// </summary>
  public virtual IPG GetActualPager() {
    IntPtr cPtr = renlalio_corePINVOKE.IGrid_GetActualPager(swigCPtr);
    IPG ret = (cPtr == IntPtr.Zero) ? null : new IPG(cPtr, false);
    return ret;
  }

  public virtual short sGetMETA(IMETA arg0) {
    short ret = renlalio_corePINVOKE.IGrid_sGetMETA(swigCPtr, IMETA.getCPtr(arg0));
    return ret;
  }

  public virtual short sSetMETA(IMETA arg0) {
    short ret = renlalio_corePINVOKE.IGrid_sSetMETA(swigCPtr, IMETA.getCPtr(arg0));
    return ret;
  }

  public virtual short sQueryKX() {
    short ret = renlalio_corePINVOKE.IGrid_sQueryKX(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The two overloads take different argument types and map to separate native entry points.
  /// </summary>
  public virtual short sStatistics(IMG_STAT arg0, IMG_STAT_MODE arg1) {
    short ret = renlalio_corePINVOKE.IGrid_sStatistics__SWIG_0(swigCPtr, IMG_STAT.getCPtr(arg0), (int)arg1);
    return ret;
  }

  public virtual short sStatistics(IST arg0) {
    short ret = renlalio_corePINVOKE.IGrid_sStatistics__SWIG_1(swigCPtr, IST.getCPtr(arg0));
    return ret;
  }

  public virtual short sQueryRender() {
    short ret = renlalio_corePINVOKE.IGrid_sQueryRender(swigCPtr);
    return ret;
  }

  public virtual short sGetDefITR(IITR arg0) {
    short ret = renlalio_corePINVOKE.IGrid_sGetDefITR(swigCPtr, IITR.getCPtr(arg0));
    return ret;
  }

  public virtual short sSetDefITR(IITR arg0) {
    short ret = renlalio_corePINVOKE.IGrid_sSetDefITR(swigCPtr, IITR.getCPtr(arg0));
    return ret;
  }

  public virtual short sGridEdgePPLY(int arg0, IPPLY arg1) {
    short ret = renlalio_corePINVOKE.IGrid_sGridEdgePPLY(swigCPtr, arg0, IPPLY.getCPtr(arg1));
    return ret;
  }

  public virtual short sInherit(IIPJ arg0, double arg1, double arg2) {
    short ret = renlalio_corePINVOKE.IGrid_sInherit__SWIG_0(swigCPtr, IIPJ.getCPtr(arg0), arg1, arg2);
    return ret;
  }

  /// <summary>
  /// This overload takes its source from another grid's handle instead of explicit values.
  /// </summary>
  public virtual short sInherit(IGrid src) {
    short ret = renlalio_corePINVOKE.IGrid_sInherit__SWIG_1(swigCPtr, IGrid.getCPtr(src));
    return ret;
  }

  public virtual short sCopy(IGrid arg0) {
    short ret = renlalio_corePINVOKE.IGrid_sCopy(swigCPtr, IGrid.getCPtr(arg0));
    return ret;
  }

  public virtual short sSetIPJ(IIPJ arg0) {
    short ret = renlalio_corePINVOKE.IGrid_sSetIPJ(swigCPtr, IIPJ.getCPtr(arg0));
    return ret;
  }

  public virtual short sSetPager(IPG source) {
    short ret = renlalio_corePINVOKE.IGrid_sSetPager(swigCPtr, IPG.getCPtr(source));
    return ret;
  }

  /// <summary>
  /// Column and row counts come back as int straight from the native grid.
  /// </summary>
  public virtual int lNX() {
    int ret = renlalio_corePINVOKE.IGrid_lNX(swigCPtr);
    return ret;
  }

  public virtual int lNY() {
    int ret = renlalio_corePINVOKE.IGrid_lNY(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Five values are written through the refs; sSetInfo sends the same five by value.
  /// </summary>
  public virtual short sGetInfo(ref double arg0, ref double arg1, ref double arg2, ref double arg3, ref double arg4) {
    short ret = renlalio_corePINVOKE.IGrid_sGetInfo(swigCPtr, ref arg0, ref arg1, ref arg2, ref arg3, ref arg4);
    return ret;
  }

  public virtual short sSetInfo(double arg0, double arg1, double arg2, double arg3, double arg4) {
    short ret = renlalio_corePINVOKE.IGrid_sSetInfo(swigCPtr, arg0, arg1, arg2, arg3, arg4);
    return ret;
  }

  /// <summary>
  /// The caller's IVV is passed as a handle for the native read.
  /// </summary>
  public virtual short sReadX(int arg0, int arg1, int arg2, IVV arg3) {
    short ret = renlalio_corePINVOKE.IGrid_sReadX(swigCPtr, arg0, arg1, arg2, IVV.getCPtr(arg3));
    return ret;
  }

  public virtual short sReadY(int arg0, int arg1, int arg2, IVV arg3) {
    short ret = renlalio_corePINVOKE.IGrid_sReadY(swigCPtr, arg0, arg1, arg2, IVV.getCPtr(arg3));
    return ret;
  }

  public virtual short sElementType() {
    short ret = renlalio_corePINVOKE.IGrid_sElementType(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The value at the given position is written into arg2; the short is the status.
  /// </summary>
  public virtual short sGetZ(double arg0, double arg1, ref double arg2) {
    short ret = renlalio_corePINVOKE.IGrid_sGetZ(swigCPtr, arg0, arg1, ref arg2);
    return ret;
  }

  public virtual short sGetZVV(IVV arg0, IVV arg1, IVV arg2) {
    short ret = renlalio_corePINVOKE.IGrid_sGetZVV(swigCPtr, IVV.getCPtr(arg0), IVV.getCPtr(arg1), IVV.getCPtr(arg2));
    return ret;
  }

  public virtual short sMinMaxPolygon(IPPLY arg0, int arg1, ref double arg2, ref double arg3) {
    short ret = renlalio_corePINVOKE.IGrid_sMinMaxPolygon(swigCPtr, IPPLY.getCPtr(arg0), arg1, ref arg2, ref arg3);
    return ret;
  }

  public virtual short sGetTrend(ITrend ipTrend, int trendType, int maxPoints) {
    short ret = renlalio_corePINVOKE.IGrid_sGetTrend(swigCPtr, ITrend.getCPtr(ipTrend), trendType, maxPoints);
    return ret;
  }

  public virtual short sRemoveTrend(ITrend ipTrend) {
    short ret = renlalio_corePINVOKE.IGrid_sRemoveTrend(swigCPtr, ITrend.getCPtr(ipTrend));
    return ret;
  }

  public virtual short sAddTrend(ITrend ipTrend) {
    short ret = renlalio_corePINVOKE.IGrid_sAddTrend(swigCPtr, ITrend.getCPtr(ipTrend));
    return ret;
  }

  public virtual short sStatisticsPolygon(IPPLY arg0, int arg1, IST arg2) {
    short ret = renlalio_corePINVOKE.IGrid_sStatisticsPolygon(swigCPtr, IPPLY.getCPtr(arg0), arg1, IST.getCPtr(arg2));
    return ret;
  }

  /// <summary>
  /// Returns the value directly and reports the status through sCheckErr, the reverse of most
  /// methods here.
  /// </summary>
  public virtual int lGetCRC(ref short sCheckErr) {
    int ret = renlalio_corePINVOKE.IGrid_lGetCRC(swigCPtr, ref sCheckErr);
    return ret;
  }

  /// <summary>
  /// Passes all twelve arguments straight through in order; no managed checks are made.
  /// </summary>
  public virtual short sWind(string arg0, short arg1, double arg2, double arg3, double arg4, double arg5, double arg6, double arg7, double arg8, short arg9, int arg10, string arg11) {
    short ret = renlalio_corePINVOKE.IGrid_sWind(swigCPtr, arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11);
    return ret;
  }

  public virtual short sTransferPositionTo3DOrientation() {
    short ret = renlalio_corePINVOKE.IGrid_sTransferPositionTo3DOrientation(swigCPtr);
    return ret;
  }

  /// <summary>
  /// No status is returned, so the caller cannot tell whether it succeeded.
  /// </summary>
  public virtual void ResetStatistics() {
    renlalio_corePINVOKE.IGrid_ResetStatistics(swigCPtr);
  }

}

}
namespace Ixritra.Engine.Core.SWIG {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Exposes only static helpers plus a parameterless constructor; no instance method calls into
/// native code.
/// </summary>
public class IGS : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IGS(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IGS obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IGS() {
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
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Raw IntPtr buffers go straight to native code with no managed size or bounds checks, so the
  /// caller must ensure the buffers match the given count.
  /// </summary>
  public static void ConvertBuffer(IntPtr arg0, short arg1, IntPtr arg2, short arg3, int arg4) {
    renlalio_corePINVOKE.IGS_ConvertBuffer(arg0, arg1, arg2, arg3, arg4);
  }

  public static int Size(short arg0) {
    int ret = renlalio_corePINVOKE.IGS_Size(arg0);
    return ret;
  }

  public static float GetFloatDummy() {
    float ret = renlalio_corePINVOKE.IGS_GetFloatDummy();
    return ret;
  }

  public static double GetDoubleDummy() {
    double ret = renlalio_corePINVOKE.IGS_GetDoubleDummy();
    return ret;
  }

  /// <summary>
  /// The date is carried as a double; BreakDate takes such a value and writes year, month and day
  /// back through refs.
  /// </summary>
  public static double MakeDate(short year, short month, short day) {
    double ret = renlalio_corePINVOKE.IGS_MakeDate(year, month, day);
    return ret;
  }

  public static void BreakDate(double date, ref short year, ref short month, ref short day) {
    renlalio_corePINVOKE.IGS_BreakDate(date, ref year, ref month, ref day);
  }

  /// <summary>
  /// Enum arguments cross as int values, and arg5 is passed by ref so the native side can write
  /// into it.
  /// </summary>
  public static short sFindG(string arg0, string arg1, GS_FIND arg2, GS_DIRECTORY arg3, GS_NAME arg4, ref UTF8RefString arg5, int arg6) {
    short ret = renlalio_corePINVOKE.IGS_sFindG(arg0, arg1, (int)arg2, (int)arg3, (int)arg4, ref arg5, arg6);
    return ret;
  }

  /// <summary>
  /// This constructor creates the native object. Its destructor is not public, so the wrapper does
  /// not own it and Dispose only clears the handle.
  /// </summary>
  public IGS() : this(renlalio_corePINVOKE.new_IGS(), false) {
  }

}

}
namespace Ixritra.Engine.Core.SWIG {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native object created from a string through ipCreate. It offers the same IPJ and META
/// get/set pairs as the grid.
/// </summary>
public class IHGD : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IHGD(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IHGD obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IHGD() {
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
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Null on a zero native pointer; otherwise a non-owning wrapper.
  /// </summary>
  public static IHGD ipCreate(string arg0) {
    IntPtr cPtr = renlalio_corePINVOKE.IHGD_ipCreate(arg0);
    IHGD ret = (cPtr == IntPtr.Zero) ? null : new IHGD(cPtr, false);
    return ret;
  }

  public virtual void Destroy() {
    renlalio_corePINVOKE.IHGD_Destroy(swigCPtr);
  }

  /// <summary>
  /// Hands out the raw internal pointer with no wrapper around it.
  /// </summary>
  public virtual IntPtr pGetInternal() {
    IntPtr ret = renlalio_corePINVOKE.IHGD_pGetInternal(swigCPtr);
    return ret;
  }

  public virtual short sGetIPJ(IIPJ arg0) {
    short ret = renlalio_corePINVOKE.IHGD_sGetIPJ(swigCPtr, IIPJ.getCPtr(arg0));
    return ret;
  }

  public virtual short sSetIPJ(IIPJ arg0) {
    short ret = renlalio_corePINVOKE.IHGD_sSetIPJ(swigCPtr, IIPJ.getCPtr(arg0));
    return ret;
  }

  public virtual short sGetMETA(IMETA arg0) {
    short ret = renlalio_corePINVOKE.IHGD_sGetMETA(swigCPtr, IMETA.getCPtr(arg0));
    return ret;
  }

  public virtual short sSetMETA(IMETA arg0) {
    short ret = renlalio_corePINVOKE.IHGD_sSetMETA(swigCPtr, IMETA.getCPtr(arg0));
    return ret;
  }

  /// <summary>
  /// Static: takes a grid handle and a string rather than acting on this instance.
  /// </summary>
  public static short sGenerateIMG(IGrid arg0, string arg1) {
    short ret = renlalio_corePINVOKE.IHGD_sGenerateIMG(IGrid.getCPtr(arg0), arg1);
    return ret;
  }

  /// <summary>
  /// Fills the caller's HGD_INFO object and returns only the status.
  /// </summary>
  public virtual short sGetInfo(HGD_INFO arg0) {
    short ret = renlalio_corePINVOKE.IHGD_sGetInfo(swigCPtr, HGD_INFO.getCPtr(arg0));
    return ret;
  }

}

}
