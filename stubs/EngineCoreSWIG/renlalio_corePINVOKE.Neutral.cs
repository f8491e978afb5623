// Stand-in for the native engine core: the calls below have no engine to reach here, so they answer neutral values (0, false, null, zero handles: no licence, rights or sign-in call answers yes); created structs are field bags.
using System;
using System.Runtime.InteropServices;

namespace Ixritra.Engine.Core.SWIG {

internal static partial class renlalio_corePINVOKE {
  // BF_Table: neutral values.
  public static void delete_BF_Table(HandleRef a0) { Free(a0); }
  public static IntPtr new_BF_Table() => H(new Bag());
  // COL_ANY: neutral values.
  public static void delete_COL_ANY(HandleRef a0) { Free(a0); }
  public static IntPtr new_COL_ANY() => H(new Bag());
  // DB_FID: neutral values.
  public static void DB_FID_dIncr_set(HandleRef a0, double a1) { Set(a0, "dIncr", a1); }
  public static double DB_FID_dStart_get(HandleRef a0) => (double)Get<double>(a0, "dStart");
  public static void DB_FID_dStart_set(HandleRef a0, double a1) { Set(a0, "dStart", a1); }
  public static void delete_DB_FID(HandleRef a0) { Free(a0); }
  public static IntPtr new_DB_FID() => H(new Bag());
  // DB_INFO_JOIN: neutral values.
  public static void delete_DB_INFO_JOIN(HandleRef a0) { Free(a0); }
  public static IntPtr new_DB_INFO_JOIN() => H(new Bag());
  // DOCUMENT_OPEN_INFO: neutral values.
  public static void delete_DOCUMENT_OPEN_INFO(HandleRef a0) { Free(a0); }
  public static IntPtr new_DOCUMENT_OPEN_INFO() => H(new Bag());
  // GS_D2AREA: neutral values.
  public static void delete_GS_D2AREA(HandleRef a0) { Free(a0); }
  public static IntPtr new_GS_D2AREA() => H(new Bag());
  // GS_D2LINE: neutral values.
  public static void delete_GS_D2LINE(HandleRef a0) { Free(a0); }
  public static IntPtr new_GS_D2LINE() => H(new Bag());
  // GS_D2POINT: neutral values.
  public static void delete_GS_D2POINT(HandleRef a0) { Free(a0); }
  public static IntPtr new_GS_D2POINT() => H(new Bag());
  // GS_D3POINT: neutral values.
  public static void delete_GS_D3POINT(HandleRef a0) { Free(a0); }
  public static IntPtr new_GS_D3POINT() => H(new Bag());
  // GS_D3VOLUME: neutral values.
  public static void delete_GS_D3VOLUME(HandleRef a0) { Free(a0); }
  public static IntPtr new_GS_D3VOLUME() => H(new Bag());
  // GS_D4MATRIX: neutral values.
  public static void delete_GS_D4MATRIX(HandleRef a0) { Free(a0); }
  public static IntPtr new_GS_D4MATRIX() => H(new Bag());
  // GS_L2POINT: neutral values.
  public static void delete_GS_L2POINT(HandleRef a0) { Free(a0); }
  public static IntPtr new_GS_L2POINT() => H(new Bag());
  // GS_L3POINT: neutral values.
  public static void delete_GS_L3POINT(HandleRef a0) { Free(a0); }
  public static IntPtr new_GS_L3POINT() => H(new Bag());
  // GeoStringFeatureProperties: neutral values.
  public static void delete_GeoStringFeatureProperties(HandleRef a0) { Free(a0); }
  public static IntPtr new_GeoStringFeatureProperties() => H(new Bag());
  // GeoStringSectionProperties: neutral values.
  public static void delete_GeoStringSectionProperties(HandleRef a0) { Free(a0); }
  public static IntPtr new_GeoStringSectionProperties() => H(new Bag());
  // GeoStringShape: neutral values.
  public static void delete_GeoStringShape(HandleRef a0) { Free(a0); }
  public static IntPtr new_GeoStringShape() => H(new Bag());
  // GeoSurfaceProperties: neutral values.
  public static void delete_GeoSurfaceProperties(HandleRef a0) { Free(a0); }
  public static IntPtr new_GeoSurfaceProperties() => H(new Bag());
  // HGD_INFO: neutral values.
  public static void delete_HGD_INFO(HandleRef a0) { Free(a0); }
  public static IntPtr new_HGD_INFO() => H(new Bag());
  // IBF: neutral values.
  public static void IBF_Destroy(HandleRef a0) { }
  public static void IBF_RequestEnlarge(HandleRef a0, long a1) { }
  public static void IBF_SetDestroy(HandleRef a0, int a1) { }
  public static void IBF_SetLocked(HandleRef a0, bool a1) { }
  public static bool IBF_bChangesLost(HandleRef a0) => default;
  public static bool IBF_bLocked(HandleRef a0) => default;
  public static bool IBF_bQueryRead(HandleRef a0) => default;
  public static bool IBF_bQueryWrite(HandleRef a0) => default;
  public static bool IBF_bTranModified(HandleRef a0) => default;
  public static bool IBF_bValid(HandleRef a0) => default;
  public static IntPtr IBF_hGetMEM(HandleRef a0) => default;
  public static IntPtr IBF_hGetMP(HandleRef a0) => default;
  public static IntPtr IBF_ipCreate(string a0, int a1) => default;
  public static IntPtr IBF_ipCreateFile(string a0, int a1) => default;
  public static IntPtr IBF_ipCreateIOB(HandleRef a0) => default;
  public static IntPtr IBF_ipCreateMP(IntPtr a0, int a1) => default;
  public static IntPtr IBF_ipCreateMem(IntPtr a0, int a1) => default;
  public static IntPtr IBF_ipCreateOleStrm(HandleRef a0, string a1, short a2) => default;
  public static IntPtr IBF_ipCreateSBF(HandleRef a0, string a1, int a2) => default;
  public static IntPtr IBF_ipCreateStream(int a0, IntPtr a1, IBF.ReadStreamCallback a2, IBF.WriteStreamCallback a3, IBF.DestroyStreamCallback a4, IBF.QueryStreamCallback a5) => default;
  public static int IBF_lRead(HandleRef a0, IntPtr a1, int a2) => default;
  public static int IBF_lReadFortran(HandleRef a0, IntPtr a1, int a2, int a3, short[] a4) => default;
  public static int IBF_lSeek(HandleRef a0, int a1, int a2) => default;
  public static int IBF_lTell(HandleRef a0) => default;
  public static int IBF_lWrite(HandleRef a0, IntPtr a1, int a2) => default;
  public static int IBF_lWriteFortran(HandleRef a0, IntPtr a1, int a2, int a3, short a4) => default;
  public static int IBF_lWriteZ(HandleRef a0, string a1) => default;
  public static string IBF_pcCoreName(HandleRef a0) => default;
  public static string IBF_pcName(HandleRef a0) => default;
  public static short IBF_sChSize(HandleRef a0, int a1) => default;
  public static short IBF_sChSizeX(HandleRef a0, long a1) => default;
  public static short IBF_sCommit(HandleRef a0) => default;
  public static short IBF_sCompare(HandleRef a0, HandleRef a1, int a2) => default;
  public static short IBF_sCompressFile(string a0, string a1, int a2) => default;
  public static short IBF_sCompressFileDirect(HandleRef a0, HandleRef a1, int a2) => default;
  public static short IBF_sCopy(HandleRef a0, HandleRef a1, long a2) => default;
  public static short IBF_sCopyAll(HandleRef a0, HandleRef a1) => default;
  public static short IBF_sCopyEx(HandleRef a0, HandleRef a1, long a2, bool a3, bool a4) => default;
  public static short IBF_sCopyFile(string a0, string a1) => default;
  public static short IBF_sCopyProg(HandleRef a0, HandleRef a1, long a2) => default;
  public static short IBF_sDirectCompare(HandleRef a0, HandleRef a1, int a2) => default;
  public static short IBF_sDiscard(HandleRef a0) => default;
  public static short IBF_sEndComp(HandleRef a0) => default;
  public static short IBF_sFlush(HandleRef a0) => default;
  public static short IBF_sInheritBuff(HandleRef a0, short a1) => default;
  public static short IBF_sInheritComp(HandleRef a0) => default;
  public static short IBF_sInheritTrans(HandleRef a0) => default;
  public static short IBF_sRead(HandleRef a0, IntPtr a1, int a2) => default;
  public static short IBF_sReadGString(HandleRef a0, HandleRef a1) => default;
  public static short IBF_sReadTable(HandleRef a0, HandleRef a1) => default;
  public static short IBF_sSetLevelComp(HandleRef a0, int a1) => default;
  public static short IBF_sStartReadDecomp(HandleRef a0, int a1, int a2) => default;
  public static short IBF_sStartReadDecompX(HandleRef a0, long a1, long a2) => default;
  public static short IBF_sStartWriteComp(HandleRef a0) => default;
  public static short IBF_sUnCompressFile(string a0, string a1) => default;
  public static short IBF_sUnCompressFileDirect(HandleRef a0, HandleRef a1) => default;
  public static short IBF_sUnInherit(HandleRef a0) => default;
  public static short IBF_sWrite(HandleRef a0, IntPtr a1, int a2) => default;
  public static short IBF_sWriteGString(HandleRef a0, string a1) => default;
  public static short IBF_sWriteTable(HandleRef a0, HandleRef a1) => default;
  public static short IBF_sWriteZ(HandleRef a0, string a1) => default;
  public static uint IBF_ulCRC__SWIG_0(HandleRef a0, long a1, uint a2) => default;
  public static uint IBF_ulCRC__SWIG_1(string a0, uint a1, ref short a2) => default;
  public static uint IBF_ulCRC__SWIG_2(string a0, long a1, uint a2, ref short a3) => default;
  public static long IBF_xLength(HandleRef a0) => default;
  public static long IBF_xSeek(HandleRef a0, long a1, int a2) => default;
  public static long IBF_xTell(HandleRef a0) => default;
  // IDB: neutral values.
  public static double IDB_GetSymbolDate(HandleRef a0, int a1) => default;
  public static double IDB_GetSymbolLineDate(HandleRef a0, int a1) => default;
  public static int IDB_GetSymbolLineFlight(HandleRef a0, int a1) => default;
  public static int IDB_GetSymbolLineNumber(HandleRef a0, int a1) => default;
  public static bool IDB_GetSymbolLineSelection(HandleRef a0, int a1) => default;
  public static int IDB_GetSymbolLineType(HandleRef a0, int a1) => default;
  public static int IDB_GetSymbolLineVersion(HandleRef a0, int a1) => default;
  public static bool IDB_bErasedSymb(HandleRef a0, int a1) => default;
  public static int IDB_hGetXYZChan(HandleRef a0, int a1) => default;
  public static IntPtr IDB_pGetInternal(HandleRef a0) => default;
  public static short IDB_sAddComment(HandleRef a0, string a1, string a2, bool a3) => default;
  public static short IDB_sAvgAzimuth(HandleRef a0, string a1, string a2, double a3, double[] a4) => default;
  public static short IDB_sCompact(HandleRef a0) => default;
  public static short IDB_sDuplicate(HandleRef a0, string a1, int a2) => default;
  public static short IDB_sExportToXML(HandleRef a0, string a1) => default;
  public static short IDB_sGetChanOrderLST(HandleRef a0, HandleRef a1) => default;
  public static short IDB_sGetIPJ(HandleRef a0, int a1, HandleRef a2) => default;
  public static short IDB_sGetMETA(HandleRef a0, HandleRef a1) => default;
  public static short IDB_sGetRegSymbSetting(HandleRef a0, int a1, string a2, ref UTF8RefString a3, int a4) => default;
  public static short IDB_sGetVABaseCoordinateInfo(HandleRef a0, int a1, int[] a2, double[] a3, HandleRef a4, ref UTF8RefString a5, int a6) => default;
  public static short IDB_sGetVAWindows(HandleRef a0, int a1, int[] a2, int[] a3) => default;
  public static short IDB_sInfo__SWIG_0(HandleRef a0, int a1, HandleRef a2) => default;
  public static short IDB_sLockSymb(HandleRef a0, int a1, int a2, int a3) => default;
  public static short IDB_sReadBlobBF(HandleRef a0, int a1, int a2, HandleRef a3) => default;
  public static short IDB_sReadDataVA(HandleRef a0, int a1, int a2, HandleRef a3, HandleRef a4) => default;
  public static short IDB_sSelectLine(HandleRef a0, string a1, int a2) => default;
  public static short IDB_sSetChannelDisplayOrder(HandleRef a0, HandleRef a1) => default;
  public static short IDB_sSetChannelOrder(HandleRef a0, HandleRef a1) => default;
  public static short IDB_sSetIPJ(HandleRef a0, int a1, int a2, HandleRef a3) => default;
  public static short IDB_sSetMETA(HandleRef a0, HandleRef a1) => default;
  public static short IDB_sSetOrientedIPJ(HandleRef a0, int a1, int a2, HandleRef a3) => default;
  public static short IDB_sSetRegSymbSetting(HandleRef a0, int a1, string a2, string a3) => default;
  public static short IDB_sSetSymbolLineFlight(HandleRef a0, int a1, int a2) => default;
  public static short IDB_sSetSymbolLineSelection(HandleRef a0, int a1, bool a2) => default;
  public static short IDB_sSetSymbolLineVersion(HandleRef a0, int a1, int a2) => default;
  public static short IDB_sSetVABaseCoordinateInfo(HandleRef a0, int a1, int a2, double a3, HandleRef a4, string a5) => default;
  public static short IDB_sSetVAWindows(HandleRef a0, int a1, int a2, int a3) => default;
  public static short IDB_sSetXYZChan(HandleRef a0, int a1, string a2) => default;
  public static short IDB_sSymbLST(HandleRef a0, HandleRef a1, short a2) => default;
  public static short IDB_sUnLockAllSymb(HandleRef a0) => default;
  public static short IDB_sUnLockSymb(HandleRef a0, int a1) => default;
  public static short IDB_sWriteBlobBF(HandleRef a0, int a1, int a2, HandleRef a3) => default;
  public static short IDB_sWriteDataVA(HandleRef a0, int a1, int a2, HandleRef a3, HandleRef a4) => default;
  // IGS: neutral values.
  public static void IGS_BreakDate(double a0, ref short a1, ref short a2, ref short a3) { }
  public static void IGS_ConvertBuffer(IntPtr a0, short a1, IntPtr a2, short a3, int a4) { }
  public static double IGS_GetDoubleDummy() => default;
  public static float IGS_GetFloatDummy() => default;
  public static double IGS_MakeDate(short a0, short a1, short a2) => default;
  public static int IGS_Size(short a0) => default;
  public static short IGS_sFindG(string a0, string a1, int a2, int a3, int a4, ref UTF8RefString a5, int a6) => default;
  public static IntPtr new_IGS() => H(new Bag());
  // IGeoStringModel: neutral values.
  public static void IGeoStringModel_Destroy(HandleRef a0) { }
  public static bool IGeoStringModel_DoesFeatureExist__SWIG_0(HandleRef a0, string a1) => default;
  public static bool IGeoStringModel_DoesFeatureExist__SWIG_1(HandleRef a0, Guid a1) => default;
  public static bool IGeoStringModel_DoesSectionExist__SWIG_0(HandleRef a0, string a1) => default;
  public static bool IGeoStringModel_DoesSectionExist__SWIG_1(HandleRef a0, Guid a1) => default;
  public static bool IGeoStringModel_DoesSectionExist__SWIG_2(HandleRef a0, HandleRef a1, ref Guid a2) => default;
  public static bool IGeoStringModel_DoesShapeExist(HandleRef a0, Guid a1) => default;
  public static bool IGeoStringModel_FeatureHasShapes(HandleRef a0, Guid a1) => default;
  public static bool IGeoStringModel_FeatureHasShapesNotOnASection(HandleRef a0, Guid a1, string a2) => default;
  public static Guid IGeoStringModel_GetFeatureGuidOrNullIfNotExists(HandleRef a0, string a1) => default;
  public static IntPtr IGeoStringModel_GetFeatureNames(HandleRef a0) => default;
  public static Guid IGeoStringModel_GetGUID(HandleRef a0) => default;
  public static uint IGeoStringModel_GetNumberOfShapesForFeatureAndSection(HandleRef a0, Guid a1, Guid a2) => default;
  public static Guid IGeoStringModel_GetSectionGuidOrNullIfNotExists(HandleRef a0, string a1) => default;
  public static IntPtr IGeoStringModel_GetSectionNames(HandleRef a0) => default;
  public static void IGeoStringModel_GetVolume(HandleRef a0, HandleRef a1) { }
  public static bool IGeoStringModel_HasWireframeHistory(HandleRef a0, Guid a1) => default;
  public static bool IGeoStringModel_IsReadOnly(HandleRef a0) => default;
  public static bool IGeoStringModel_IsSnappingEnabled(HandleRef a0) => default;
  public static string IGeoStringModel_getGeoStringfileName(HandleRef a0) => default;
  public static IntPtr IGeoStringModel_ipCreate(string a0, int a1) => default;
  public static short IGeoStringModel_sAddFeature(HandleRef a0, HandleRef a1, ref Guid a2) => default;
  public static short IGeoStringModel_sAddSection(HandleRef a0, HandleRef a1, ref Guid a2) => default;
  public static short IGeoStringModel_sAddShape(HandleRef a0, Guid a1, Guid a2, HandleRef a3, ref Guid a4) => default;
  public static short IGeoStringModel_sClose(HandleRef a0) => default;
  public static short IGeoStringModel_sExport(HandleRef a0, string a1) => default;
  public static short IGeoStringModel_sGetFeatureProperties(HandleRef a0, Guid a1, HandleRef a2) => default;
  public static short IGeoStringModel_sGetIPJ(HandleRef a0, HandleRef a1) => default;
  public static short IGeoStringModel_sGetSectionProperties(HandleRef a0, Guid a1, HandleRef a2) => default;
  public static short IGeoStringModel_sImportFeature(HandleRef a0, string a1, string a2) => default;
  public static short IGeoStringModel_sRemoveFeature(HandleRef a0, Guid a1) => default;
  public static short IGeoStringModel_sRemoveSection(HandleRef a0, Guid a1) => default;
  public static short IGeoStringModel_sSave(HandleRef a0) => default;
  public static short IGeoStringModel_sSaveAs(string a0, string a1) => default;
  public static short IGeoStringModel_sSetFileMode(HandleRef a0, int a1) => default;
  public static short IGeoStringModel_sSetIPJ(HandleRef a0, HandleRef a1) => default;
  public static short IGeoStringModel_sSetSnappingEnabled(HandleRef a0, bool a1) => default;
  public static short IGeoStringModel_sUpdateFeatureProperties(HandleRef a0, Guid a1, HandleRef a2) => default;
  public static short IGeoStringModel_sUpdateSectionProperties(HandleRef a0, Guid a1, HandleRef a2) => default;
  public static short IGeoStringModel_sWriteXML(HandleRef a0, string a1) => default;
  public static uint IGeoStringModel_ulCRC(HandleRef a0, uint a1, ref short a2) => default;
  // IGeoSurfaceComputeIntersections: neutral values.
  public static void IGeoSurfaceComputeIntersections_Destroy(HandleRef a0) { }
  // IGeoSurfaceModel: neutral values.
  public static bool IGeoSurfaceModel_AreGeometriesEqual(HandleRef a0, Guid a1, Guid a2) => default;
  public static void IGeoSurfaceModel_Destroy(HandleRef a0) { }
  public static bool IGeoSurfaceModel_DoesItemExist(HandleRef a0, Guid a1) => default;
  public static double IGeoSurfaceModel_GetArea__SWIG_0(HandleRef a0, Guid a1) => default;
  public static double IGeoSurfaceModel_GetArea__SWIG_1(HandleRef a0) => default;
  public static void IGeoSurfaceModel_GetExtents__SWIG_0(HandleRef a0, Guid a1, ref double a2, ref double a3, ref double a4, ref double a5, ref double a6, ref double a7) { }
  public static void IGeoSurfaceModel_GetExtents__SWIG_1(HandleRef a0, ref double a1, ref double a2, ref double a3, ref double a4, ref double a5, ref double a6) { }
  public static double IGeoSurfaceModel_GetVolume__SWIG_0(HandleRef a0, Guid a1) => default;
  public static double IGeoSurfaceModel_GetVolume__SWIG_1(HandleRef a0) => default;
  public static bool IGeoSurfaceModel_IsClosed__SWIG_0(HandleRef a0, Guid a1) => default;
  public static bool IGeoSurfaceModel_IsClosed__SWIG_1(HandleRef a0) => default;
  public static IntPtr IGeoSurfaceModel_ipCreateComputeIntersections(HandleRef a0, Guid a1) => default;
  public static IntPtr IGeoSurfaceModel_ipCreate__SWIG_0(string a0, int a1) => default;
  public static IntPtr IGeoSurfaceModel_ipCreate__SWIG_1(string a0, int a1, bool a2) => default;
  public static short IGeoSurfaceModel_sAddDXF(HandleRef a0, string a1, HandleRef a2) => default;
  public static short IGeoSurfaceModel_sAddGOCAD(HandleRef a0, string a1, bool a2, HandleRef a3) => default;
  public static short IGeoSurfaceModel_sAddGrid(HandleRef a0, string a1, ref Guid a2) => default;
  public static short IGeoSurfaceModel_sDoesItemIntersectWith(HandleRef a0, Guid a1, HandleRef a2, ref bool a3) => default;
  public static short IGeoSurfaceModel_sGetIPJ(HandleRef a0, HandleRef a1) => default;
  public static short IGeoSurfaceModel_sGetItemGUID(HandleRef a0, string a1, ref Guid a2) => default;
  public static short IGeoSurfaceModel_sGetItemProperties(HandleRef a0, Guid a1, HandleRef a2) => default;
  public static short IGeoSurfaceModel_sGetItems(HandleRef a0, HandleRef a1) => default;
  public static short IGeoSurfaceModel_sIsItemBetweenOrIntersectsAny(HandleRef a0, Guid a1, HandleRef a2, HandleRef a3, ref bool a4) => default;
  public static short IGeoSurfaceModel_sRemoveItem__SWIG_0(HandleRef a0, Guid a1, bool a2) => default;
  public static short IGeoSurfaceModel_sRemoveItem__SWIG_1(HandleRef a0, Guid a1) => default;
  public static short IGeoSurfaceModel_sReproject(HandleRef a0, HandleRef a1) => default;
  public static short IGeoSurfaceModel_sSaveAs(string a0, string a1) => default;
  public static short IGeoSurfaceModel_sSetIPJ(HandleRef a0, HandleRef a1) => default;
  public static short IGeoSurfaceModel_sSetItemProperties(HandleRef a0, Guid a1, HandleRef a2) => default;
  public static short IGeoSurfaceModel_sWriteXML(HandleRef a0, string a1, bool a2) => default;
  // IGrid: neutral values.
  public static void IGrid_Destroy(HandleRef a0) { }
  public static IntPtr IGrid_GetActualPager(HandleRef a0) => default;
  public static void IGrid_ResetStatistics(HandleRef a0) { }
  public static IntPtr IGrid_ipCreateFile(short a0, string a1, int a2) => default;
  public static IntPtr IGrid_ipCreateMosaic(string a0, string a1, string a2, HandleRef a3, double a4) => default;
  public static IntPtr IGrid_ipCreateNewFile(short a0, short a1, int a2, int a3, string a4) => default;
  public static IntPtr IGrid_ipCreateOutFile(short a0, string a1, HandleRef a2) => default;
  public static int IGrid_lGetCRC(HandleRef a0, ref short a1) => default;
  public static int IGrid_lNX(HandleRef a0) => default;
  public static int IGrid_lNY(HandleRef a0) => default;
  public static IntPtr IGrid_pGetInternal(HandleRef a0) => default;
  public static short IGrid_sAddTrend(HandleRef a0, HandleRef a1) => default;
  public static short IGrid_sClipToPolygon(string a0, HandleRef a1, bool a2, string a3) => default;
  public static short IGrid_sCopy(HandleRef a0, HandleRef a1) => default;
  public static short IGrid_sElementType(HandleRef a0) => default;
  public static short IGrid_sGetCopyOfUnderlyingPager(HandleRef a0, HandleRef a1) => default;
  public static short IGrid_sGetDefITR(HandleRef a0, HandleRef a1) => default;
  public static short IGrid_sGetIPJ(HandleRef a0, HandleRef a1) => default;
  public static short IGrid_sGetInfo(HandleRef a0, ref double a1, ref double a2, ref double a3, ref double a4, ref double a5) => default;
  public static short IGrid_sGetMETA(HandleRef a0, HandleRef a1) => default;
  public static short IGrid_sGetTrend(HandleRef a0, HandleRef a1, int a2, int a3) => default;
  public static short IGrid_sGetZ(HandleRef a0, double a1, double a2, ref double a3) => default;
  public static short IGrid_sGetZVV(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3) => default;
  public static short IGrid_sGridEdgePPLY(HandleRef a0, int a1, HandleRef a2) => default;
  public static short IGrid_sInherit__SWIG_0(HandleRef a0, HandleRef a1, double a2, double a3) => default;
  public static short IGrid_sInherit__SWIG_1(HandleRef a0, HandleRef a1) => default;
  public static short IGrid_sMath(string a0, HandleRef a1, HandleRef a2) => default;
  public static short IGrid_sMinMaxPolygon(HandleRef a0, HandleRef a1, int a2, ref double a3, ref double a4) => default;
  public static short IGrid_sQueryKX(HandleRef a0) => default;
  public static short IGrid_sQueryRender(HandleRef a0) => default;
  public static short IGrid_sReadX(HandleRef a0, int a1, int a2, int a3, HandleRef a4) => default;
  public static short IGrid_sReadY(HandleRef a0, int a1, int a2, int a3, HandleRef a4) => default;
  public static short IGrid_sRemoveTrend(HandleRef a0, HandleRef a1) => default;
  public static short IGrid_sReproject(string a0, string a1, HandleRef a2) => default;
  public static short IGrid_sReprojectAndWindow(string a0, string a1, HandleRef a2, double a3, double a4, double a5, double a6) => default;
  public static short IGrid_sReprojectReInterpolateAndWindow(string a0, string a1, HandleRef a2, double a3, double a4, double a5, double a6, double a7, double a8) => default;
  public static short IGrid_sResample(string a0, string a1, double a2, double a3, double a4, double a5, int a6, int a7) => default;
  public static short IGrid_sSetDefITR(HandleRef a0, HandleRef a1) => default;
  public static short IGrid_sSetIPJ(HandleRef a0, HandleRef a1) => default;
  public static short IGrid_sSetInfo(HandleRef a0, double a1, double a2, double a3, double a4, double a5) => default;
  public static short IGrid_sSetMETA(HandleRef a0, HandleRef a1) => default;
  public static short IGrid_sSetPager(HandleRef a0, HandleRef a1) => default;
  public static short IGrid_sStatisticsPolygon(HandleRef a0, HandleRef a1, int a2, HandleRef a3) => default;
  public static short IGrid_sStatistics__SWIG_0(HandleRef a0, HandleRef a1, int a2) => default;
  public static short IGrid_sStatistics__SWIG_1(HandleRef a0, HandleRef a1) => default;
  public static short IGrid_sTransferPositionTo3DOrientation(HandleRef a0) => default;
  public static short IGrid_sWind(HandleRef a0, string a1, short a2, double a3, double a4, double a5, double a6, double a7, double a8, double a9, short a10, int a11, string a12) => default;
  public static short IGrid_sWriteGridInfoToTextFile(string a0, string a1) => default;
  // IHGD: neutral values.
  public static void IHGD_Destroy(HandleRef a0) { }
  public static IntPtr IHGD_ipCreate(string a0) => default;
  public static IntPtr IHGD_pGetInternal(HandleRef a0) => default;
  public static short IHGD_sGenerateIMG(HandleRef a0, string a1) => default;
  public static short IHGD_sGetIPJ(HandleRef a0, HandleRef a1) => default;
  public static short IHGD_sGetInfo(HandleRef a0, HandleRef a1) => default;
  public static short IHGD_sGetMETA(HandleRef a0, HandleRef a1) => default;
  public static short IHGD_sSetIPJ(HandleRef a0, HandleRef a1) => default;
  public static short IHGD_sSetMETA(HandleRef a0, HandleRef a1) => default;
  // IIPJ: neutral values.
  public static void IIPJ_Clear(HandleRef a0) { }
  public static void IIPJ_ClearOrientation(HandleRef a0) { }
  public static void IIPJ_Destroy(HandleRef a0) { }
  public static void IIPJ_GetDef(HandleRef a0, HandleRef a1) { }
  public static IntPtr IIPJ_GetDescriptiveUnitName(HandleRef a0) => default;
  public static void IIPJ_GetGXF__SWIG_0(HandleRef a0, ref UTF8RefString a1, ref UTF8RefString a2, ref UTF8RefString a3, ref UTF8RefString a4, ref UTF8RefString a5, int a6) { }
  public static void IIPJ_GetGXF__SWIG_1(HandleRef a0, ref string a1, ref string a2, ref string a3, ref string a4, ref string a5) { }
  public static void IIPJ_GetName__SWIG_0(HandleRef a0, int a1, ref UTF8RefString a2, int a3) { }
  public static void IIPJ_GetName__SWIG_1(HandleRef a0, int a1, ref string a2) { }
  public static void IIPJ_GetOCS(HandleRef a0, HandleRef a1) { }
  public static void IIPJ_GetOCSAsString(HandleRef a0, ref string a1) { }
  public static IntPtr IIPJ_GetShortUnitName(HandleRef a0) => default;
  public static void IIPJ_GetUnits(HandleRef a0, HandleRef a1) { }
  public static void IIPJ_GetUnitsAndScale(HandleRef a0, ref double a1, ref UTF8RefString a2, int a3) { }
  public static bool IIPJ_HasProjection(HandleRef a0) => default;
  public static bool IIPJ_Is2DOrientedSystem(HandleRef a0) => default;
  public static void IIPJ_MakeWGS84(HandleRef a0) { }
  public static void IIPJ_SetDef(HandleRef a0, HandleRef a1) { }
  public static void IIPJ_SetUnits(HandleRef a0, HandleRef a1) { }
  public static bool IIPJ_bCoordinateSystemsAreTheSame(HandleRef a0, HandleRef a1) => default;
  public static bool IIPJ_bEmpty(HandleRef a0) => default;
  public static bool IIPJ_bOrientation(HandleRef a0) => default;
  public static double IIPJ_dDistUnitScale(HandleRef a0, string a1) => default;
  public static double IIPJ_dGetParm(HandleRef a0, int a1) => default;
  public static int IIPJ_eGetOrientationType(HandleRef a0) => default;
  public static int IIPJ_eProjType(HandleRef a0) => default;
  public static int IIPJ_eSourceType(HandleRef a0) => default;
  public static bool IIPJ_fCompDtm(HandleRef a0, HandleRef a1) => default;
  public static bool IIPJ_fCompareIncludingOrientation__SWIG_0(HandleRef a0, HandleRef a1) => default;
  public static bool IIPJ_fCompareIncludingOrientation__SWIG_1(HandleRef a0, HandleRef a1, int a2) => default;
  public static bool IIPJ_fComparePCS__SWIG_0(HandleRef a0, HandleRef a1) => default;
  public static bool IIPJ_fComparePCS__SWIG_1(HandleRef a0, HandleRef a1, int a2) => default;
  public static bool IIPJ_fCompare__SWIG_0(HandleRef a0, HandleRef a1) => default;
  public static bool IIPJ_fCompare__SWIG_1(HandleRef a0, HandleRef a1, int a2) => default;
  public static bool IIPJ_fWarp(HandleRef a0) => default;
  public static IntPtr IIPJ_ipCreateS(HandleRef a0) => default;
  public static IntPtr IIPJ_ipCreate__SWIG_0() => default;
  public static IntPtr IIPJ_ipCreate__SWIG_1(HandleRef a0, bool a1) => default;
  public static IntPtr IIPJ_ipCreate__SWIG_2(HandleRef a0) => default;
  public static IntPtr IIPJ_ipCreate__SWIG_3(IntPtr a0, bool a1) => default;
  public static IntPtr IIPJ_ipDup(HandleRef a0) => default;
  public static IntPtr IIPJ_pGetInternal(HandleRef a0) => default;
  public static short IIPJ_s2DToOrientation(HandleRef a0, HandleRef a1, HandleRef a2) => default;
  public static short IIPJ_sAddWarp(HandleRef a0, short a1, int a2, HandleRef a3, HandleRef a4, HandleRef a5, HandleRef a6) => default;
  public static short IIPJ_sAddWarp2(HandleRef a0, short a1, int a2, double[] a3, double[] a4, double[] a5, double[] a6) => default;
  public static short IIPJ_sClearWarp(HandleRef a0) => default;
  public static short IIPJ_sConvert2DOrientedSystemTo2DSystem(HandleRef a0) => default;
  public static short IIPJ_sConvertOrientWarpFor(HandleRef a0, double[] a1, double[] a2, double[] a3) => default;
  public static short IIPJ_sConvertOrientWarpRev(HandleRef a0, double[] a1, double[] a2, double[] a3) => default;
  public static short IIPJ_sCoordSysWizard(HandleRef a0, bool a1, int a2, string a3, string a4, ref bool a5) => default;
  public static short IIPJ_sCopy(HandleRef a0, HandleRef a1) => default;
  public static short IIPJ_sExportFGDCXML(HandleRef a0, string a1) => default;
  public static short IIPJ_sExportGeoXML(HandleRef a0, string a1) => default;
  public static short IIPJ_sExportGeoXMLStr(HandleRef a0, ref string a1) => default;
  public static short IIPJ_sExportISOXML(HandleRef a0, string a1) => default;
  public static short IIPJ_sFlattenOrientation(HandleRef a0, HandleRef a1) => default;
  public static short IIPJ_sGenDisplayText(HandleRef a0, ref UTF8RefString a1, int a2) => default;
  public static short IIPJ_sGetESRI__SWIG_0(HandleRef a0, ref UTF8RefString a1, int a2) => default;
  public static short IIPJ_sGetESRI__SWIG_1(HandleRef a0, ref string a1) => default;
  public static short IIPJ_sGetLST(int a0, string a1, HandleRef a2) => default;
  public static short IIPJ_sGetMICoordString(HandleRef a0, ref UTF8RefString a1, int a2, ref UTF8RefString a3, int a4) => default;
  public static short IIPJ_sGetNorthAzimuth(HandleRef a0, double a1, double a2, ref double a3) => default;
  public static short IIPJ_sGetOrientation(HandleRef a0, HandleRef a1) => default;
  public static short IIPJ_sImportFromBinaryAsString(HandleRef a0, string a1) => default;
  public static short IIPJ_sImportGeoXML(HandleRef a0, string a1) => default;
  public static short IIPJ_sImportGeoXMLStr(HandleRef a0, string a1) => default;
  public static short IIPJ_sMakeProjected(HandleRef a0, double a1, double a2, double a3, double a4) => default;
  public static short IIPJ_sOrientationTo2D(HandleRef a0, HandleRef a1) => default;
  public static short IIPJ_sScanESRI(HandleRef a0, string a1) => default;
  public static short IIPJ_sScanMICoordString(HandleRef a0, string a1, string a2) => default;
  public static short IIPJ_sScanWMSCoordString(HandleRef a0, string a1, HandleRef a2) => default;
  public static short IIPJ_sSerial(HandleRef a0, HandleRef a1) => default;
  public static short IIPJ_sSet2DOrientedZOffset(HandleRef a0, double a1) => default;
  public static short IIPJ_sSet3DOrientation__SWIG_0(HandleRef a0, double a1, double a2, double a3, double a4, double a5, double a6) => default;
  public static short IIPJ_sSet3DOrientation__SWIG_1(HandleRef a0, double a1, double a2, double a3, double a4, double a5, double a6, double a7, double a8, double a9) => default;
  public static short IIPJ_sSetGXF(HandleRef a0, string a1, string a2, string a3, string a4, string a5) => default;
  public static uint IIPJ_ulGetCRC(HandleRef a0) => default;
  // IITR: neutral values.
  public static void IITR_ColorEx__SWIG_0(HandleRef a0, uint[] a1, double[] a2, int a3) { }
  public static void IITR_ColorEx__SWIG_1(HandleRef a0, IntPtr a1, IntPtr a2, int a3) { }
  public static void IITR_ColorTypeEx(HandleRef a0, IntPtr a1, IntPtr a2, short a3, int a4) { }
  public static void IITR_ColorVV(HandleRef a0, HandleRef a1, HandleRef a2) { }
  public static void IITR_Destroy(HandleRef a0) { }
  public static IntPtr IITR_GetColorForValue(HandleRef a0, double a1) => default;
  public static IntPtr IITR_GetZoneColor(HandleRef a0, int a1) => default;
  public static void IITR_InvertColors(HandleRef a0) { }
  public static void IITR_SetBright(HandleRef a0, double a1) { }
  public static bool IITR_bIsValidTransformFile(string a0) => default;
  public static IntPtr IITR_ipCreate__SWIG_0() => default;
  public static IntPtr IITR_ipCreate__SWIG_1(IntPtr a0) => default;
  public static IntPtr IITR_ipCreate__SWIG_2(HandleRef a0, int a1, string a2, double a3, ref UTF8RefString a4, int a5) => default;
  public static IntPtr IITR_pGetInternal(HandleRef a0) => default;
  public static short IITR_sCopy(HandleRef a0, HandleRef a1) => default;
  public static short IITR_sGetColor(HandleRef a0) => default;
  public static short IITR_sGetLookupVV(HandleRef a0, HandleRef a1, HandleRef a2) => default;
  public static short IITR_sGetModelZoneType(HandleRef a0) => default;
  public static short IITR_sGetSize(HandleRef a0) => default;
  public static short IITR_sLoadFile(HandleRef a0, string a1) => default;
  public static short IITR_sSaveA(HandleRef a0, string a1) => default;
  public static short IITR_sSaveSF(HandleRef a0, string a1) => default;
  public static short IITR_sSerial(HandleRef a0, HandleRef a1) => default;
  public static short IITR_sSetColor(HandleRef a0, short a1) => default;
  public static short IITR_sSetEqualArea(HandleRef a0, HandleRef a1, double a2) => default;
  public static short IITR_sSetInternal(HandleRef a0, HandleRef a1) => default;
  public static short IITR_sSetLinear(HandleRef a0, double a1, double a2, double a3) => default;
  public static short IITR_sSetLogLinear(HandleRef a0, double a1, double a2, double a3) => default;
  public static short IITR_sSetNormal(HandleRef a0, double a1, double a2, double a3, double a4) => default;
  // IIxritraConnectSWIG: neutral values.
  public static bool IIxritraConnectSWIG_ApplicationIsCompliant() => default;
  public static void IIxritraConnectSWIG_AuthenticateAndNavigate(string a0) { }
  public static void IIxritraConnectSWIG_CheckForSoftwareUpdates(string a0, string a1, bool a2) { }
  public static bool IIxritraConnectSWIG_ForceSignIn() => default;
  public static string IIxritraConnectSWIG_GetAccessToken() => default;
  public static string IIxritraConnectSWIG_GetEmail() => default;
  public static string IIxritraConnectSWIG_GetExternalId() => default;
  public static string IIxritraConnectSWIG_GetProfileUrl() => default;
  public static string IIxritraConnectSWIG_GetPurchaseUrl(string a0) => default;
  public static bool IIxritraConnectSWIG_GetRights(string a0, ref UTF8RefString a1, int a2, ref UTF8RefString a3, int a4) => default;
  public static string IIxritraConnectSWIG_GetSubscriptionsUrl() => default;
  public static bool IIxritraConnectSWIG_GetTicket(string a0, HandleRef a1, HandleRef a2, HandleRef a3, ref UTF8RefString a4, int a5, ref UTF8RefString a6, int a7) => default;
  public static void IIxritraConnectSWIG_LogActivity(int a0, string a1, string a2, string a3) { }
  public static void IIxritraConnectSWIG_NavigateToMXDeposit(string a0, string a1) { }
  public static void IIxritraConnectSWIG_RenderServerImage(string a0, string a1, string a2, HandleRef a3, HandleRef a4, int a5, int a6, IIxritraConnectSWIG.RenderServerImageCallback a7, IntPtr a8) { }
  public static void IIxritraConnectSWIG_SignIn() { }
  public static bool IIxritraConnectSWIG_bIsSignedIn() => default;
  public static bool IIxritraConnectSWIG_bIsSiteOnline() => default;
  public static IntPtr new_IIxritraConnectSWIG() => H(new Bag());
  // ILM: neutral values.
  public static bool ILM_bDevLicense() => default;
  public static bool ILM_bHaveIntrinsic(string a0, int a1) => default;
  public static bool ILM_bHaveLicenses() => default;
  public static bool ILM_bHaveMarble(string a0) => default;
  public static bool ILM_bLicenseSupported() => default;
  public static bool ILM_bRefresh() => default;
  public static IntPtr new_ILM() => H(new Bag());
  // IMG_STAT: neutral values.
  public static void delete_IMG_STAT(HandleRef a0) { Free(a0); }
  public static IntPtr new_IMG_STAT() => H(new Bag());
  // IOBJ: neutral values.
  public static void IOBJ_Destroy(HandleRef a0) { }
  public static bool IOBJ_bSupport_GVIEW(HandleRef a0) => default;
  public static string IOBJ_pcGetName_ITEM(HandleRef a0) => default;
  // IOBJ_GDOC: neutral values.
  public static void IOBJ_GDOC_AddView_GDOC(HandleRef a0, HandleRef a1) { }
  public static void IOBJ_GDOC_Destroy(HandleRef a0) { }
  public static void IOBJ_GDOC_RemoveView_GDOC(HandleRef a0, HandleRef a1) { }
  public static IntPtr IOBJ_GDOC_SWIGUpcast(IntPtr a0) => a0;
  public static void IOBJ_GDOC_SetAsClosing_GDOC(HandleRef a0) { }
  public static void IOBJ_GDOC_SetCloseState_GDOC(HandleRef a0, int a1) { }
  public static void IOBJ_GDOC_SetToDisplayOnOpen_GDOC(HandleRef a0, bool a1) { }
  public static void IOBJ_GDOC_SetViewMETA_GDOC(HandleRef a0, HandleRef a1) { }
  public static void IOBJ_GDOC_UnLock_GDOC(HandleRef a0) { }
  public static bool IOBJ_GDOC_bDisplayOnOpen_GDOC(HandleRef a0) => default;
  public static bool IOBJ_GDOC_bIsClosing_GDOC(HandleRef a0) => default;
  public static bool IOBJ_GDOC_bLocked_GDOC(HandleRef a0) => default;
  public static bool IOBJ_GDOC_bModified_GDOC(HandleRef a0) => default;
  public static bool IOBJ_GDOC_bOpen_GDOC(HandleRef a0) => default;
  public static int IOBJ_GDOC_eCloseState_GDOC(HandleRef a0) => default;
  public static int IOBJ_GDOC_eOpenState_GDOC(HandleRef a0) => default;
  public static IntPtr IOBJ_GDOC_hGetCore_GDOC(HandleRef a0) => default;
  public static IntPtr IOBJ_GDOC_hGetInternalCore_GDOC(HandleRef a0) => default;
  public static IntPtr IOBJ_GDOC_hGetViewMETA_GDOC(HandleRef a0) => default;
  public static IntPtr IOBJ_GDOC_ipGetProjectOBJ_GDOC(HandleRef a0) => default;
  public static int IOBJ_GDOC_lCountViews_GDOC(HandleRef a0) => default;
  public static int IOBJ_GDOC_lFilterXYZ_GDOC(HandleRef a0, double[] a1, double[] a2, double[] a3, HandleRef a4) => default;
  public static int IOBJ_GDOC_lIterateViews_GDOC(HandleRef a0, int a1, HandleRef a2) => default;
  public static int IOBJ_GDOC_lLockCount_GDOC(HandleRef a0) => default;
  public static string IOBJ_GDOC_pcGetName_ITEM(HandleRef a0) => default;
  public static short IOBJ_GDOC_sAskToCommitChangesBeforeClosingDocument_GDOC(HandleRef a0) => default;
  public static short IOBJ_GDOC_sCloseDocument_GDOC(HandleRef a0) => default;
  public static short IOBJ_GDOC_sCommit_GDOC(HandleRef a0) => default;
  public static short IOBJ_GDOC_sDiscard_GDOC(HandleRef a0) => default;
  public static short IOBJ_GDOC_sGetNumericVoxelITR_GDOC(HandleRef a0, HandleRef a1) => default;
  public static short IOBJ_GDOC_sLock_GDOC(HandleRef a0) => default;
  public static short IOBJ_GDOC_sOpenDocument_GDOC(HandleRef a0, HandleRef a1, int a2, bool a3) => default;
  public static short IOBJ_GDOC_sSetNumericVoxelITR_GDOC(HandleRef a0, string a1, HandleRef a2) => default;
  // IOBJ_GP: neutral values.
  public static void IOBJ_GP_CloseLegacyTools_GP(HandleRef a0) { }
  public static int IOBJ_GP_CommandEnvironment(HandleRef a0) => default;
  public static void IOBJ_GP_CompleteCtrlWindow_GP(HandleRef a0, IntPtr a1, bool a2, string a3, string a4, string a5, HandleRef a6) { }
  public static void IOBJ_GP_Destroy(HandleRef a0) { }
  public static void IOBJ_GP_DisableGridValueDisplayOnOpenMaps_GP(HandleRef a0) { }
  public static void IOBJ_GP_EnableGridValueDisplayOnOpenMaps_GP(HandleRef a0) { }
  public static void IOBJ_GP_EndRecordGx_GP(HandleRef a0) { }
  public static void IOBJ_GP_ExpandDocumentNode_GP(HandleRef a0, string a1, bool a2) { }
  public static void IOBJ_GP_RecordGx_GP(HandleRef a0) { }
  public static void IOBJ_GP_RegDocumentTemplate_GP(HandleRef a0, string a1, IntPtr a2) { }
  public static void IOBJ_GP_RegisterCloseCallback_GP(HandleRef a0, IntPtr a1, IOBJ_GP.CloseCallback a2) { }
  public static void IOBJ_GP_ResetGXCache_GP(HandleRef a0) { }
  public static IntPtr IOBJ_GP_SWIGUpcast(IntPtr a0) => a0;
  public static void IOBJ_GP_SetClosed_GP(HandleRef a0, HandleRef a1) { }
  public static void IOBJ_GP_SetCommandEnvironment(HandleRef a0, int a1) { }
  public static void IOBJ_GP_SetRunScript_GP(HandleRef a0, bool a1) { }
  public static void IOBJ_GP_UpdateStatusBar_GP(HandleRef a0, string a1) { }
  public static bool IOBJ_GP_bCheckTransitGTOOL_GP(HandleRef a0, HandleRef a1) => default;
  public static bool IOBJ_GP_bHasIntrinsicMarble(HandleRef a0, string a1, int a2) => default;
  public static bool IOBJ_GP_bHaveDropAction_GP(HandleRef a0, string a1, HandleRef a2) => default;
  public static bool IOBJ_GP_bIsCtrlWindow_GP(HandleRef a0) => default;
  public static bool IOBJ_GP_bIsDocumentModifiedInProject_GP(HandleRef a0, string a1) => default;
  public static bool IOBJ_GP_bIsDocumentOpenInProject_GP(HandleRef a0, string a1) => default;
  public static bool IOBJ_GP_bIsOpen_GP(HandleRef a0) => default;
  public static bool IOBJ_GP_bLogFile_GP(HandleRef a0) => default;
  public static bool IOBJ_GP_bRunScript_GP(HandleRef a0) => default;
  public static bool IOBJ_GP_bRunningItem_GP(HandleRef a0) => default;
  public static bool IOBJ_GP_bSupport_GP(HandleRef a0) => default;
  public static IntPtr IOBJ_GP_hGethGXP_GP(HandleRef a0) => default;
  public static IntPtr IOBJ_GP_hGethINI_GP(HandleRef a0) => default;
  public static IntPtr IOBJ_GP_hGethMETA_GP(HandleRef a0) => default;
  public static IntPtr IOBJ_GP_ipAddDocument_GP(HandleRef a0, string a1) => default;
  public static IntPtr IOBJ_GP_ipCON(HandleRef a0) => default;
  public static IntPtr IOBJ_GP_ipGetFocusGTOOL_GP(HandleRef a0) => default;
  public static bool IOBJ_GP_isClosing_GP(HandleRef a0) => default;
  public static bool IOBJ_GP_isOpen_GP(HandleRef a0) => default;
  public static int IOBJ_GP_lIterateCurObjects_GP(HandleRef a0, int a1, HandleRef a2, HandleRef a3) => default;
  public static IntPtr IOBJ_GP_pFindDocumentTemplate_GP(HandleRef a0, string a1) => default;
  public static string IOBJ_GP_pcName(HandleRef a0) => default;
  public static short IOBJ_GP_sCheckCommandUIState_GP(HandleRef a0, string a1, ref bool a2, ref int a3, ref bool a4, ref UTF8RefString a5, int a6) => default;
  public static short IOBJ_GP_sClearLog_GP(HandleRef a0) => default;
  public static short IOBJ_GP_sClearParms_GP(HandleRef a0, HandleRef a1) => default;
  public static short IOBJ_GP_sCommitChangesToDocumentInProject_GP(HandleRef a0, string a1) => default;
  public static short IOBJ_GP_sDiscardChangesToDocumentInProject_GP(HandleRef a0, string a1) => default;
  public static short IOBJ_GP_sExecuteCommand2_GP(HandleRef a0, string a1, HandleRef a2, IntPtr a3) => default;
  public static short IOBJ_GP_sExecuteCommand_GP(HandleRef a0, string a1, HandleRef a2, IntPtr a3) => default;
  public static short IOBJ_GP_sForceDocCommit_GP(HandleRef a0) => default;
  public static short IOBJ_GP_sGetCurObjects_GP(HandleRef a0, string a1, HandleRef a2, HandleRef a3) => default;
  public static short IOBJ_GP_sGetDocumentWindowPosition_GP(HandleRef a0, string a1, int[] a2, int[] a3, int[] a4, int[] a5, int[] a6, int[] a7) => default;
  public static short IOBJ_GP_sGetGlobalParameter_GP(HandleRef a0, string a1, ref UTF8RefString a2, int a3) => default;
  public static short IOBJ_GP_sGetNewCtrlWindow_GP(HandleRef a0, string a1, HandleRef a2) => default;
  public static short IOBJ_GP_sGetParameter_GP(HandleRef a0, string a1, string a2, ref UTF8RefString a3, int a4) => default;
  public static short IOBJ_GP_sHandleDropAction_GP(HandleRef a0, string a1, HandleRef a2) => default;
  public static short IOBJ_GP_sListAllDocuments_GP(HandleRef a0, string a1, HandleRef a2) => default;
  public static short IOBJ_GP_sLoadDocument_GP__SWIG_0(HandleRef a0, string a1) => default;
  public static short IOBJ_GP_sLoadDocument_GP__SWIG_1(HandleRef a0, string a1, string a2) => default;
  public static short IOBJ_GP_sLoadParms_GP(HandleRef a0, HandleRef a1) => default;
  public static short IOBJ_GP_sReadMRUFileList_GP(HandleRef a0, HandleRef a1) => default;
  public static short IOBJ_GP_sRemoveDocumentFromProject_GP(HandleRef a0, string a1) => default;
  public static short IOBJ_GP_sRunItem_GP(HandleRef a0, string a1, int a2, HandleRef a3, IntPtr a4, bool a5) => default;
  public static short IOBJ_GP_sSaveCloseAllDocuments_GP(HandleRef a0, string a1) => default;
  public static short IOBJ_GP_sSaveLog_GP(HandleRef a0, string a1) => default;
  public static short IOBJ_GP_sSaveParms_GP(HandleRef a0, HandleRef a1) => default;
  public static short IOBJ_GP_sSetDocumentWindowPosition_GP(HandleRef a0, string a1, int a2, int a3, int a4, int a5, int a6, int a7) => default;
  public static short IOBJ_GP_sSetGlobalParameter_GP(HandleRef a0, string a1, string a2) => default;
  public static short IOBJ_GP_sSetParameter_GP(HandleRef a0, string a1, string a2, string a3) => default;
  public static short IOBJ_GP_sUnLoadDocument_GP(HandleRef a0, string a1, string a2) => default;
  public static short IOBJ_GP_sWriteMRUFileList_GP(HandleRef a0, HandleRef a1) => default;
  // IOBJ_GVIEW: neutral values.
  public static void IOBJ_GVIEW_Destroy(HandleRef a0) { }
  public static void IOBJ_GVIEW_DestroyOnClose(HandleRef a0) { }
  public static void IOBJ_GVIEW_DisableGridValueDisplay_GVIEW(HandleRef a0) { }
  public static void IOBJ_GVIEW_EnableGridValueDisplay_GVIEW(HandleRef a0, int a1) { }
  public static void IOBJ_GVIEW_ForceReposition_GVIEW(HandleRef a0) { }
  public static IntPtr IOBJ_GVIEW_GetTied3DViewName(HandleRef a0) => default;
  public static void IOBJ_GVIEW_GetWindowPosition_GVIEW(HandleRef a0, int[] a1, int[] a2, int[] a3, int[] a4, int[] a5, int[] a6) { }
  public static void IOBJ_GVIEW_OpenManager_GVIEW(HandleRef a0, bool a1) { }
  public static void IOBJ_GVIEW_ReflectChanges_GVIEW(HandleRef a0) { }
  public static void IOBJ_GVIEW_RestoreIfMinimized_GVIEW(HandleRef a0) { }
  public static IntPtr IOBJ_GVIEW_SWIGUpcast(IntPtr a0) => a0;
  public static void IOBJ_GVIEW_SetFrame_GVIEW(HandleRef a0, IntPtr a1) { }
  public static void IOBJ_GVIEW_SetPreventRedrawOnSize_GVIEW(HandleRef a0, bool a1) { }
  public static void IOBJ_GVIEW_SetWindowPosition_GVIEW(HandleRef a0, int a1, int a2, int a3, int a4, int a5, int a6) { }
  public static bool IOBJ_GVIEW_bIsManagerOpen_GVIEW(HandleRef a0) => default;
  public static bool IOBJ_GVIEW_bSupport_GVIEW(HandleRef a0) => default;
  public static IntPtr IOBJ_GVIEW_ipGetGDOC_GVIEW(HandleRef a0) => default;
  public static IntPtr IOBJ_GVIEW_pGetDocument_GVIEW(HandleRef a0) => default;
  public static IntPtr IOBJ_GVIEW_pGetFrame_GVIEW(HandleRef a0) => default;
  public static IntPtr IOBJ_GVIEW_pGetView_GVIEW(HandleRef a0) => default;
  public static short IOBJ_GVIEW_sActivateView_GVIEW__SWIG_0(HandleRef a0, bool a1) => default;
  public static short IOBJ_GVIEW_sActivateView_GVIEW__SWIG_1(HandleRef a0) => default;
  public static short IOBJ_GVIEW_sAttach_GVIEW(HandleRef a0) => default;
  public static short IOBJ_GVIEW_sCommit_GVIEW(HandleRef a0) => default;
  public static short IOBJ_GVIEW_sDetach_GVIEW(HandleRef a0) => default;
  public static short IOBJ_GVIEW_sDiscard_GVIEW(HandleRef a0) => default;
  public static short IOBJ_GVIEW_sRunCommand_GVIEW(HandleRef a0, string a1) => default;
  // IOBJ_ITEM: neutral values.
  public static int IOBJ_ITEM_GetEvoObjectState_ITEM(HandleRef a0) => default;
  public static short IOBJ_ITEM_RemoveEvoObjectLinkage_ITEM(HandleRef a0) => default;
  public static IntPtr IOBJ_ITEM_SWIGUpcast(IntPtr a0) => a0;
  public static void IOBJ_ITEM_SetEvoObjectState_ITEM(HandleRef a0, int a1) { }
  public static bool IOBJ_ITEM_bEvoObject_ITEM(HandleRef a0) => default;
  public static bool IOBJ_ITEM_bIsDrillHoleDatabase_ITEM(HandleRef a0) => default;
  public static bool IOBJ_ITEM_bSupportDeleteFile_ITEM(HandleRef a0) => default;
  public static bool IOBJ_ITEM_bSupportEvo_ITEM(HandleRef a0) => default;
  public static bool IOBJ_ITEM_bSupportMetadata_ITEM(HandleRef a0) => default;
  public static bool IOBJ_ITEM_bSupportProperties_ITEM(HandleRef a0) => default;
  public static bool IOBJ_ITEM_bSupportRename_ITEM(HandleRef a0) => default;
  public static IntPtr IOBJ_ITEM_hGetLargehIcon_ITEM(HandleRef a0) => default;
  public static IntPtr IOBJ_ITEM_hGethIcon_ITEM(HandleRef a0) => default;
  public static string IOBJ_ITEM_pcGetName_ITEM(HandleRef a0) => default;
  public static string IOBJ_ITEM_pcGetType_ITEM(HandleRef a0) => default;
  public static short IOBJ_ITEM_sDisplayMetadata_ITEM(HandleRef a0) => default;
  public static short IOBJ_ITEM_sDisplayProperties_ITEM(HandleRef a0) => default;
  public static short IOBJ_ITEM_sGetEvoObjectRemoteInfo_ITEM(HandleRef a0, ref UTF8RefString a1, ref UTF8RefString a2, ref UTF8RefString a3, HandleRef a4) => default;
  public static short IOBJ_ITEM_sGetEvoObjectVersionRemoteInfo_ITEM(HandleRef a0, ref UTF8RefString a1, ref UTF8RefString a2, ref UTF8RefString a3, HandleRef a4) => default;
  public static short IOBJ_ITEM_sRename_ITEM(HandleRef a0, string a1, bool a2) => default;
  // IOBJ_MSG: neutral values.
  public static IntPtr IOBJ_MSG_SWIGUpcast(IntPtr a0) => a0;
  public static bool IOBJ_MSG_bHandleCmdMessage_MSG(HandleRef a0, uint a1, int a2, IntPtr a3, IntPtr a4) => default;
  public static bool IOBJ_MSG_bHandleWinMessage_MSG(HandleRef a0, uint a1, HandleRef a2, HandleRef a3) => default;
  // IOBJ_NOTIFY: neutral values.
  public static void IOBJ_NOTIFY_AddREF(HandleRef a0, IntPtr a1, int a2) { }
  public static void IOBJ_NOTIFY_DelREF(HandleRef a0, IntPtr a1) { }
  public static void IOBJ_NOTIFY_Destroy(HandleRef a0) { }
  public static void IOBJ_NOTIFY_Remove(HandleRef a0, int a1) { }
  public static void IOBJ_NOTIFY_Send_CON_Added(HandleRef a0, HandleRef a1) { }
  public static void IOBJ_NOTIFY_Send_CON_Removed(HandleRef a0, HandleRef a1) { }
  public static void IOBJ_NOTIFY_Send_DestroyObject(HandleRef a0) { }
  public static void IOBJ_NOTIFY_Send_GDOC_Document_Status_Changed(HandleRef a0, bool a1) { }
  public static void IOBJ_NOTIFY_Send_GP_Command(HandleRef a0, string a1) { }
  public static void IOBJ_NOTIFY_Send_GP_Status_Changed(HandleRef a0) { }
  public static void IOBJ_NOTIFY_Send_ITEM_ICON_Updated(HandleRef a0, HandleRef a1) { }
  public static void IOBJ_NOTIFY_Send_ITEM_Renamed(HandleRef a0, string a1) { }
  public static int IOBJ_NOTIFY_lCountExREF(HandleRef a0, IntPtr a1) => default;
  public static int IOBJ_NOTIFY_lCountREF(HandleRef a0) => default;
  public static int IOBJ_NOTIFY_lRegister(HandleRef a0, string a1, IntPtr a2, IntPtr a3) => default;
  // IOBJ_OVIEW: neutral values.
  public static IntPtr IOBJ_OVIEW_SWIGUpcast(IntPtr a0) => a0;
  public static IntPtr IOBJ_OVIEW_ipNew_OVIEW__SWIG_0(HandleRef a0) => default;
  public static IntPtr IOBJ_OVIEW_ipNew_OVIEW__SWIG_1(HandleRef a0, bool a1) => default;
  // IOBJ_SER: neutral values.
  public static bool IOBJ_SER_bContained_SER(HandleRef a0) => default;
  public static bool IOBJ_SER_bHasReferences_SER(HandleRef a0) => default;
  public static bool IOBJ_SER_bSupportType_SER(HandleRef a0) => default;
  public static short IOBJ_SER_sLoad_SER(HandleRef a0, int a1, IntPtr a2) => default;
  public static short IOBJ_SER_sStore_SER(HandleRef a0, int a1, IntPtr a2, bool a3) => default;
  // IPLY: neutral values.
  public static void IPLY_Destroy(HandleRef a0) { }
  public static void IPLY_DummyClippedVVs(HandleRef a0, HandleRef a1, HandleRef a2, short a3) { }
  public static void IPLY_UnLoadVV(HandleRef a0, HandleRef a1, HandleRef a2) { }
  public static bool IPLY_bEmpty(HandleRef a0) => default;
  public static IntPtr IPLY_ipCreate() => default;
  public static IntPtr IPLY_ipCreateFromSerializedSource(HandleRef a0) => default;
  public static short IPLY_sArea(HandleRef a0, double[] a1) => default;
  public static short IPLY_sChangeIPJ(HandleRef a0, HandleRef a1) => default;
  public static short IPLY_sClipArea(HandleRef a0, bool a1, HandleRef a2, HandleRef a3, short a4) => default;
  public static short IPLY_sClipLineInt(HandleRef a0, HandleRef a1, HandleRef a2, short[] a3) => default;
  public static short IPLY_sClipLineIntXY(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, short[] a4) => default;
  public static short IPLY_sClipLinePieces(HandleRef a0, HandleRef a1, HandleRef a2) => default;
  public static short IPLY_sClipLineStatus(HandleRef a0, HandleRef a1, HandleRef a2) => default;
  public static short IPLY_sClipPLY(HandleRef a0, HandleRef a1, HandleRef a2, short[] a3) => default;
  public static short IPLY_sClipPoint(HandleRef a0, double a1, double a2) => default;
  public static short IPLY_sClipPointVV(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3) => default;
  public static short IPLY_sCopy(HandleRef a0, HandleRef a1) => default;
  public static short IPLY_sExpand(HandleRef a0, double a1) => default;
  public static short IPLY_sExtent(HandleRef a0, HandleRef a1) => default;
  public static short IPLY_sGetIPJ(HandleRef a0, HandleRef a1) => default;
  public static short IPLY_sLoadTable(HandleRef a0, string a1) => default;
  public static short IPLY_sLoadVV(HandleRef a0, HandleRef a1, HandleRef a2) => default;
  public static short IPLY_sRectangle(HandleRef a0, HandleRef a1) => default;
  public static short IPLY_sRotate(HandleRef a0, double a1, double a2, double a3) => default;
  public static short IPLY_sSaveTable(HandleRef a0, string a1) => default;
  public static short IPLY_sScaleTrans(HandleRef a0, HandleRef a1) => default;
  public static short IPLY_sSerial(HandleRef a0, HandleRef a1) => default;
  public static short IPLY_sSetIPJ(HandleRef a0, HandleRef a1) => default;
  public static short IPLY_sThin(HandleRef a0, double a1) => default;
  public static short IPLY_sWriteXML(HandleRef a0, HandleRef a1) => default;
  // IPPLY: neutral values.
  public static void IPPLY_Clear(HandleRef a0) { }
  public static void IPPLY_Destroy(HandleRef a0) { }
  public static void IPPLY_UnLoadVV(HandleRef a0, HandleRef a1, HandleRef a2, int a3) { }
  public static IntPtr IPPLY_ipCopyCreate(HandleRef a0) => default;
  public static IntPtr IPPLY_ipCreateIxritraGeometry(byte[] a0, int a1, bool a2) => default;
  public static IntPtr IPPLY_ipCreateOGCGeometry(byte[] a0, int a1) => default;
  public static IntPtr IPPLY_ipCreate__SWIG_0() => default;
  public static IntPtr IPPLY_ipCreate__SWIG_1(HandleRef a0) => default;
  public static int IPPLY_lGetNum(HandleRef a0) => default;
  public static IntPtr IPPLY_pGetInternal(HandleRef a0) => default;
  public static short IPPLY_sArea(HandleRef a0, ref double a1) => default;
  public static short IPPLY_sChangeIPJ(HandleRef a0, HandleRef a1) => default;
  public static short IPPLY_sClipPointVV(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3) => default;
  public static short IPPLY_sCopy(HandleRef a0, HandleRef a1) => default;
  public static short IPPLY_sExpand(HandleRef a0, double a1) => default;
  public static short IPPLY_sExtent(HandleRef a0, HandleRef a1) => default;
  public static short IPPLY_sGetIPJ(HandleRef a0, HandleRef a1) => default;
  public static short IPPLY_sLoadPLY(HandleRef a0, HandleRef a1, bool a2) => default;
  public static short IPPLY_sLoadTable(HandleRef a0, string a1) => default;
  public static short IPPLY_sRectangle(HandleRef a0, HandleRef a1) => default;
  public static short IPPLY_sRotate(HandleRef a0, double a1, double a2, double a3) => default;
  public static short IPPLY_sSaveTable(HandleRef a0, string a1) => default;
  public static short IPPLY_sSerial(HandleRef a0, HandleRef a1) => default;
  public static short IPPLY_sSetIPJ(HandleRef a0, HandleRef a1) => default;
  // IRECTPJ: neutral values.
  public static void IRECTPJ_Destroy(HandleRef a0) { }
  public static void IRECTPJ_SampleColors__SWIG_0(HandleRef a0, uint[] a1, int a2, double[] a3, double[] a4, uint[] a5) { }
  public static void IRECTPJ_SampleColors__SWIG_1(HandleRef a0, IntPtr a1, int a2, double[] a3, double[] a4, IntPtr a5) { }
  public static IntPtr IRECTPJ_ipCreate(HandleRef a0, HandleRef a1, short a2, int a3, int a4, double a5, double a6, double a7, double a8, ref int a9, ref int a10, ref double a11, ref double a12, ref double a13, ref double a14, uint a15) => default;
  public static short IRECTPJ_sSampleLine(HandleRef a0, int a1, double[] a2, double[] a3) => default;
  // IREG: neutral values.
  public static void IREG_Destroy(HandleRef a0) { }
  public static IntPtr IREG_ipCopyCreate(HandleRef a0) => default;
  public static IntPtr IREG_ipCreate() => default;
  public static IntPtr IREG_ipCreateFromSerializedSource(HandleRef a0) => default;
  public static int IREG_lEntries(HandleRef a0) => default;
  public static short IREG_sClear(HandleRef a0) => default;
  public static short IREG_sCopy(HandleRef a0, HandleRef a1) => default;
  public static short IREG_sGet(HandleRef a0, string a1, ref UTF8RefString a2, int a3) => default;
  public static short IREG_sGetdouble(HandleRef a0, string a1, double[] a2) => default;
  public static short IREG_sGetlong(HandleRef a0, string a1, int[] a2) => default;
  public static short IREG_sLoadINI(HandleRef a0, string a1) => default;
  public static short IREG_sMatchString(HandleRef a0, string a1, ref UTF8RefString a2, int a3) => default;
  public static short IREG_sMerge(HandleRef a0, HandleRef a1, short a2) => default;
  public static short IREG_sModifyINI(HandleRef a0, string a1) => default;
  public static short IREG_sSaveINI(HandleRef a0, string a1) => default;
  public static short IREG_sSerial(HandleRef a0, HandleRef a1) => default;
  public static short IREG_sSet(HandleRef a0, string a1, string a2) => default;
  public static short IREG_sSetdouble(HandleRef a0, string a1, double a2) => default;
  public static short IREG_sSetlong(HandleRef a0, string a1, int a2) => default;
  // IRightsSWIG: neutral values.
  public static void IRightsSWIG_GetRightsTokenInfo(ref UTF8RefString a0, int a1, ref UTF8RefString a2, int a3, ref UTF8RefString a4, int a5, ref UTF8RefString a6, int a7, ref UTF8RefString a8, int a9) { }
  public static void IRightsSWIG_LogActivity(int a0, string a1, string a2, string a3) { }
  public static bool IRightsSWIG_bForceSignIn() => default;
  public static bool IRightsSWIG_bIsSignedIn() => default;
  public static int IRightsSWIG_iGetTokenLength() => default;
  public static string IRightsSWIG_sGetEmail() => default;
  public static string IRightsSWIG_sGetExternalID() => default;
  public static string IRightsSWIG_sGetPurchaseUrl(string a0) => default;
  public static string IRightsSWIG_sGetUserAgent() => default;
  public static void delete_IRightsSWIG(HandleRef a0) { Free(a0); }
  public static IntPtr new_IRightsSWIG() => H(new Bag());
  // ISCHEMA: neutral values.
  public static short ISCHEMA_sCreateData(HandleRef a0) => default;
  public static IntPtr new_ISCHEMA() => H(new Bag());
  // IST: neutral values.
  public static void IST_AddVVData(HandleRef a0, HandleRef a1) { }
  public static void IST_Destroy(HandleRef a0) { }
  public static double IST_GetBase(HandleRef a0) => default;
  public static double IST_GetCubicSum(HandleRef a0) => default;
  public static long IST_GetDummyCount(HandleRef a0) => default;
  public static double IST_GetGeometricMean(HandleRef a0) => default;
  public static long IST_GetItemCount(HandleRef a0) => default;
  public static double IST_GetKurtosis(HandleRef a0) => default;
  public static double IST_GetMaximum(HandleRef a0) => default;
  public static double IST_GetMean(HandleRef a0) => default;
  public static double IST_GetMedian(HandleRef a0) => default;
  public static double IST_GetMinimum(HandleRef a0) => default;
  public static double IST_GetMinimumPositive(HandleRef a0) => default;
  public static double IST_GetMode(HandleRef a0) => default;
  public static long IST_GetPositiveCount(HandleRef a0) => default;
  public static double IST_GetQuadraticSum(HandleRef a0) => default;
  public static double IST_GetRange(HandleRef a0) => default;
  public static double IST_GetSkew(HandleRef a0) => default;
  public static double IST_GetSquaredSum(HandleRef a0) => default;
  public static double IST_GetStandardDeviation(HandleRef a0) => default;
  public static double IST_GetStandardError(HandleRef a0) => default;
  public static double IST_GetSum(HandleRef a0) => default;
  public static double IST_GetVariance(HandleRef a0) => default;
  public static long IST_GetZeroCount(HandleRef a0) => default;
  public static short IST_Histogram(HandleRef a0, int a1, double a2, double a3) => default;
  public static IntPtr IST_ipCreate() => default;
  public static IntPtr IST_ipCreateExact() => default;
  public static IntPtr IST_pGetInternal(HandleRef a0) => default;
  public static void delete_IST(HandleRef a0) { Free(a0); }
  // IServicesSWIG: neutral values.
  public static void IServicesSWIG_RenderServerImage(string a0, string a1, string a2, HandleRef a3, HandleRef a4, int a5, int a6, IServicesSWIG.RenderServerImageCallback a7, IntPtr a8) { }
  public static IntPtr new_IServicesSWIG() => H(new Bag());
  // ISessionLoggerSWIG: neutral values.
  public static void ISessionLoggerSWIG_LogEntry(int a0, string a1, string a2) { }
  public static IntPtr new_ISessionLoggerSWIG() => H(new Bag());
  // ISys: neutral values.
  public static void ISys_CreateAP(string a0, string a1, bool a2) { }
  public static void ISys_DestroyAP() { }
  public static void ISys_DestroyExternGX(IntPtr a0) { }
  public static void ISys_DisableGPU() { }
  public static void ISys_DisplayErrorToolGUI(IntPtr a0) { }
  public static void ISys_DisplayExceptionalErrorGUI(IntPtr a0, string a1, string a2, string a3) { }
  public static void ISys_EnableGPU() { }
  public static void ISys_ExternDebugUnStack(int a0) { }
  public static void ISys_FinalDestroyAP() { }
  public static void ISys_FreeTempBuffer(IntPtr a0) { }
  public static void ISys_GetLicensedUserAndCompany(ref string a0, ref string a1) { }
  public static void ISys_GetProg(ref IntPtr a0, ref IntPtr a1, ref IntPtr a2, ref IntPtr a3, ref IntPtr a4, ref IntPtr a5) { }
  public static void ISys_GetVersion(ref string a0) { }
  public static void ISys_IGetDirectory(int a0, ref string a1) { }
  public static void ISys_ListDat(string a0, int a1, short a2, ref UTF8RefString a3, int a4, ref UTF8RefString a5, int a6, ref short a7) { }
  public static string ISys_ProductType() => default;
  public static void ISys_ProgName(int a0, string a1, int a2) { }
  public static void ISys_ProgUpdate(int a0, long a1, long a2) { }
  public static void ISys_Progress(bool a0) { }
  public static void ISys_RemoveLineageOutput(ref string a0) { }
  public static void ISys_RemoveLineageSource(ref string a0) { }
  public static void ISys_SetBinRedirect(string a0) { }
  public static void ISys_SetBuildInfo(string a0) { }
  public static void ISys_SetCreateXMLMetadata(bool a0) { }
  public static void ISys_SetFilter(int a0, string a1) { }
  public static void ISys_SetFloatExMode(bool a0) { }
  public static void ISys_SetProg(IntPtr a0, ISys.ProgressCallback a1, ISys.ProgressStateCallback a2, ISys.ProgressNameCallback a3, ISys.ProgressUpdateCallback a4, ISys.ProgressStopCallback a5) { }
  public static void ISys_SetTempFileTrackingMode(bool a0) { }
  public static void ISys_SetUserMetaDefault(bool a0) { }
  public static void ISys_ShowGettingStartedDialogOnNextLaunch() { }
  public static void ISys_TerminateSysProc() { }
  public static void ISys_TerminateTLS() { }
  public static bool ISys_bCheckStop(int a0) => default;
  public static bool ISys_bFindPath(string a0, int a1, int a2, int a3, ref string a4) => default;
  public static bool ISys_bGetUserMetaDefault() => default;
  public static bool ISys_bIsEncryptedString(string a0) => default;
  public static bool ISys_bIsUsingGarsaviaConnector() => default;
  public static bool ISys_bProgressState() => default;
  public static bool ISys_bReleaseBuild() => default;
  public static bool ISys_bSupportGPU() => default;
  public static bool ISys_bTempFileTrackingMode() => default;
  public static bool ISys_bTryGetTempFileFromStorage(string a0, ref string a1) => default;
  public static IntPtr ISys_hDatLST(string a0, int a1, short a2) => default;
  public static bool ISys_isErrorToolGUIAvailable() => default;
  public static bool ISys_isExceptionalErrorGUIAvailable() => default;
  public static int ISys_lAddTempResourceGXX(IntPtr a0, IntPtr a1) => default;
  public static int ISys_lExternDebugStack() => default;
  public static int ISys_lExternDebugStackEx(string a0, string a1, int a2) => default;
  public static IntPtr ISys_pAllocTempBuffer(int a0, bool a1) => default;
  public static IntPtr ISys_pCreateExternGX() => default;
  public static short ISys_sDecryptString(string a0, ref string a1, int a2) => default;
  public static short ISys_sEncryptString(string a0, ref string a1, int a2) => default;
  public static short ISys_sRemoveGridFile(string a0) => default;
  public static uint ISys_ulFlopsGPU() => default;
  public static IntPtr new_ISys() => H(new Bag());
  // ITIN: neutral values.
  public static void ITIN_Destroy(HandleRef a0) { }
  public static void ITIN_RangeXY(HandleRef a0, ref double a1, ref double a2, ref double a3, ref double a4) { }
  public static void ITIN_RangeZ(HandleRef a0, ref double a1, ref double a2) { }
  public static IntPtr ITIN_ipCreate__SWIG_0(string a0) => default;
  public static IntPtr ITIN_ipCreate__SWIG_1(HandleRef a0, HandleRef a1) => default;
  public static IntPtr ITIN_ipCreate__SWIG_2(HandleRef a0, HandleRef a1, HandleRef a2) => default;
  public static bool ITIN_isZValued(HandleRef a0) => default;
  public static int ITIN_lNodes(HandleRef a0) => default;
  public static int ITIN_lTriangles(HandleRef a0) => default;
  public static IntPtr ITIN_pGetInternal(HandleRef a0) => default;
  public static short ITIN_sGetIPJ(HandleRef a0, HandleRef a1) => default;
  public static short ITIN_sGrid(HandleRef a0, double a1, int a2, string a3) => default;
  public static short ITIN_sLocatedGrid(HandleRef a0, int a1, double a2, double a3, double a4, double a5, int a6, int a7, string a8) => default;
  public static short ITIN_sSetIPJ(HandleRef a0, HandleRef a1) => default;
  // IVA: neutral values.
  public static void IVA_Copy(HandleRef a0, HandleRef a1) { }
  public static void IVA_Destroy(HandleRef a0) { }
  public static void IVA_Dummy(HandleRef a0) { }
  public static void IVA_Fill(HandleRef a0, double a1) { }
  public static void IVA_SetLength(HandleRef a0, int a1) { }
  public static IntPtr IVA_ipCreate__SWIG_0(short a0, int a1) => default;
  public static IntPtr IVA_ipCreate__SWIG_1(short a0, int a1, int a2) => default;
  public static int IVA_lColumns(HandleRef a0) => default;
  public static int IVA_lLength(HandleRef a0) => default;
  public static short IVA_sAppend(HandleRef a0, HandleRef a1) => default;
  public static short IVA_sGetColumnVV(HandleRef a0, int a1, HandleRef a2) => default;
  public static short IVA_sGetColumnVector(HandleRef a0, int a1, int a2, int a3, HandleRef a4) => default;
  public static short IVA_sGetRowVV(HandleRef a0, int a1, HandleRef a2) => default;
  public static short IVA_sGetRowVector(HandleRef a0, int a1, int a2, int a3, HandleRef a4) => default;
  public static short IVA_sGetType(HandleRef a0) => default;
  public static short IVA_sSetColumnVV(HandleRef a0, int a1, HandleRef a2) => default;
  public static short IVA_sSetColumnVector(HandleRef a0, int a1, int a2, int a3, HandleRef a4) => default;
  public static short IVA_sSetRowVV(HandleRef a0, int a1, HandleRef a2) => default;
  public static short IVA_sSetRowVector(HandleRef a0, int a1, int a2, int a3, HandleRef a4) => default;
  public static short IVA_sSubtract(HandleRef a0, HandleRef a1, HandleRef a2) => default;
  // IVOX: neutral values.
  public static void IVOX_Destroy(HandleRef a0) { }
  public static void IVOX_GetCellSizeString(HandleRef a0, int a1, ref UTF8RefString a2, int a3, double a4) { }
  public static Guid IVOX_GetGUID(HandleRef a0) => default;
  public static void IVOX_GetVolume__SWIG_0(HandleRef a0, HandleRef a1, double[] a2, double[] a3, double[] a4, HandleRef a5) { }
  public static void IVOX_GetVolume__SWIG_1(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3) { }
  public static bool IVOX_IsReadonly(HandleRef a0) => default;
  public static void IVOX_ReleasePG(HandleRef a0, IntPtr a1) { }
  public static bool IVOX_bHasSameGeometry(HandleRef a0, HandleRef a1) => default;
  public static bool IVOX_bInverted(HandleRef a0) => default;
  public static bool IVOX_bIsAssociatedWithSurface(HandleRef a0, string a1) => default;
  public static bool IVOX_bIsThematic(HandleRef a0) => default;
  public static bool IVOX_bIsVectorVoxel(HandleRef a0) => default;
  public static bool IVOX_bIsZAxisVertical(HandleRef a0) => default;
  public static IntPtr IVOX_hResamplePG(HandleRef a0, HandleRef a1, HandleRef a2, double a3, double a4, double a5, int a6, int a7, int a8, double a9, double a10, bool a11) => default;
  public static IntPtr IVOX_ipCreatePG__SWIG_0(HandleRef a0) => default;
  public static IntPtr IVOX_ipCreatePG__SWIG_1(HandleRef a0, int a1) => default;
  public static IntPtr IVOX_ipCreate__SWIG_0(string a0) => default;
  public static IntPtr IVOX_ipCreate__SWIG_1(string a0, bool a1) => default;
  public static IntPtr IVOX_ipCreate__SWIG_2(HandleRef a0, bool a1) => default;
  public static IntPtr IVOX_ipGetBF(HandleRef a0) => default;
  public static IntPtr IVOX_ipGetSTEnsureHistogram__SWIG_0(HandleRef a0, int a1, bool a2) => default;
  public static IntPtr IVOX_ipGetSTEnsureHistogram__SWIG_1(HandleRef a0, int a1) => default;
  public static IntPtr IVOX_ipGetSTEnsureHistogram__SWIG_2(HandleRef a0) => default;
  public static IntPtr IVOX_ipIPJ(HandleRef a0) => default;
  public static IntPtr IVOX_ipLockPG(HandleRef a0, IntPtr a1) => default;
  public static IntPtr IVOX_ipMETA(HandleRef a0) => default;
  public static IntPtr IVOX_ipOffsetProjectionAndOrigin(HandleRef a0, int a1, int a2, int a3, HandleRef a4) => default;
  public static IntPtr IVOX_ipST(HandleRef a0) => default;
  public static IntPtr IVOX_ipTPAT(HandleRef a0) => default;
  public static int IVOX_lGetJIGElements(HandleRef a0) => default;
  public static int IVOX_lGetJIGs(HandleRef a0) => default;
  public static int IVOX_lNumValidItems(HandleRef a0) => default;
  public static double[] IVOX_pGetCellSizes(HandleRef a0, int a1) => default;
  public static string IVOX_pcCoreName(HandleRef a0) => default;
  public static string IVOX_pcName(HandleRef a0) => default;
  public static double[] IVOX_pdGetZLocations(HandleRef a0, ref int a1) => default;
  public static short IVOX_sAlignedWindowXYZ(HandleRef a0, double a1, double a2, double a3, double a4, double a5, double a6, string a7, bool a8, bool a9) => default;
  public static short IVOX_sCalcStats__SWIG_0(IntPtr a0, HandleRef a1) => default;
  public static short IVOX_sCalcStats__SWIG_1(HandleRef a0, HandleRef a1) => default;
  public static short IVOX_sClipToPolygon(HandleRef a0, HandleRef a1, string a2, bool a3) => default;
  public static short IVOX_sComputeThematicInfo(HandleRef a0, HandleRef a1, HandleRef a2) => default;
  public static short IVOX_sCreateSubset(string a0, string a1, int a2, int a3, int a4, int a5, int a6, int a7) => default;
  public static short IVOX_sCreateVectorVoxelFromXYZVoxels(string a0, string a1, string a2, string a3, double a4, double a5, bool a6) => default;
  public static short IVOX_sCreateXYZVoxelsFromVectorVoxel(string a0, string a1, string a2, string a3, double a4, double a5) => default;
  public static short IVOX_sDumpIMG(HandleRef a0, string a1) => default;
  public static short IVOX_sExportJIGsXML(HandleRef a0, string a1) => default;
  public static short IVOX_sExportToGrids(HandleRef a0, string a1, int a2, int a3, int a4, int a5, double a6, bool a7) => default;
  public static short IVOX_sExportXML(HandleRef a0, string a1) => default;
  public static short IVOX_sExtract(HandleRef a0, bool a1, IntPtr a2, int a3, HandleRef a4, HandleRef a5, HandleRef a6) => default;
  public static short IVOX_sExtractDEMGrid(string a0, string a1) => default;
  public static short IVOX_sFilter(HandleRef a0, int a1, string a2, int a3, bool a4, string a5) => default;
  public static short IVOX_sFilter2(HandleRef a0, int a1, string a2, int a3, bool a4, string a5) => default;
  public static short IVOX_sGetCellSize(HandleRef a0, int a1, double[] a2) => default;
  public static short IVOX_sGetCellSizes(HandleRef a0, ref double a1, ref double a2, ref double a3) => default;
  public static short IVOX_sGetCellSizesOfMainIndex(HandleRef a0, ref double a1, ref double a2, ref double a3) => default;
  public static short IVOX_sGetGeometry(HandleRef a0, HandleRef a1) => default;
  public static short IVOX_sGetGridSectionCellSizes(HandleRef a0, double a1, ref double a2, ref double a3) => default;
  public static short IVOX_sGetInfo(HandleRef a0, HandleRef a1, double[] a2, double[] a3, double[] a4) => default;
  public static short IVOX_sGetLocations(HandleRef a0, double[] a1, double[] a2, double[] a3) => default;
  public static short IVOX_sGetMaxCellSizes(HandleRef a0, ref double a1, ref double a2, ref double a3) => default;
  public static short IVOX_sGetMaxCellSizesOfMainIndex(HandleRef a0, ref double a1, ref double a2, ref double a3) => default;
  public static short IVOX_sGetMinCellSizes(HandleRef a0, ref double a1, ref double a2, ref double a3) => default;
  public static short IVOX_sGetMinCellSizesOfMainIndex(HandleRef a0, ref double a1, ref double a2, ref double a3) => default;
  public static short IVOX_sGetMultiVoxsetUUID(string a0, ref UTF8RefString a1, int a2) => default;
  public static short IVOX_sGetOrigin(HandleRef a0, HandleRef a1) => default;
  public static short IVOX_sGetSize(HandleRef a0, ref int a1, ref int a2, ref int a3) => default;
  public static short IVOX_sGetSizeOfMainIndex(HandleRef a0, ref int a1, ref int a2, ref int a3) => default;
  public static short IVOX_sGetThematic(HandleRef a0, HandleRef a1) => default;
  public static short IVOX_sGetTrueExtents(HandleRef a0, HandleRef a1, HandleRef a2) => default;
  public static short IVOX_sGetTrueLocations(HandleRef a0, HandleRef a1) => default;
  public static short IVOX_sGetTrueVectors(HandleRef a0, HandleRef a1) => default;
  public static short IVOX_sGetTrueVoxelExtents(HandleRef a0, HandleRef a1) => default;
  public static short IVOX_sGetVectorVoxelRotationInfo(HandleRef a0, ref bool a1, ref double a2, ref double a3) => default;
  public static short IVOX_sGetVectorVoxelVVs(HandleRef a0, HandleRef a1, HandleRef a2, double a3, int a4, int[] a5) => default;
  public static short IVOX_sGetVolumeOfMainIndex(HandleRef a0, HandleRef a1) => default;
  public static short IVOX_sGetVolumeVectors(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4) => default;
  public static short IVOX_sGetVolume__SWIG_0(HandleRef a0, HandleRef a1) => default;
  public static short IVOX_sGetVolume__SWIG_1(HandleRef a0, HandleRef a1, HandleRef a2) => default;
  public static short IVOX_sGradientFilter(HandleRef a0, string a1, int a2, int a3, bool a4) => default;
  public static short IVOX_sGrid(string a0, string a1, string a2, double a3, string a4, int a5, double a6, double a7, int a8, int a9, int a10, double a11, double a12, double a13, double a14, double a15, int a16, HandleRef a17, HandleRef a18, HandleRef a19, HandleRef a20, HandleRef a21, HandleRef a22, double a23, double a24, double a25, double a26, double a27, int a28, double a29, double a30, double a31, double a32, double a33, double a34, double a35) => default;
  public static short IVOX_sGridFillInterpolate(HandleRef a0, string a1, double a2) => default;
  public static short IVOX_sGrid_Old(string a0, string a1, string a2, double a3, string a4, int a5, double a6, double a7, int a8, int a9, int a10, double a11, double a12, double a13, double a14, double a15, int a16, HandleRef a17, HandleRef a18, HandleRef a19, HandleRef a20, HandleRef a21, HandleRef a22, double a23, double a24, double a25, double a26, double a27, int a28, double a29, double a30, double a31, double a32, double a33, double a34, double a35) => default;
  public static short IVOX_sInterpolate(HandleRef a0, string a1, int a2, double a3) => default;
  public static short IVOX_sLinearInterpolateAlongAxis(HandleRef a0, string a1, int a2, int a3, double a4) => default;
  public static short IVOX_sMathDirectLegacy(HandleRef a0, string a1, string a2, string a3, string a4, string a5, int a6, short[] a7) => default;
  public static short IVOX_sMath__SWIG_0(HandleRef a0, string a1, string a2, string a3, string a4, string a5) => default;
  public static short IVOX_sMath__SWIG_1(HandleRef a0, string a1, string a2, string a3, string a4, string a5, int a6) => default;
  public static short IVOX_sMath__SWIG_2(HandleRef a0, string a1, string a2, string a3, string a4, string a5, int a6, short a7) => default;
  public static short IVOX_sMerge(HandleRef a0, HandleRef a1, HandleRef a2, string a3) => default;
  public static short IVOX_sNearestNeighbourGrid(string a0, double a1, string a2, double a3, int a4, HandleRef a5, HandleRef a6, HandleRef a7, HandleRef a8, HandleRef a9, HandleRef a10) => default;
  public static short IVOX_sReGrid(HandleRef a0, HandleRef a1, HandleRef a2, string a3) => default;
  public static short IVOX_sRescaleCellSizes(HandleRef a0, double a1) => default;
  public static short IVOX_sSampleCDI(HandleRef a0, HandleRef a1, int a2, int a3, int a4, int a5, bool a6, int a7, bool a8, string a9) => default;
  public static short IVOX_sSampleCDIToTopography(HandleRef a0, HandleRef a1, int a2, int a3, int a4, HandleRef a5, bool a6, string a7, string a8) => default;
  public static short IVOX_sSampleVV(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, int a4, HandleRef a5) => default;
  public static short IVOX_sSaveChanges__SWIG_0(HandleRef a0, bool a1) => default;
  public static short IVOX_sSaveChanges__SWIG_1(HandleRef a0) => default;
  public static short IVOX_sSetCellSizeString(HandleRef a0, int a1, string a2, bool a3) => default;
  public static short IVOX_sSetIPJ(HandleRef a0, HandleRef a1) => default;
  public static short IVOX_sSetInfo(HandleRef a0, HandleRef a1, double[] a2, double[] a3, double[] a4) => default;
  public static short IVOX_sSetThematic(HandleRef a0, HandleRef a1) => default;
  public static short IVOX_sSlice(HandleRef a0, int a1, int a2, HandleRef a3, HandleRef a4, byte[] a5) => default;
  public static short IVOX_sSliceIPJ__SWIG_0(HandleRef a0, string a1, HandleRef a2, bool a3, HandleRef a4, double a5, double a6, int a7, int a8) => default;
  public static short IVOX_sSliceIPJ__SWIG_1(HandleRef a0, string a1, bool a2, HandleRef a3, HandleRef a4, double a5, double a6, double a7, int a8) => default;
  public static short IVOX_sSliceIPJ__SWIG_2(HandleRef a0, HandleRef a1, HandleRef a2, bool a3, HandleRef a4, double a5, double a6, int a7, int a8) => default;
  public static short IVOX_sSliceIPJ__SWIG_3(HandleRef a0, HandleRef a1, HandleRef a2, bool a3, HandleRef a4, double a5, double a6, int a7, int a8) => default;
  public static short IVOX_sSliceMultiLayerIPJ(HandleRef a0, string a1, HandleRef a2, bool a3, HandleRef a4, double a5, double a6, int a7, int a8, int a9, double a10, double a11) => default;
  public static short IVOX_sSync(HandleRef a0) => default;
  public static short IVOX_sThematicZON(HandleRef a0, string a1) => default;
  public static short IVOX_sTotalGradientFilter(HandleRef a0, string a1, int a2, bool a3) => default;
  public static short IVOX_sTransferPositionTo3DOrientation(HandleRef a0) => default;
  public static short IVOX_sWindowPPLY(HandleRef a0, HandleRef a1, short a2, double a3, double a4, string a5, bool a6) => default;
  public static short IVOX_sWindowXYZ__SWIG_0(HandleRef a0, double a1, double a2, double a3, double a4, double a5, double a6, string a7, bool a8) => default;
  public static short IVOX_sWindowXYZ__SWIG_1(HandleRef a0, double a1, double a2, double a3, double a4, double a5, double a6, string a7, bool a8, bool a9) => default;
  // IVOXSTORE: neutral values.
  public static void IVOXSTORE_Destroy(HandleRef a0) { }
  public static void IVOXSTORE_SetAppendMode(HandleRef a0) { }
  public static bool IVOXSTORE_bValid(HandleRef a0) => default;
  public static int IVOXSTORE_eOpenMode(HandleRef a0) => default;
  public static IntPtr IVOXSTORE_ipCreateReadOnlyBF(HandleRef a0) => default;
  public static IntPtr IVOXSTORE_ipCreate__SWIG_0(HandleRef a0, int a1, int a2, IntPtr a3, bool a4, int a5, HandleRef a6, HandleRef a7, HandleRef a8) => default;
  public static IntPtr IVOXSTORE_ipCreate__SWIG_1(HandleRef a0) => default;
  public static IntPtr IVOXSTORE_ipCreate__SWIG_2(int a0, int a1, int a2, short a3) => default;
  public static IntPtr IVOXSTORE_ipCreate__SWIG_3(HandleRef a0, int a1, int a2, int a3, int a4, int a5, int a6) => default;
  public static IntPtr IVOXSTORE_ipCreate__SWIG_4(HandleRef a0, int a1, int a2, string a3, IntPtr a4, bool a5, int a6, HandleRef a7, HandleRef a8, HandleRef a9) => default;
  public static IntPtr IVOXSTORE_ipCreate__SWIG_5(HandleRef a0, int a1, int a2, int a3, int[] a4, int[] a5, int[] a6) => default;
  public static IntPtr IVOXSTORE_ipCreate__SWIG_6(HandleRef a0, int a1, HandleRef a2, IntPtr a3, HandleRef a4, IntPtr a5, int a6, string a7, int a8) => default;
  public static int IVOXSTORE_lJIGSize_VOX(int a0) => default;
  public static short IVOXSTORE_sAddCube__SWIG_0(HandleRef a0, int a1, int a2, int a3, IntPtr a4) => default;
  public static short IVOXSTORE_sAddCube__SWIG_1(HandleRef a0, int a1, IntPtr a2) => default;
  public static short IVOXSTORE_sAddDummyCube__SWIG_0(HandleRef a0, int a1, int a2, int a3) => default;
  public static short IVOXSTORE_sAddDummyCube__SWIG_1(HandleRef a0, int a1) => default;
  public static short IVOXSTORE_sCombineBF(HandleRef a0, HandleRef a1, IntPtr a2, int[] a3, int a4) => default;
  public static short IVOXSTORE_sGenerate(HandleRef a0, string a1, HandleRef a2, HandleRef a3, double[] a4, double[] a5, double[] a6, HandleRef a7, HandleRef a8) => default;
  public static short IVOXSTORE_sGenerateConstant(HandleRef a0, string a1, double a2, HandleRef a3, HandleRef a4, double[] a5, double[] a6, double[] a7, HandleRef a8, HandleRef a9) => default;
  public static short IVOXSTORE_sGetRange(HandleRef a0, ref double a1, ref double a2) => default;
  public static short IVOXSTORE_sOpenInReadMode(HandleRef a0) => default;
  public static short IVOXSTORE_sValidateFakeDummies(HandleRef a0, int a1, IntPtr a2) => default;
  // IVV: neutral values.
  public static void IVV_ConvertToF2(HandleRef a0, HandleRef a1, HandleRef a2) { }
  public static void IVV_Copy__SWIG_1(HandleRef a0, HandleRef a1, int a2, HandleRef a3, int a4, int a5) { }
  public static void IVV_Decimate(HandleRef a0, int a1) { }
  public static void IVV_DummyRange(HandleRef a0, double a1, double a2, bool a3, bool a4) { }
  public static IntPtr IVV_GetBuffer(HandleRef a0, int a1) => default;
  public static void IVV_Getr(HandleRef a0, int a1, int a2, IntPtr a3, short a4) { }
  public static void IVV_Mask(HandleRef a0, HandleRef a1) { }
  public static void IVV_Prune(HandleRef a0, HandleRef a1, short a2) { }
  public static short IVV_Serialize(HandleRef a0, HandleRef a1) => default;
  public static void IVV_Setr(HandleRef a0, int a1, int a2, IntPtr a3, short a4) { }
  public static void IVV_Subtract(HandleRef a0, HandleRef a1, HandleRef a2) { }
  public static void IVV_Translate(HandleRef a0, double a1, double a2) { }
  public static IntPtr IVV_ipCreateCloneGXX(IntPtr a0) => default;
  public static IntPtr IVV_ipCreateDeserialize(HandleRef a0) => default;
  public static int IVV_lBufferElements(HandleRef a0) => default;
  public static int IVV_lBufferSize(HandleRef a0) => default;
  public static int IVV_lFindDummy(HandleRef a0, int a1, int a2, bool a3, bool a4) => default;
  public static IntPtr IVV_pGetMemory(HandleRef a0) => default;
  public static short IVV_sIndexOrder(HandleRef a0, HandleRef a1) => default;
  public static short IVV_sInterp(HandleRef a0, short a1, short a2) => default;
  public static short IVV_sMath(HandleRef a0, HandleRef a1) => default;
  public static short IVV_sPolygonMask(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, short a4) => default;
  public static short IVV_sRemoveDummies(HandleRef a0) => default;
  public static short IVV_sResample(HandleRef a0, double a1, double a2, double a3, double a4, int a5) => default;
  public static short IVV_sSpline(HandleRef a0, HandleRef a1, HandleRef a2, int a3, double a4, double a5, double a6, double a7, short a8) => default;
  // IWA: neutral values.
  public static void IWA_Destroy(HandleRef a0) { }
  public static IntPtr IWA_ipCreate(string a0, short a1, short a2) => default;
  public static IntPtr IWA_pGetInternal(HandleRef a0) => default;
  // IXml: neutral values.
  public static void IXml_Destroy(HandleRef a0) { }
  public static IntPtr IXml_ipCreate(string a0, bool a1) => default;
  public static IntPtr IXml_ipCreateBF(HandleRef a0, bool a1) => default;
  public static IntPtr IXml_pGetInternal(HandleRef a0) => default;
  // ItemGUIDs: neutral values.
  public static void delete_ItemGUIDs(HandleRef a0) { Free(a0); }
  public static IntPtr new_ItemGUIDs() => H(new Bag());
  // SessionLogEntry: neutral values.
  public static IntPtr SessionLogEntry_ActivityDescription_get(HandleRef a0) => StrPtr(Get<string>(a0, "ActivityDescription"));
  public static void SessionLogEntry_ActivityDescription_set(HandleRef a0, string a1) { Set(a0, "ActivityDescription", a1); }
  public static IntPtr SessionLogEntry_ActivityName_get(HandleRef a0) => StrPtr(Get<string>(a0, "ActivityName"));
  public static void SessionLogEntry_ActivityName_set(HandleRef a0, string a1) { Set(a0, "ActivityName", a1); }
  public static IntPtr SessionLogEntry_TimeStamp_get(HandleRef a0) => StrPtr(Get<string>(a0, "TimeStamp"));
  public static void SessionLogEntry_TimeStamp_set(HandleRef a0, string a1) { Set(a0, "TimeStamp", a1); }
  public static int SessionLogEntry_Type_get(HandleRef a0) => (int)Get<int>(a0, "Type");
  public static void SessionLogEntry_Type_set(HandleRef a0, int a1) { Set(a0, "Type", a1); }
  public static void delete_SessionLogEntry(HandleRef a0) { Free(a0); }
  public static IntPtr new_SessionLogEntry() => H(new Bag());
  // VOX_GEOMETRY: neutral values.
  public static void delete_VOX_GEOMETRY(HandleRef a0) { Free(a0); }
  public static IntPtr new_VOX_GEOMETRY() => H(new Bag());
  // VectorOfIGrids: neutral values.
  public static void delete_VectorOfIGrids(HandleRef a0) { Free(a0); }
  // VectorOfIVVs: neutral values.
  public static void delete_VectorOfIVVs(HandleRef a0) { Free(a0); }
  // VectorOfStrings: neutral values.
  public static void delete_VectorOfStrings(HandleRef a0) { Free(a0); }
  // double_vector: neutral values.
  public static void delete_double_vector(HandleRef a0) { Free(a0); }
  // utf8str_vector: neutral values.
  public static void delete_utf8str_vector(HandleRef a0) { Free(a0); }
}

}
