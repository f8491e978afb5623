/*
 * Wraps a native geo string model held behind an unmanaged pointer and exposes its features,
 * sections and shapes through static calls into renlalio_corePINVOKE. Instances come from
 * ipCreate, which never gives the wrapper ownership, so disposing only clears the handle; the
 * native object is reached through Destroy, sClose and the other instance methods, each of which
 * passes swigCPtr. Features and sections are keyed by Guid, and shapes are added for a feature and
 * section pair. After calls whose native side can queue an error, that pending exception is
 * rethrown as a .NET exception.
 */
namespace Ixritra.Engine.Core.SWIG {

using System;
using System.Runtime.InteropServices;

public class IGeoStringModel : IDisposable {
  /// <summary>
  /// Held as a HandleRef so the wrapper stays reachable until each native call that receives it
  /// returns; Dispose replaces it with a zero handle.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for the native object; Dispose reads it to choose
  /// between throwing and just clearing the handle.
  /// </summary>
  protected bool swigCMemOwn;
  public IGeoStringModel(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so passing null to any method that calls getCPtr
  /// hands a null pointer to native code.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(IGeoStringModel obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path: runs Dispose(false) when Dispose was never called, or when it threw before
  /// SuppressFinalize was reached.
  /// </summary>
  ~IGeoStringModel() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Reached only if Dispose(true) returns normally; a throw leaves the finalizer registered.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the instance keeps an explicit Dispose and the finalizer from clearing the handle
    // at the same time.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // With ownership set, the flag is cleared before MethodAccessException is thrown and the
        // handle is left as is, so a second call finds the flag false and zeroes the handle;
        // without ownership the handle is zeroed at once and no native code is called.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// A zero pointer from native code gives null instead of a wrapper, so callers must check the
  /// result; a non-null wrapper is built with ownership false.
  /// </summary>
  public static IGeoStringModel ipCreate(string pcStringFile, GEOSTRINGMODEL_CREATE_MODE createMode) {
    IntPtr cPtr = renlalio_corePINVOKE.IGeoStringModel_ipCreate(pcStringFile, (int)createMode);
    IGeoStringModel ret = (cPtr == IntPtr.Zero) ? null : new IGeoStringModel(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Works on two file names alone, with no instance, and returns the native status code unchanged.
  /// </summary>
  public static short sSaveAs(string pcStringFileSource, string pcStringFileDestination) {
    short ret = renlalio_corePINVOKE.IGeoStringModel_sSaveAs(pcStringFileSource, pcStringFileDestination);
    return ret;
  }

  /// <summary>
  /// The handle is passed but not cleared here, so the wrapper still holds the same pointer after
  /// this returns.
  /// </summary>
  public virtual void Destroy() {
    renlalio_corePINVOKE.IGeoStringModel_Destroy(swigCPtr);
  }

  public virtual string getGeoStringfileName() {
    string ret = renlalio_corePINVOKE.IGeoStringModel_getGeoStringfileName(swigCPtr);
    return ret;
  }

  public virtual Guid GetGUID() {
    global::System.Guid ret = renlalio_corePINVOKE.IGeoStringModel_GetGUID(swigCPtr);
    return ret;
  }

  public virtual short sWriteXML(string fileName) {
    short ret = renlalio_corePINVOKE.IGeoStringModel_sWriteXML(swigCPtr, fileName);
    // Native code may queue an exception instead of returning normally; it is rethrown here, after
    // the call.
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsSnappingEnabled() {
    bool ret = renlalio_corePINVOKE.IGeoStringModel_IsSnappingEnabled(swigCPtr);
    return ret;
  }

  public virtual short sSetSnappingEnabled(bool enabled) {
    short ret = renlalio_corePINVOKE.IGeoStringModel_sSetSnappingEnabled(swigCPtr, enabled);
    return ret;
  }

  public virtual utf8str_vector GetFeatureNames() {
    // The vector wrapper is given ownership of the returned native vector, so disposing it is the
    // caller's job.
    utf8str_vector ret = new utf8str_vector(renlalio_corePINVOKE.IGeoStringModel_GetFeatureNames(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Returns the Guid exactly as native code hands it back; no managed check is made for an absent
  /// feature.
  /// </summary>
  public virtual Guid GetFeatureGuidOrNullIfNotExists(string name) {
    global::System.Guid ret = renlalio_corePINVOKE.IGeoStringModel_GetFeatureGuidOrNullIfNotExists(swigCPtr, name);
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool DoesFeatureExist(string name) {
    bool ret = renlalio_corePINVOKE.IGeoStringModel_DoesFeatureExist__SWIG_0(swigCPtr, name);
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the name overload, this overload makes no pending-exception check after the call.
  /// </summary>
  public virtual bool DoesFeatureExist(Guid guid) {
    bool ret = renlalio_corePINVOKE.IGeoStringModel_DoesFeatureExist__SWIG_1(swigCPtr, guid);
    return ret;
  }

  /// <summary>
  /// featureGUID is passed by reference, so native code can write a Guid back into the caller's
  /// variable; the short status is returned without interpretation.
  /// </summary>
  public virtual short sAddFeature(GeoStringFeatureProperties properties, ref global::System.Guid featureGUID) {
    short ret = renlalio_corePINVOKE.IGeoStringModel_sAddFeature(swigCPtr, GeoStringFeatureProperties.getCPtr(properties), ref featureGUID);
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual short sRemoveFeature(Guid featureGUID) {
    short ret = renlalio_corePINVOKE.IGeoStringModel_sRemoveFeature(swigCPtr, featureGUID);
    return ret;
  }

  public virtual short sGetFeatureProperties(Guid featureGUID, GeoStringFeatureProperties properties) {
    // The properties object is passed by pointer rather than returned, so the caller creates it
    // before the call; a null argument becomes a zero pointer through getCPtr.
    short ret = renlalio_corePINVOKE.IGeoStringModel_sGetFeatureProperties(swigCPtr, featureGUID, GeoStringFeatureProperties.getCPtr(properties));
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual short sUpdateFeatureProperties(Guid featureGUID, GeoStringFeatureProperties properties) {
    short ret = renlalio_corePINVOKE.IGeoStringModel_sUpdateFeatureProperties(swigCPtr, featureGUID, GeoStringFeatureProperties.getCPtr(properties));
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool FeatureHasShapes(Guid featureGUID) {
    bool ret = renlalio_corePINVOKE.IGeoStringModel_FeatureHasShapes(swigCPtr, featureGUID);
    return ret;
  }

  public virtual bool FeatureHasShapesNotOnASection(Guid featureGUID, string otherGeoStringFile) {
    bool ret = renlalio_corePINVOKE.IGeoStringModel_FeatureHasShapesNotOnASection(swigCPtr, featureGUID, otherGeoStringFile);
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual short sImportFeature(string otherGeoStringFile, string otherFeatureName) {
    short ret = renlalio_corePINVOKE.IGeoStringModel_sImportFeature(swigCPtr, otherGeoStringFile, otherFeatureName);
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual utf8str_vector GetSectionNames() {
    utf8str_vector ret = new utf8str_vector(renlalio_corePINVOKE.IGeoStringModel_GetSectionNames(swigCPtr), true);
    return ret;
  }

  public virtual bool DoesSectionExist(string name) {
    bool ret = renlalio_corePINVOKE.IGeoStringModel_DoesSectionExist__SWIG_0(swigCPtr, name);
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool DoesSectionExist(Guid guid) {
    bool ret = renlalio_corePINVOKE.IGeoStringModel_DoesSectionExist__SWIG_1(swigCPtr, guid);
    return ret;
  }

  /// <summary>
  /// Besides the bool result, native code can write a Guid into sectionGUID through the reference.
  /// </summary>
  public virtual bool DoesSectionExist(GeoStringSectionProperties properties, ref global::System.Guid sectionGUID) {
    bool ret = renlalio_corePINVOKE.IGeoStringModel_DoesSectionExist__SWIG_2(swigCPtr, GeoStringSectionProperties.getCPtr(properties), ref sectionGUID);
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Guid GetSectionGuidOrNullIfNotExists(string name) {
    global::System.Guid ret = renlalio_corePINVOKE.IGeoStringModel_GetSectionGuidOrNullIfNotExists(swigCPtr, name);
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual short sAddSection(GeoStringSectionProperties properties, ref global::System.Guid sectionGUID) {
    short ret = renlalio_corePINVOKE.IGeoStringModel_sAddSection(swigCPtr, GeoStringSectionProperties.getCPtr(properties), ref sectionGUID);
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual short sGetSectionProperties(Guid sectionGUID, GeoStringSectionProperties properties) {
    short ret = renlalio_corePINVOKE.IGeoStringModel_sGetSectionProperties(swigCPtr, sectionGUID, GeoStringSectionProperties.getCPtr(properties));
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual short sUpdateSectionProperties(Guid sectionGUID, GeoStringSectionProperties properties) {
    short ret = renlalio_corePINVOKE.IGeoStringModel_sUpdateSectionProperties(swigCPtr, sectionGUID, GeoStringSectionProperties.getCPtr(properties));
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual short sRemoveSection(Guid sectionGUID) {
    short ret = renlalio_corePINVOKE.IGeoStringModel_sRemoveSection(swigCPtr, sectionGUID);
    return ret;
  }

  public virtual uint GetNumberOfShapesForFeatureAndSection(Guid featureGUID, Guid sectionGUID) {
    uint ret = renlalio_corePINVOKE.IGeoStringModel_GetNumberOfShapesForFeatureAndSection(swigCPtr, featureGUID, sectionGUID);
    return ret;
  }

  public virtual bool DoesShapeExist(Guid guid) {
    bool ret = renlalio_corePINVOKE.IGeoStringModel_DoesShapeExist(swigCPtr, guid);
    return ret;
  }

  /// <summary>
  /// The shape is tied to both a feature Guid and a section Guid; the shapeGUID reference lets
  /// native code pass a Guid back to the caller.
  /// </summary>
  public virtual short sAddShape(Guid featureGUID, Guid sectionGUID, GeoStringShape shape, ref global::System.Guid shapeGUID) {
    short ret = renlalio_corePINVOKE.IGeoStringModel_sAddShape(swigCPtr, featureGUID, sectionGUID, GeoStringShape.getCPtr(shape), ref shapeGUID);
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool HasWireframeHistory(Guid featureGUID) {
    bool ret = renlalio_corePINVOKE.IGeoStringModel_HasWireframeHistory(swigCPtr, featureGUID);
    return ret;
  }

  /// <summary>
  /// initialValue goes in by value and err is a reference through which native code can report a
  /// status alongside the returned value; no pending-exception check follows this call.
  /// </summary>
  public virtual uint ulCRC(uint initialValue, ref short err) {
    uint ret = renlalio_corePINVOKE.IGeoStringModel_ulCRC(swigCPtr, initialValue, ref err);
    return ret;
  }

  public virtual bool IsReadOnly() {
    bool ret = renlalio_corePINVOKE.IGeoStringModel_IsReadOnly(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The enum is cast to int for marshaling, so its numeric values must match the native ones.
  /// </summary>
  public virtual short sSetFileMode(GEOSTRINGMODEL_CREATE_MODE mode) {
    short ret = renlalio_corePINVOKE.IGeoStringModel_sSetFileMode(swigCPtr, (int)mode);
    return ret;
  }

  public virtual short sSave() {
    short ret = renlalio_corePINVOKE.IGeoStringModel_sSave(swigCPtr);
    return ret;
  }

  public virtual short sClose() {
    short ret = renlalio_corePINVOKE.IGeoStringModel_sClose(swigCPtr);
    return ret;
  }

  public virtual short sExport(string pcNewGeoStringFile) {
    short ret = renlalio_corePINVOKE.IGeoStringModel_sExport(swigCPtr, pcNewGeoStringFile);
    return ret;
  }

  /// <summary>
  /// Returns nothing; any result lands in the caller's GS_D3VOLUME, which is passed by pointer.
  /// </summary>
  public virtual void GetVolume(GS_D3VOLUME Volume) {
    renlalio_corePINVOKE.IGeoStringModel_GetVolume(swigCPtr, GS_D3VOLUME.getCPtr(Volume));
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The IIPJ wrapper is passed by pointer through getCPtr; ownership flags on the managed side are
  /// not changed.
  /// </summary>
  public virtual short sSetIPJ(IIPJ ipIPJ) {
    short ret = renlalio_corePINVOKE.IGeoStringModel_sSetIPJ(swigCPtr, IIPJ.getCPtr(ipIPJ));
    return ret;
  }

  public virtual short sGetIPJ(IIPJ ipIPJ) {
    short ret = renlalio_corePINVOKE.IGeoStringModel_sGetIPJ(swigCPtr, IIPJ.getCPtr(ipIPJ));
    return ret;
  }

}

}
