// Long forms of the wrappers (the buffer size added): calls into the engine with the marshalling the short forms imply,
// static calls checking their context first (GX.O(gxNetShared)); an output the engine would compute from state not had here stays neutral.
using System;
using System.IO;
using System.Windows.Forms;
using GeoEngine;
using RenlaLio.Core.GXNetX;

namespace RenlaLio.Core.GXNetX
{
	public partial class C3DN
	{
		/// <summary>
		/// The font name is read from the object's "AxisFont" entry and cut to font_size.
		/// </summary>
		public void IGetAxisFont(ref string font, int font_size) { GX.Get(this, "AxisFont", ref font, font_size); }
		/// <summary>
		/// Each of the five outputs has its own key under "RenderControls."; every label is cut to
		/// its own size.
		/// </summary>
		public void IGetRenderControls(ref int box, ref int axis, ref string label_x, int label_x_size, ref string label_y, int label_y_size, ref string label_z, int label_z_size) { GX.Get(this, "RenderControls.box", ref box); GX.Get(this, "RenderControls.axis", ref axis); GX.Get(this, "RenderControls.label_x", ref label_x, label_x_size); GX.Get(this, "RenderControls.label_y", ref label_y, label_y_size); GX.Get(this, "RenderControls.label_z", ref label_z, label_z_size); }
	}
	public partial class C3DV
	{
		/// <summary>
		/// Both keys carry every view input, so a different rectangle or overwrite flag reads a
		/// different entry.
		/// </summary>
		public void ICopyToMAP(RenlaLio.Core.GXNetX.CMAP map, string mview, double min_x, double min_y, double max_x, double max_y, int force_overwrite, ref string new_view, int new_view_size, ref string problem_files, int problem_files_size) { GX.Get(this, GX.K("CopyToMAP.new_view", mview, min_x, min_y, max_x, max_y, force_overwrite), ref new_view, new_view_size); GX.Get(this, GX.K("CopyToMAP.problem_files", mview, min_x, min_y, max_x, max_y, force_overwrite), ref problem_files, problem_files_size); }
	}
	public partial class CAGG
	{
		public void ILayerPIC(int pic, ref string name, int name_size) { GX.Get(this, GX.K("LayerPIC", pic), ref name, name_size); }
	}
	public partial class CBF
	{
		public void IReadBinaryString(int bytes, int encoding, ref string data, int data_size) { GX.Get(this, GX.K("ReadBinaryString", bytes, encoding), ref data, data_size); }
		public void IReadString(int type, ref string data, int data_size) { GX.Get(this, GX.K("ReadString", type), ref data, data_size); }
	}
	public partial class CDB
	{
		/// <summary>
		/// One entry per line, channel and index triple.
		/// </summary>
		public void GetChanStr(int line, int chan, int ind, ref string str_val, int str_val_size) { GX.Get(this, GX.K("ChanStr", line, chan, ind), ref str_val, str_val_size); }
		public void GetRegSymbSetting(int symb, string name, ref string setting, int setting_size) { GX.Sym(this, symb, "RegSymbSetting", ref setting, setting_size); }
		/// <summary>
		/// Both the database and the channel handle are checked. The text is val in invariant
		/// culture, so 1234.5 gives "1234.5" on any machine, then it is cut to str_val_size.
		/// </summary>
		public void IFormatChan(int chan, double val, ref string str_val, int str_val_size) { GX.O(this); GX.O(chan); str_val = GX.Cut(val.ToString(System.Globalization.CultureInfo.InvariantCulture), str_val_size); }
		/// <summary>
		/// Class, label, name and unit come from the channel's own object; the database handle is
		/// only checked.
		/// </summary>
		public void IGetChanClass(int chan, ref string cl, int cl_size) { GX.Sym(this, chan, "Class", ref cl, cl_size); }
		public void IGetChanLabel(int chan, ref string label, int label_size) { GX.Sym(this, chan, "Label", ref label, label_size); }
		public void IGetChanName(int chan, ref string name, int name_size) { GX.Sym(this, chan, "Name", ref name, name_size); }
		public void IGetChanUnit(int chan, ref string unit, int unit_size) { GX.Sym(this, chan, "Unit", ref unit, unit_size); }
		/// <summary>
		/// The key holds the numeric name argument, so each value reads a separate entry.
		/// </summary>
		public void IGetName(int name, ref string psz_name, int psz_name_size) { GX.Get(this, GX.K("Name", name), ref psz_name, psz_name_size); }
		public void IGetSymbName(int symb, ref string name, int name_size) { GX.Sym(this, symb, "Name", ref name, name_size); }
		/// <summary>
		/// Returns 1 when the engine holds a pair for chan and 0 otherwise; pair is written either
		/// way.
		/// </summary>
		public int IiCoordPair(string chan, ref string pair, int pair_size) { int r = GX.Get(this, GX.K("CoordPair", chan), ref pair, pair_size); return r; }
		public void ILineLabel(int line, ref string label, int label_size, int format) { GX.Sym(this, line, "Label", ref label, label_size); }
		public void ILineNumber2(int line, ref string line_number, int line_number_size) { GX.Sym(this, line, "Number2", ref line_number, line_number_size); }
		/// <summary>
		/// The context is checked, then the output is cleared; no line name is built from num, type
		/// or ver.
		/// </summary>
		public static void ISetLineName(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int num, int type, int ver, ref string name, int name_size) { GX.O(gxNetShared); name = ""; }
		public static void ISetLineName2(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, string al_num, int type, int ver, ref string name, int name_size) { GX.O(gxNetShared); name = ""; }
		public void IGetXYZChan(int chan_symb, ref string chan, int chan_size) { GX.Get(this, GX.K("XYZChan", chan_symb), ref chan, chan_size); }
		/// <summary>
		/// Every character outside ASCII letters, digits and '_' becomes '_', and a null input
		/// gives "". For example, "Mag-1 (nT)" becomes "Mag_1__nT_", which is then cut to
		/// str_out_size.
		/// </summary>
		public static void GenValidChanSymb(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, string str_in, ref string str_out, int str_out_size) { GX.O(gxNetShared); str_out = GX.Cut(System.Text.RegularExpressions.Regex.Replace(str_in ?? "", "[^A-Za-z0-9_]", "_"), str_out_size); }
		/// <summary>
		/// Line symbols also keep '.', so "L10.1 a" becomes "L10.1_a".
		/// </summary>
		public static void GenValidLineSymb(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, string str_in, ref string str_out, int str_out_size) { GX.O(gxNetShared); str_out = GX.Cut(System.Text.RegularExpressions.Regex.Replace(str_in ?? "", "[^A-Za-z0-9_.]", "_"), str_out_size); }
		/// <summary>
		/// Domain, base and units each have a key per ch; a missing domain or base keeps the
		/// caller's number.
		/// </summary>
		public void GetVABaseCoordinateInfo(int ch, ref int domain, ref double @base, RenlaLio.Core.GXNetX.CVV vv, ref string units, int units_size) { GX.Get(this, GX.K("VABaseCoordinateInfo.domain", ch), ref domain); GX.Get(this, GX.K("VABaseCoordinateInfo.base", ch), ref @base); GX.Get(this, GX.K("VABaseCoordinateInfo.units", ch), ref units, units_size); }
		/// <summary>
		/// Group class and the colour and section settings come from the symbol's object; the
		/// database is only checked.
		/// </summary>
		public void IGetGroupClass(int symb, ref string cl, int cl_size) { GX.Sym(this, symb, "GroupClass", ref cl, cl_size); }
		public void IGetVAProfColorFile(int ch, ref string @file, int file_size) { GX.Sym(this, ch, "ProfColorFile", ref @file, file_size); }
		public void IGetVAProfSectOption(int ch, ref string option, int option_size) { GX.Sym(this, ch, "ProfSectOption", ref option, option_size); }
		public void IGetVASectColorFile(int ch, ref string @file, int file_size) { GX.Sym(this, ch, "SectColorFile", ref @file, file_size); }
	}
	public partial class CEVOOBJMETA
	{
		public void iGetWorkspaceId(ref string workspace_id, int workspace_id_size) { GX.Get(this, "WorkspaceId", ref workspace_id, workspace_id_size); }
		public void iGetObjectId(ref string object_id, int object_id_size) { GX.Get(this, "ObjectId", ref object_id, object_id_size); }
		public void iGetModifiedAt(ref string modified_at, int modified_at_size) { GX.Get(this, "ModifiedAt", ref modified_at, modified_at_size); }
		public void iGetBoundingBox(ref string bounding_box, int bounding_box_size) { GX.Get(this, "BoundingBox", ref bounding_box, bounding_box_size); }
	}
	public partial class CGEOSTRING
	{
		/// <summary>
		/// All thirteen outputs are keyed by guid. A numeric property the engine does not hold
		/// keeps the value the caller passed in.
		/// </summary>
		public void GetFeatureProperties(string guid, ref string name, int name_size, ref string description, int description_size, ref int polygon, ref int pat_number, ref double pat_size, ref double pat_thick, ref double pat_density, ref int pat_color, ref int pat_bg_color, ref int line_style, ref double line_thickness, ref double line_pitch, ref int line_color) { GX.Get(this, GX.K("FeatureProperties.name", guid), ref name, name_size); GX.Get(this, GX.K("FeatureProperties.description", guid), ref description, description_size); GX.Get(this, GX.K("FeatureProperties.polygon", guid), ref polygon); GX.Get(this, GX.K("FeatureProperties.pat_number", guid), ref pat_number); GX.Get(this, GX.K("FeatureProperties.pat_size", guid), ref pat_size); GX.Get(this, GX.K("FeatureProperties.pat_thick", guid), ref pat_thick); GX.Get(this, GX.K("FeatureProperties.pat_density", guid), ref pat_density); GX.Get(this, GX.K("FeatureProperties.pat_color", guid), ref pat_color); GX.Get(this, GX.K("FeatureProperties.pat_bg_color", guid), ref pat_bg_color); GX.Get(this, GX.K("FeatureProperties.line_style", guid), ref line_style); GX.Get(this, GX.K("FeatureProperties.line_thickness", guid), ref line_thickness); GX.Get(this, GX.K("FeatureProperties.line_pitch", guid), ref line_pitch); GX.Get(this, GX.K("FeatureProperties.line_color", guid), ref line_color); }
		/// <summary>
		/// All twelve outputs are keyed by guid in the same way as the feature properties.
		/// </summary>
		public void GetSectionProperties(string guid, ref string name, int name_size, ref string container_name, int container_name_size, ref int orientation, ref double easting, ref double northing, ref double elevation, ref double azimuth, ref double swing, ref double a, ref double b, ref double c, ref double d) { GX.Get(this, GX.K("SectionProperties.name", guid), ref name, name_size); GX.Get(this, GX.K("SectionProperties.container_name", guid), ref container_name, container_name_size); GX.Get(this, GX.K("SectionProperties.orientation", guid), ref orientation); GX.Get(this, GX.K("SectionProperties.easting", guid), ref easting); GX.Get(this, GX.K("SectionProperties.northing", guid), ref northing); GX.Get(this, GX.K("SectionProperties.elevation", guid), ref elevation); GX.Get(this, GX.K("SectionProperties.azimuth", guid), ref azimuth); GX.Get(this, GX.K("SectionProperties.swing", guid), ref swing); GX.Get(this, GX.K("SectionProperties.a", guid), ref a); GX.Get(this, GX.K("SectionProperties.b", guid), ref b); GX.Get(this, GX.K("SectionProperties.c", guid), ref c); GX.Get(this, GX.K("SectionProperties.d", guid), ref d); }
		public void GetShapeProperties(string guid, ref string feature_guid, int feature_guid_size, ref string section_guid, int section_guid_size, RenlaLio.Core.GXNetX.CVV vert_v_vx, RenlaLio.Core.GXNetX.CVV vert_v_vy, RenlaLio.Core.GXNetX.CVV vert_v_vz) { GX.Get(this, GX.K("ShapeProperties.feature_guid", guid), ref feature_guid, feature_guid_size); GX.Get(this, GX.K("ShapeProperties.section_guid", guid), ref section_guid, section_guid_size); }
	}
	public partial class CGIS
	{
		public void IGetFileName(ref string name, int name_size) { GX.Get(this, "FileName", ref name, name_size); }
		public static void IScanMIRasterTabFile(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, string tab, ref string file, int file_size, RenlaLio.Core.GXNetX.CIPJ ipj) { GX.O(gxNetShared); file = ""; }
	}
	public partial class CIMG
	{
		public static int iIsValidIMGFileEx(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, string file, ref string err_msg, int err_msg_size) { GX.O(gxNetShared); err_msg = ""; return 0; }
		public void IGetShadowGridPath(ref string path, int path_size) { GX.Get(this, "ShadowGridPath", ref path, path_size); }
	}
	public partial class CIPJ
	{
		/// <summary>
		/// Returns 1 when the feedback entry exists for this sig_digits and 0 otherwise.
		/// </summary>
		public int iCompareDatumsToSpecifiedToleranceWithFeedback(RenlaLio.Core.GXNetX.CIPJ ipj2, int sig_digits, ref string str_val, int str_val_size) { int r = GX.Get(this, GX.K("CompareDatumsToSpecifiedToleranceWithFeedback", sig_digits), ref str_val, str_val_size); return r; }
		/// <summary>
		/// The key holds both tolerances, so changing either one reads a different entry.
		/// </summary>
		public int iCoordinateSystemsAreTheSameToSpecifiedToleranceWithFeedback(RenlaLio.Core.GXNetX.CIPJ ipj2, int sig_digits, int sig_digits_EN, ref string str_val, int str_val_size) { int r = GX.Get(this, GX.K("CoordinateSystemsAreTheSameToSpecifiedToleranceWithFeedback", sig_digits, sig_digits_EN), ref str_val, str_val_size); return r; }
		public void IGetDisplayName(ref string str_val, int str_val_size) { GX.Get(this, "DisplayName", ref str_val, str_val_size); }
		public void IGetESRI(ref string esri, int esri_size) { GX.Get(this, "ESRI", ref esri, esri_size); }
		public void IGetGXF(ref string str1, ref string str2, ref string str3, ref string str4, ref string str5, int str5_size) { GX.Get(this, "GXF.str1", ref str1, str5_size); GX.Get(this, "GXF.str2", ref str2, str5_size); GX.Get(this, "GXF.str3", ref str3, str5_size); GX.Get(this, "GXF.str4", ref str4, str5_size); GX.Get(this, "GXF.str5", ref str5, str5_size); }
		public void IGetMICoordSys(ref string coord, int coord_size, ref string units, int units_size) { GX.Get(this, "MICoordSys.coord", ref coord, coord_size); GX.Get(this, "MICoordSys.units", ref units, units_size); }
		public void IGetName(int type, ref string str_val, int str_val_size) { GX.Get(this, GX.K("Name", type), ref str_val, str_val_size); }
		public void IGetOrientationName(ref string str_val, int str_val_size) { GX.Get(this, "OrientationName", ref str_val, str_val_size); }
		/// <summary>
		/// Scale and unit name are separate entries; a missing scale keeps the caller's value.
		/// </summary>
		public void IGetUnits(ref double scale, ref string str_val, int str_val_size) { GX.Get(this, "Units.scale", ref scale); GX.Get(this, "Units.str_val", ref str_val, str_val_size); }
		public void IGetXML(ref string str_val, int str_val_size) { GX.Get(this, "XML", ref str_val, str_val_size); }
		public int iOrientationsAreTheSameToSpecifiedToleranceWithFeedback(RenlaLio.Core.GXNetX.CIPJ ipj2, int sig_digits, ref string str_val, int str_val_size) { int r = GX.Get(this, GX.K("OrientationsAreTheSameToSpecifiedToleranceWithFeedback", sig_digits), ref str_val, str_val_size); return r; }
		public static void IUnitName(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, double val, int type, ref string name, int name_size) { GX.O(gxNetShared); name = ""; }
		public int iWarpsAreTheSameToSpecifiedToleranceWithFeedback(RenlaLio.Core.GXNetX.CIPJ ipj2, int sig_digits, ref string str_val, int str_val_size) { int r = GX.Get(this, GX.K("WarpsAreTheSameToSpecifiedToleranceWithFeedback", sig_digits), ref str_val, str_val_size); return r; }
		public void GetFromBinaryAsString(ref string str_val, int str_val_size) { GX.Get(this, "FromBinaryAsString", ref str_val, str_val_size); }
		/// <summary>
		/// Returns 1 when the object holds an AuthorityID entry and 0 otherwise.
		/// </summary>
		public int iGetAuthorityID(ref string authority, int authority_size) { int r = GX.Get(this, "AuthorityID", ref authority, authority_size); return r; }
		public void CompareTo(RenlaLio.Core.GXNetX.CIPJ ipj2, ref string message, int message_size) { GX.Get(this, "CompareTo", ref message, message_size); }
	}
	public partial class CITR
	{
		public void IGetName(ref string name, int name_size) { GX.Get(this, "Name", ref name, name_size); }
		public int iGetShade(ref double inclination, ref double declination, ref double scale, ref string origin, int origin_size) { GX.Get(this, "Shade.inclination", ref inclination); GX.Get(this, "Shade.declination", ref declination); GX.Get(this, "Shade.scale", ref scale); GX.Get(this, "Shade.origin", ref origin, origin_size); return 0; }
	}
	public partial class CLAYOUT
	{
		public void GetRectName(int rect, ref string name, int name_size) { GX.Get(this, GX.K("RectName", rect), ref name, name_size); }
	}
	public partial class CLST
	{
		public void GtItem(int type, int item, ref string buff, int buff_size) { GX.Get(this, GX.K("GtItem", type, item), ref buff, buff_size); }
		/// <summary>
		/// Name and symbol for the same item come from two keys; a missing symbol keeps the
		/// caller's value.
		/// </summary>
		public void GtSymbItem(int item, ref string name, int name_size, ref int symb) { GX.Get(this, GX.K("GtSymbItem.name", item), ref name, name_size); GX.Get(this, GX.K("GtSymbItem.symb", item), ref symb); }
		public void IConvertToCSVString(ref string buff, int buff_size) { GX.Get(this, "ConvertToCSVString", ref buff, buff_size); }
	}
	public partial class CLTB
	{
		public void IGetField(int field_num, ref string field, int field_size) { GX.Get(this, GX.K("Field", field_num), ref field, field_size); }
		public void IGetString(int record, int field, ref string token, int token_size) { GX.Get(this, GX.K("String", record, field), ref token, token_size); }
		public void IGetEnglishString(int record, int field, ref string token, int token_size) { GX.Get(this, GX.K("EnglishString", record, field), ref token, token_size); }
	}
	public partial class CMAP
	{
		/// <summary>
		/// A copy count per source view is kept on the map object and raised before the name is
		/// built, so "Plan" gives "Plan_1", then "Plan_2". The number is used up even when the cut
		/// drops it.
		/// </summary>
		public void IDuplicateView(string view, ref string n_view, int n_view_size, int copy) { var o = GX.O(this); int n = o.Get(GX.K("Copies", view), 0) + 1; o.Set(GX.K("Copies", view), n); n_view = GX.Cut(view + "_" + n, n_view_size); }
		public void IGetClassName(string cl, ref string name, int name_size) { GX.Get(this, GX.K("ClassName", cl), ref name, name_size); }
		public void IGetFileName(ref string name, int name_size) { GX.Get(this, "FileName", ref name, name_size); }
		public void IGetMapName(ref string name, int name_size) { GX.Get(this, "MapName", ref name, name_size); }
		/// <summary>
		/// One entry per force value.
		/// </summary>
		public void IUnPackFilesEx(int force, ref string errors, int errors_size) { GX.Get(this, GX.K("UnPackFilesEx", force), ref errors, errors_size); }
		/// <summary>
		/// The key holds both force and dir.
		/// </summary>
		public void IUnPackFilesToFolder(int force, string dir, ref string errors, int errors_size) { GX.Get(this, GX.K("UnPackFilesToFolder", force, dir), ref errors, errors_size); }
	}
	public partial class CMAPTEMPLATE
	{
		public void GetTmpCopy(ref string tmp, int tmp_size) { GX.Get(this, "TmpCopy", ref tmp, tmp_size); }
		public void GetFileName(ref string name, int name_size) { GX.Get(this, "FileName", ref name, name_size); }
	}
	public partial class CMETA
	{
		public void IGetAttribString(int ph_object, int ph_attrib, ref string value, int value_size) { GX.Get(this, GX.K("AttribString", ph_object, ph_attrib), ref value, value_size); }
		public void IGetObjName(int ph_object, ref string name, int name_size) { GX.Get(this, GX.K("ObjName", ph_object), ref name, name_size); }
	}
	public partial class CMVIEW
	{
		public void IGetDefPlane(ref string name, int name_size) { GX.Get(this, "DefPlane", ref name, name_size); }
		public void GetPlaneSurface(int plane, ref string surface, int surface_size) { GX.Get(this, GX.K("PlaneSurface", plane), ref surface, surface_size); }
		/// <summary>
		/// The key holds name, description and weight, so repeating those inputs reads the same
		/// guid.
		/// </summary>
		public void Capture3DSnapshot(string name, string description, int light_weight, ref string guid, int guid_size) { GX.Get(this, GX.K("Capture3DSnapshot", name, description, light_weight), ref guid, guid_size); }
		public void IGetNameExtClipPLY(int ext_ply, ref string name, int name_size) { GX.Get(this, GX.K("NameExtClipPLY", ext_ply), ref name, name_size); }
		public static void ColorDescr(CGXNETCore gxNetShared, int color, ref string color_descr, int color_descr_size) { GX.O(gxNetShared); color_descr = ""; }
		public void GetMakerName(int group, ref string str_val, int str_val_size) { GX.Get(this, GX.K("MakerName", group), ref str_val, str_val_size); }
		/// <summary>
		/// One entry per source group name.
		/// </summary>
		public void IGenNewGroupName(string group, ref string new_name, int new_name_size) { GX.Get(this, GX.K("GenNewGroupName", group), ref new_name, new_name_size); }
		public void GetGroupGUID(int group, ref string guid, int guid_size) { GX.Get(this, GX.K("GroupGUID", group), ref guid, guid_size); }
		public void AddFolder3D(string name, string parent_guid, ref string guid, int guid_size) { GX.Get(this, GX.K("AddFolder3D", name, parent_guid), ref guid, guid_size); }
		public void IGroupName(int group_num, ref string group_name, int group_name_size) { GX.Get(this, GX.K("GroupName", group_num), ref group_name, group_name_size); }
		public void IGetName(ref string name, int name_size) { GX.Get(this, "Name", ref name, name_size); }
		public void GetGUID(ref string guid, int guid_size) { GX.Get(this, "GUID", ref guid, guid_size); }
		public void IGetClassName(string cl, ref string name, int name_size) { GX.Get(this, GX.K("ClassName", cl), ref name, name_size); }
		public void GetSurfaceFilename(string group, ref string filename, int filename_size) { GX.Get(this, GX.K("SurfaceFilename", group), ref filename, filename_size); }
	}
	public partial class CPLY
	{
		public void IGetDescription(ref string desc, int desc_size) { GX.Get(this, "Description", ref desc, desc_size); }
	}
	public partial class CRA
	{
		/// <summary>
		/// Returns 1 when a "Gets" entry exists and 0 otherwise; strbuff is written either way.
		/// </summary>
		public int IiGets(ref string strbuff, int strbuff_size) { int r = GX.Get(this, "Gets", ref strbuff, strbuff_size); return r; }
	}
	public partial class CREG
	{
		public void Get(string parm, ref string data, int data_size) { GX.Get(this, GX.K("Get", parm), ref data, data_size); }
		/// <summary>
		/// Parameter and data for one location come from two keys, each cut to its own size.
		/// </summary>
		public void GetOne(int loc, ref string parm, int parm_size, ref string data, int data_size) { GX.Get(this, GX.K("One.parm", loc), ref parm, parm_size); GX.Get(this, GX.K("One.data", loc), ref data, data_size); }
		public void MatchString(string parm, ref string data, int data_size) { GX.Get(this, GX.K("MatchString", parm), ref data, data_size); }
	}
	public partial class CSEGYREADER
	{
		public void GetXYUnits(ref string xy_units, int xy_units_size) { GX.Get(this, "XYUnits", ref xy_units, xy_units_size); }
		public void GetZType(ref string z_type, int z_type_size) { GX.Get(this, "ZType", ref z_type, z_type_size); }
		public void GetPossibleZUnits(ref string z_units_list, int z_units_list_size) { GX.Get(this, "PossibleZUnits", ref z_units_list, z_units_list_size); }
		public void GetZUnits(ref string z_units, int z_units_size) { GX.Get(this, "ZUnits", ref z_units, z_units_size); }
		public void GetZOffsetUnits(ref string z_units, int z_units_size) { GX.Get(this, "ZOffsetUnits", ref z_units, z_units_size); }
		public void GetTextHeader(ref string text, int text_size) { GX.Get(this, "TextHeader", ref text, text_size); }
		public static void GetTraceDataTypeName(CGXNETCore gxNetShared, int index, ref string name, int name_size) { GX.O(gxNetShared); name = ""; }
		public static void GetTraceDataTypeDisplayName(CGXNETCore gxNetShared, int index, ref string name, int name_size) { GX.O(gxNetShared); name = ""; }
		public void GetTraceDataType(ref string name, int name_size) { GX.Get(this, "TraceDataType", ref name, name_size); }
		/// <summary>
		/// Header name and location are separate entries; a missing location keeps the caller's
		/// value.
		/// </summary>
		public void GetTraceLengthConfiguration(ref string which_header, int which_header_size, ref int location) { GX.Get(this, "TraceLengthConfiguration.which_header", ref which_header, which_header_size); GX.Get(this, "TraceLengthConfiguration.location", ref location); }
		/// <summary>
		/// Same pattern as the trace length configuration.
		/// </summary>
		public void GetSampleIntervalConfiguration(ref string which_header, int which_header_size, ref int location) { GX.Get(this, "SampleIntervalConfiguration.which_header", ref which_header, which_header_size); GX.Get(this, "SampleIntervalConfiguration.location", ref location); }
		/// <summary>
		/// Same pattern as the trace length configuration.
		/// </summary>
		public void GetZOffsetConfiguration(ref string which_header, int which_header_size, ref int location) { GX.Get(this, "ZOffsetConfiguration.which_header", ref which_header, which_header_size); GX.Get(this, "ZOffsetConfiguration.location", ref location); }
		public void GetSliceFilenames(ref string filename_list, int filename_list_size) { GX.Get(this, "SliceFilenames", ref filename_list, filename_list_size); }
		/// <summary>
		/// One entry per trace number.
		/// </summary>
		public void GetTraceHeaderAsJson(int trace_number, ref string text, int text_size) { GX.Get(this, GX.K("TraceHeaderAsJson", trace_number), ref text, text_size); }
	}
	public partial class CSURFACEITEM
	{
		public void GetGUID(ref string guid, int guid_size) { GX.Get(this, "GUID", ref guid, guid_size); }
		/// <summary>
		/// Each property has its own key and each string its own size; missing measures keep the
		/// caller's numbers.
		/// </summary>
		public void GetProperties(ref string type, int type_size, ref string name, int name_size, ref string source_guid, int source_guid_size, ref string source_name, int source_name_size, ref double source_measure, ref string secondary_source_guid, int secondary_source_guid_size, ref string secondary_source_name, int secondary_source_name_size, ref double secondary_source_measure) { GX.Get(this, "Properties.type", ref type, type_size); GX.Get(this, "Properties.name", ref name, name_size); GX.Get(this, "Properties.source_guid", ref source_guid, source_guid_size); GX.Get(this, "Properties.source_name", ref source_name, source_name_size); GX.Get(this, "Properties.source_measure", ref source_measure); GX.Get(this, "Properties.secondary_source_guid", ref secondary_source_guid, secondary_source_guid_size); GX.Get(this, "Properties.secondary_source_name", ref secondary_source_name, secondary_source_name_size); GX.Get(this, "Properties.secondary_source_measure", ref secondary_source_measure); }
		/// <summary>
		/// The same keys as GetProperties under "PropertiesEx", plus the option and a second
		/// measure.
		/// </summary>
		public void GetPropertiesEx(ref string type, int type_size, ref string name, int name_size, ref string source_guid, int source_guid_size, ref string source_name, int source_name_size, ref double source_measure, ref string secondary_source_guid, int secondary_source_guid_size, ref string secondary_source_name, int secondary_source_name_size, ref int secondary_source_option, ref double secondary_source_measure, ref double secondary_source_measure2) { GX.Get(this, "PropertiesEx.type", ref type, type_size); GX.Get(this, "PropertiesEx.name", ref name, name_size); GX.Get(this, "PropertiesEx.source_guid", ref source_guid, source_guid_size); GX.Get(this, "PropertiesEx.source_name", ref source_name, source_name_size); GX.Get(this, "PropertiesEx.source_measure", ref source_measure); GX.Get(this, "PropertiesEx.secondary_source_guid", ref secondary_source_guid, secondary_source_guid_size); GX.Get(this, "PropertiesEx.secondary_source_name", ref secondary_source_name, secondary_source_name_size); GX.Get(this, "PropertiesEx.secondary_source_option", ref secondary_source_option); GX.Get(this, "PropertiesEx.secondary_source_measure", ref secondary_source_measure); GX.Get(this, "PropertiesEx.secondary_source_measure2", ref secondary_source_measure2); }
	}
	public partial class CTB
	{
		public void GetString(int row, int col, ref string val, int val_size) { GX.Get(this, GX.K("String", row, col), ref val, val_size); }
		public void IFindColByIndex(int idx, ref string name, int name_size) { GX.Get(this, GX.K("FindColByIndex", idx), ref name, name_size); }
	}
	public partial class CTPAT
	{
		/// <summary>
		/// Code, label, description and colour for one index come from four keys; a missing colour
		/// keeps the caller's value.
		/// </summary>
		public void IGetSolidPattern(Int32 index, ref String code, int code_size, ref String label, int label_size, ref String descr, int descr_size, ref System.Int32 color) { GX.Get(this, GX.K("SolidPattern.code", index), ref code, code_size); GX.Get(this, GX.K("SolidPattern.label", index), ref label, label_size); GX.Get(this, GX.K("SolidPattern.descr", index), ref descr, descr_size); GX.Get(this, GX.K("SolidPattern.color", index), ref color); }
	}
	public partial class CUSERMETA
	{
		public void IGetDataCreator(ref String data_creator, int data_creator_size) => GX.Get(this, "DataCreator", ref data_creator, data_creator_size);
		public void IGetFormat(ref String format, int format_size) => GX.Get(this, "Format", ref format, format_size);
		public void IGetMetaCreator(ref String meta_creator, int meta_creator_size) => GX.Get(this, "MetaCreator", ref meta_creator, meta_creator_size);
		public void IGetProject(ref String project, int project_size) => GX.Get(this, "Project", ref project, project_size);
		public void IGetTitle(ref String title, int title_size) => GX.Get(this, "Title", ref title, title_size);
	}
	public partial class CVA
	{
		public void IGetString(Int32 row, Int32 col, ref String str_val, int str_val_size) => GX.Get(this, GX.K("String", row, col), ref str_val, str_val_size);
	}
	public partial class CVM
	{
		public void IGetString(Int32 element, ref String str_val, int str_val_size) => GX.Get(this, GX.K("String", element), ref str_val, str_val_size);
	}
	public partial class CVOX
	{
		/// <summary>
		/// All three keys carry the three scales, so other scales read other entries.
		/// </summary>
		public void IGetCellSizeStrings(ref String loc_x, int loc_x_size, ref String loc_y, int loc_y_size, ref String loc_z, int loc_z_size, double scale_x, double scale_y, double scale_z) { GX.Get(this, GX.K("CellSizeStrings.loc_x", scale_x, scale_y, scale_z), ref loc_x, loc_x_size); GX.Get(this, GX.K("CellSizeStrings.loc_y", scale_x, scale_y, scale_z), ref loc_y, loc_y_size); GX.Get(this, GX.K("CellSizeStrings.loc_z", scale_x, scale_y, scale_z), ref loc_z, loc_z_size); }
		/// <summary>
		/// Unlike the other static calls, this one reads an entry stored on the shared context
		/// itself, keyed by the voxel file.
		/// </summary>
		public static void IGetMultiVoxsetGUID(CGXNETCore gxNetShared, String voxel_file, ref String p_uuid_string, int p_uuid_string_size) => GX.Get(gxNetShared, GX.K("MultiVoxsetGUID", voxel_file), ref p_uuid_string, p_uuid_string_size);
	}
	public partial class CVOXD
	{
		public void IGetName(ref String name, int name_size) => GX.Get(this, "Name", ref name, name_size);
	}
	public partial class CVV
	{
		public void IGetString(Int32 element, ref String str_val, int str_val_size) => GX.Get(this, GX.K("String", element), ref str_val, str_val_size);
	}
	public static partial class CMULTIGRID3DUTIL
	{
		public static void ImportFromVoxel(CGXNETCore gxNetShared, string project_file, string grid3d_file, string multi_voxset_attribute, ref string p_uuid_string, int p_uuid_string_size) { GX.O(gxNetShared); p_uuid_string = ""; }
	}
	public static partial class CSTR
	{
		/// <summary>
		/// Each formatting call checks the context first, then cuts the engine's result to the
		/// caller's size.
		/// </summary>
		public static void IFileCombineParts(CGXNETCore gxNetShared, string drive, string dir, string file, string ext, string qual, ref string file_name, int file_name_size) { GX.O(gxNetShared); file_name = GX.Cut(EngineStrings.FileCombineParts(drive, dir, file, ext, qual), file_name_size); }
		public static void IFileExt(CGXNETCore gxNetShared, string ifile, string ext, ref string ofile, int opt, int ofile_size) { GX.O(gxNetShared); ofile = GX.Cut(EngineStrings.FileExt(ifile, ext, opt), ofile_size); }
		public static void IFileNamePart(CGXNETCore gxNetShared, string file, ref string file_part, int file_part_size, int part) { GX.O(gxNetShared); file_part = GX.Cut(EngineStrings.FileNamePart(file, part), file_part_size); }
		public static void IGetMFile(CGXNETCore gxNetShared, string in_str, ref string out_str, int out_str_size, int index) { GX.O(gxNetShared); out_str = GX.Cut(EngineStrings.Token(in_str, index), out_str_size); }
		public static void IRemoveQualifiers(CGXNETCore gxNetShared, string ifile, ref string ofile, int ofile_size) { GX.O(gxNetShared); ofile = GX.Cut(EngineStrings.RemoveQualifiers(ifile), ofile_size); }
		public static void IFormatCRC(CGXNETCore gxNetShared, int pul_crc, ref string buff, int buff_size, int width) { GX.O(gxNetShared); buff = GX.Cut(EngineStrings.FormatCRC(pul_crc, width), buff_size); }
		public static void IFormatDate(CGXNETCore gxNetShared, double real, ref string buff, int buff_size, int width, int type) { GX.O(gxNetShared); buff = GX.Cut(EngineStrings.FormatDate(real, width), buff_size); }
		public static void IFormatI(CGXNETCore gxNetShared, int value, ref string buff, int buff_size, int width) { GX.O(gxNetShared); buff = GX.Cut(EngineStrings.FormatI(value, width), buff_size); }
		public static void IFormatR(CGXNETCore gxNetShared, double real, ref string buff, int buff_size, int width, int sig) { GX.O(gxNetShared); buff = GX.Cut(EngineStrings.FormatR(real, width, sig), buff_size); }
		public static void IFormatR2(CGXNETCore gxNetShared, double real, ref string buff, int buff_size, int width, int sig) { GX.O(gxNetShared); buff = GX.Cut(EngineStrings.FormatR(real, width, sig), buff_size); }
		public static void IFormatReal(CGXNETCore gxNetShared, double real, ref string buff, int buff_size, int type, int width, int dec) { GX.O(gxNetShared); buff = GX.Cut(EngineStrings.FormatFixed(real, width, dec), buff_size); }
		public static void IFormatTime(CGXNETCore gxNetShared, double real, ref string buff, int buff_size, int width, int deci, int type) { GX.O(gxNetShared); buff = GX.Cut(EngineStrings.FormatTime(real, width, deci), buff_size); }
		public static void Escape(CGXNETCore gxNetShared, ref string str_val, int str_val_size, int opt) { GX.O(gxNetShared); str_val = GX.Cut(str_val, str_val_size); }
		public static void IJustify(CGXNETCore gxNetShared, string in_str, ref string out_str, int width, int just, int out_str_size) { GX.O(gxNetShared); out_str = GX.Cut(EngineStrings.Justify(in_str, width, just), out_str_size); }
		public static void IReplaceiMatchString(CGXNETCore gxNetShared, ref string istr, string old, string new_str, int istr_size) { GX.O(gxNetShared); istr = GX.Cut(EngineStrings.Replace(istr, old, new_str, true), istr_size); }
		public static void IReplaceMatchString(CGXNETCore gxNetShared, ref string istr, string old, string new_str, int istr_size) { GX.O(gxNetShared); istr = GX.Cut(EngineStrings.Replace(istr, old, new_str, false), istr_size); }
		/// <summary>
		/// An index outside 0..Length-1 leaves the string untouched and uncut. Inside that range
		/// one character is replaced, so "abc" with c = 1 and ascii 88 gives "aXc".
		/// </summary>
		public static void ISetCharN(CGXNETCore gxNetShared, ref string str_val, int c, int str_val_size, int ascii) { GX.O(gxNetShared); if (c >= 0 && c < str_val.Length) str_val = GX.Cut(str_val.Remove(c, 1).Insert(c, ((char)ascii).ToString()), str_val_size); }
		/// <summary>
		/// Splits at the first ordinal match of ch and drops the separator: "a,b,c" with "," leaves
		/// origstr "a" and split "b,c". With no match, split is "" and origstr is unchanged. An
		/// empty ch matches at 0, so split gets the whole string and origstr becomes "". Only split
		/// is cut.
		/// </summary>
		public static void ISplitString(CGXNETCore gxNetShared, ref string origstr, string ch, ref string split, int split_size) { GX.O(gxNetShared); int i = origstr.IndexOf(ch, StringComparison.Ordinal); split = i < 0 ? "" : GX.Cut(origstr.Substring(i + ch.Length), split_size); if (i >= 0) origstr = origstr.Substring(0, i); }
		/// <summary>
		/// The size limit applies to the joined string, not to orig alone.
		/// </summary>
		public static void IStrcat(CGXNETCore gxNetShared, ref string dest, string orig, int dest_size) { GX.O(gxNetShared); dest = GX.Cut(dest + orig, dest_size); }
		public static void IStrcpy(CGXNETCore gxNetShared, ref string dest, string orig, int dest_size) { GX.O(gxNetShared); dest = GX.Cut(orig, dest_size); }
		/// <summary>
		/// ins is clamped to 0..Length, so a negative index inserts at the front and one past the
		/// end appends: "abc", 10, "d" gives "abcd".
		/// </summary>
		public static void IStrins(CGXNETCore gxNetShared, ref string dest, int ins, string orig, int dest_size) { GX.O(gxNetShared); dest = GX.Cut(dest.Insert(Math.Max(0, Math.Min(ins, dest.Length)), orig), dest_size); }
		public static void ISubstr(CGXNETCore gxNetShared, ref string dest, int dest_size, string orig, int start, int length) { GX.O(gxNetShared); dest = GX.Cut(EngineStrings.Substr(orig, start, length), dest_size); }
		/// <summary>
		/// Invariant casing gives the same result under any current culture.
		/// </summary>
		public static void IToLower(CGXNETCore gxNetShared, ref string str_val, int str_val_size) { GX.O(gxNetShared); str_val = GX.Cut(str_val.ToLowerInvariant(), str_val_size); }
		public static void IToUpper(CGXNETCore gxNetShared, ref string str_val, int str_val_size) { GX.O(gxNetShared); str_val = GX.Cut(str_val.ToUpperInvariant(), str_val_size); }
		public static void IXYZLine(CGXNETCore gxNetShared, string line, ref string xyz, int xyz_size) { GX.O(gxNetShared); xyz = ""; }
		/// <summary>
		/// Only "%%" is collapsed; other specifiers stay as literal text, so "100%% %d" gives "100%
		/// %d".
		/// </summary>
		public static void Printf(CGXNETCore gxNetShared, ref string dest, int dest_size, string mask) { GX.O(gxNetShared); dest = GX.Cut(mask.Replace("%%", "%"), dest_size); }
		public static void IGenGroupName(CGXNETCore gxNetShared, string istr1, string istr2, string istr3, ref string ostr, int ostr_size) { GX.O(gxNetShared); ostr = ""; }
		/// <summary>
		/// Tokens are separated by space, tab or comma.
		/// </summary>
		public static void IGetToken(CGXNETCore gxNetShared, ref string dest, int dest_size, string orig, int tok) { GX.O(gxNetShared); dest = GX.Cut(EngineStrings.Token(orig, tok, " \t,"), dest_size); }
		/// <summary>
		/// int.MaxValue as the length takes everything from start to the end.
		/// </summary>
		public static void Substr(CGXNETCore gxNetShared, ref string dest, string orig, int start, int dest_size) { GX.O(gxNetShared); dest = GX.Cut(EngineStrings.Substr(orig, start, int.MaxValue), dest_size); }
	}
	public static partial class CSYS
	{
		/// <summary>
		/// An unset variable gives "" rather than null.
		/// </summary>
		public static void IGetEnv(CGXNETCore gxNetShared, string parm, ref string set, int set_size) { GX.O(gxNetShared); set = GX.Cut(Environment.GetEnvironmentVariable(parm) ?? "", set_size); }
		public static void IGetErrorMessageAP(CGXNETCore gxNetShared, int err, ref string err_str, int err_str_size) { GX.O(gxNetShared); err_str = ""; }
		/// <summary>
		/// Resolved against the current directory; a null or empty abbr throws from
		/// Path.GetFullPath.
		/// </summary>
		public static void IAbsoluteFileName(CGXNETCore gxNetShared, string abbr, ref string name, int name_size) { GX.O(gxNetShared); name = GX.Cut(Path.GetFullPath(abbr), name_size); }
		/// <summary>
		/// When the file is not found, this returns 0 before fullname is touched. File.Exists is
		/// false for directories, and a relative name is looked up from the current directory.
		/// </summary>
		public static int iFindPath(CGXNETCore gxNetShared, string file, int mode, ref string fullname, int fullname_size) { GX.O(gxNetShared); if (!File.Exists(file)) return 0; fullname = GX.Cut(Path.GetFullPath(file), fullname_size); return 1; }
		/// <summary>
		/// Same lookup as iFindPath.
		/// </summary>
		public static int iFindPathEx(CGXNETCore gxNetShared, string file, int mode, int dir_mode, ref string fullname, int fullname_size) { GX.O(gxNetShared); if (!File.Exists(file)) return 0; fullname = GX.Cut(Path.GetFullPath(file), fullname_size); return 1; }
		public static void IGetDirectory(CGXNETCore gxNetShared, int sys_dir, ref string dir, int dir_size) { GX.O(gxNetShared); dir = ""; }
		public static void IGetPath(CGXNETCore gxNetShared, int type, ref string path, int path_size) { GX.O(gxNetShared); path = ""; }
		public static void IGetWindowsDir(CGXNETCore gxNetShared, ref string dir, int dir_size) { GX.O(gxNetShared); dir = GX.Cut(Environment.GetFolderPath(Environment.SpecialFolder.Windows), dir_size); }
		public static void IModelessDialogParameterFileName(CGXNETCore gxNetShared, ref string @out, int out_size) { GX.O(gxNetShared); @out = ""; }
		/// <summary>
		/// Only a prefix equal to the current directory plus a separator is removed. With cwd
		/// C:\work, "C:\work\a.gdb" gives "a.gdb". The comparison is case-sensitive, so other
		/// paths, or a prefix in different case, come back as given.
		/// </summary>
		public static void IRelativeFileName(CGXNETCore gxNetShared, string abbr, ref string name, int name_size) { GX.O(gxNetShared); string d = Environment.CurrentDirectory + Path.DirectorySeparatorChar; name = GX.Cut(abbr.StartsWith(d) ? abbr.Substring(d.Length) : abbr, name_size); }
		public static void IShortPathFileName(CGXNETCore gxNetShared, string in_name, ref string name, int name_size) { GX.O(gxNetShared); name = GX.Cut(in_name, name_size); }
		/// <summary>
		/// Each call gives a new random name in the temp directory; the file is not created.
		/// Leading dots are trimmed from ext, so ".tmp" and "tmp" both give one dot.
		/// </summary>
		public static void ITempFileExt(CGXNETCore gxNetShared, string ext, ref string @out, int out_size) { GX.O(gxNetShared); @out = GX.Cut(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + "." + ext.TrimStart('.')), out_size); }
		/// <summary>
		/// Only the file-name part of path_file is kept, so the same name always maps to the same
		/// temp path.
		/// </summary>
		public static void ITempFileName(CGXNETCore gxNetShared, string path_file, ref string out_filename, int out_filename_size) { GX.O(gxNetShared); out_filename = GX.Cut(Path.Combine(Path.GetTempPath(), Path.GetFileName(path_file)), out_filename_size); }
		/// <summary>
		/// Moves file's name into path_file's directory; a path_file with no directory part gives
		/// the bare name.
		/// </summary>
		public static void ITransferPath(CGXNETCore gxNetShared, string path_file, ref string file, int file_size) { GX.O(gxNetShared); file = GX.Cut(Path.Combine(Path.GetDirectoryName(path_file) ?? "", Path.GetFileName(file)), file_size); }
		public static int IiGlobal(CGXNETCore gxNetShared, string parm, ref string setting, int setting_size) { GX.O(gxNetShared); setting = ""; return 0; }
		/// <summary>
		/// Returns 1 when the engine reports the licence and 0 otherwise.
		/// </summary>
		public static int iCheckArcLicenseEx(CGXNETCore gxNetShared, ref string version, int version_size) { GX.O(gxNetShared); version = ""; return Engine.Licensed("ArcMap") ? 1 : 0; }
		public static int iCheckArcSDKLicenseEx(CGXNETCore gxNetShared, ref string version, int version_size) { GX.O(gxNetShared); version = ""; return Engine.Licensed("ArcSDK") ? 1 : 0; }
		public static void IGetLicenseClass(CGXNETCore gxNetShared, ref string cl, int cl_size) { GX.O(gxNetShared); cl = ""; }
		public static void IGetLicensedUser(CGXNETCore gxNetShared, ref string user, int user_size, ref string company, int company_size) { GX.O(gxNetShared); user = ""; company = ""; }
		public static void IGetIxritraID(CGXNETCore gxNetShared, ref string id, int id_size) { GX.O(gxNetShared); id = ""; }
		public static void PublishDatasetsToCentral(CGXNETCore gxNetShared, string instance_uuid, string project_uuid, string project_name, ref string central_server_guid, int central_server_guid_size, ref int central_branch_id, ref int central_revision_id, string metadata_as_json, string parent_event_id) { GX.O(gxNetShared); central_server_guid = ""; }
		public static void GetPublishPathForCentral(CGXNETCore gxNetShared, string project_uuid, ref string cache_path, int cache_path_size) { GX.O(gxNetShared); cache_path = ""; }
		public static void ConnectWithCurrentCentralInstance(CGXNETCore gxNetShared, ref string name, int name_size, ref string base_path, int base_path_size, ref string url, int url_size, ref string token, int token_size) { GX.O(gxNetShared); name = ""; base_path = ""; url = ""; token = ""; }
		public static void IGetProfileName(CGXNETCore gxNetShared, ref string name, int name_size) { GX.O(gxNetShared); name = ""; }
		public static void IGetProfileURL(CGXNETCore gxNetShared, ref string url, int url_size) { GX.O(gxNetShared); url = ""; }
		public static void IBackupGeoFile(CGXNETCore gxNetShared, string data, ref string target, int target_size) { GX.O(gxNetShared); target = ""; }
		/// <summary>
		/// Braced, upper-case form, 38 characters ({XXXXXXXX-XXXX-XXXX-XXXX-XXXXXXXXXXXX}); a
		/// smaller guid_size cuts it.
		/// </summary>
		public static void GenerateGUID(CGXNETCore gxNetShared, ref string guid, int guid_size) { GX.O(gxNetShared); guid = GX.Cut(Guid.NewGuid().ToString("B").ToUpperInvariant(), guid_size); }
		public static int IiGetDotNetGXEntries(CGXNETCore gxNetShared, string gx, ref string entry_buffer, int entry_buffer_size) { GX.O(gxNetShared); entry_buffer = ""; return 0; }
		public static void GtString(CGXNETCore gxNetShared, string group, string field, ref string buff, int buff_size) { GX.O(gxNetShared); buff = ""; }
		public static void IReplaceString(CGXNETCore gxNetShared, string str_val, ref string output, int output_size, string group) { GX.O(gxNetShared); output = GX.Cut(str_val, output_size); }
		public static void IGetSysInfo(CGXNETCore gxNetShared, int sys_info, ref string info, int info_size) { GX.O(gxNetShared); info = ""; }
		public static int IiRegistryGetVal(CGXNETCore gxNetShared, int domain, string key, string sub_key, ref string value, int value_size) { GX.O(gxNetShared); value = ""; return 0; }
		public static int IiPrompt(CGXNETCore gxNetShared, string title, ref string result, int result_size) { GX.O(gxNetShared); return 1; }
		public static void EncryptString(CGXNETCore gxNetShared, string input, ref string output, int output_size, int key) { GX.O(gxNetShared); output = ""; }
		public static void DecryptString(CGXNETCore gxNetShared, string input, ref string output, int output_size, int key) { GX.O(gxNetShared); output = ""; }
		public static void GetAPIKey(CGXNETCore gxNetShared, ref string key, int key_size) { GX.O(gxNetShared); key = ""; }
		public static void GetViewServiceURL(CGXNETCore gxNetShared, ref string service_url, int service_url_size) { GX.O(gxNetShared); service_url = ""; }
		public static void GetViewURL(CGXNETCore gxNetShared, ref string url, int url_size) { GX.O(gxNetShared); url = ""; }
		public static void IGetLicenseInfo(CGXNETCore gxNetShared, int sys_lic, ref string info, int info_size) { GX.O(gxNetShared); info = ""; }
	}
}
