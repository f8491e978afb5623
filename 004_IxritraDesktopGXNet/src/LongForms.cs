using System;
using System.Windows.Forms;
using GeoEngine;
using RenlaLio.Core.GXNet;

namespace Ixritra.Desktop.GXNet
{
	// The long forms: calls into the engine with the marshalling the short forms imply. An output the
	// engine would compute from state not had here stays neutral ("" / 0); values kept on an object
	// are read back under the member's name and inputs (GXD.Get).
	// Desktop state (project, documents) is read from this thread's session (GXD.Session). The stand-in
	// shows no dialog: a dialog returns -1 and leaves its outputs as given; owner forms lock the parent window for the call.
	public static partial class CARCDH
	{
		/// <summary>
		/// The name is read from this thread's session and cut to name_size. The found/not-found
		/// result of the lookup is dropped.
		/// </summary>
		public static void GetCurrentStringFileGDB(ref string name, int name_size) { GXD.Session("ARCDH.CurrentStringFileGDB", ref name, name_size); }
		/// <summary>
		/// The parent window stays locked only while the using block runs. The xml, fill_color and
		/// edge_color outputs are never written, so callers get back what they passed in.
		/// </summary>
		public static void sPromptForESRISymbol(IWin32Window hwnd, string h_wnd, int input_xml_string, ref string xml, int xml_size, ref int fill_color, ref int edge_color) { using (GXD.Lock(hwnd)) {  } }
	}
	public static partial class CARCMAP
	{
		/// <summary>
		/// The three outputs are separate session keys. Each is read on its own, so one can be set
		/// while another is not.
		/// </summary>
		public static void GetCurrentDocumentInfo(ref string mxd, ref string layer, ref string map, int map_size) { GXD.Session("ARCMAP.CurrentDocumentInfo.mxd", ref mxd, map_size); GXD.Session("ARCMAP.CurrentDocumentInfo.layer", ref layer, map_size); GXD.Session("ARCMAP.CurrentDocumentInfo.map", ref map, map_size); }
		/// <summary>
		/// layer_number is part of each key, so every layer has its own pair of entries.
		/// </summary>
		public static void GetSelectedLayerInfo(int layer_number, ref string layer, ref string map, int map_size) { GXD.Session(GXD.K("ARCMAP.SelectedLayerInfo.layer", layer_number), ref layer, map_size); GXD.Session(GXD.K("ARCMAP.SelectedLayerInfo.map", layer_number), ref map, map_size); }
	}
	public static partial class CARCSYS
	{
		public static void IGetBrowseLoc(ref string path, int path_size) { GXD.Session("ARCSYS.BrowseLoc", ref path, path_size); }
		public static void IGetCurrentDoc(ref string path, int path_size) { GXD.Session("ARCSYS.CurrentDoc", ref path, path_size); }
	}
	public static partial class CCHIMERA
	{
		/// <summary>
		/// The result comes only from the chan lookup: 1 when the session has that key for
		/// input_chan, else 0. factor and oxide keep their incoming values when their keys are
		/// absent, because the current value is passed as the fallback.
		/// </summary>
		public static int iIsAcquireChan(string input_chan, ref string chan, int chan_size, ref string units, int units_size, ref double factor, ref int oxide) { int r = GXD.Session(GXD.K("CHIMERA.IsAcquireChan.chan", input_chan), ref chan, chan_size); GXD.Session(GXD.K("CHIMERA.IsAcquireChan.units", input_chan), ref units, units_size); GXD.Session(GXD.K("CHIMERA.IsAcquireChan.factor", input_chan), ref factor); GXD.Session(GXD.K("CHIMERA.IsAcquireChan.oxide", input_chan), ref oxide); return r; }
	}
	public partial class CCOM
	{
		/// <summary>
		/// Returns 1 when the object holds a value under this key, else 0. The result says whether
		/// the key is present, not how long the text is.
		/// </summary>
		public int IiReadLineNoTerminate(ref string line, int line_size) { int r = GXD.Get(this, "ReadLineNoTerminate", ref line, line_size); return r; }
		/// <summary>
		/// This key is separate from the one behind ReadLineNoTerminate, so the two members never
		/// see each other's value.
		/// </summary>
		public int iReadCharsNoTerminate(ref string line, int line_size) { int r = GXD.Get(this, "ReadCharsNoTerminate", ref line, line_size); return r; }
		public void IReadLine(ref string line, int line_size) { GXD.Get(this, "ReadLine", ref line, line_size); }
		public void ReadChars(ref string line, int line_size) { GXD.Get(this, "ReadChars", ref line, line_size); }
	}
	public partial class CDCOL
	{
		public void GetLayerInfo(int index, CITR itr, ref string layer_name, int layer_name_size) { GXD.Get(this, GXD.K("LayerInfo", index), ref layer_name, layer_name_size); }
	}
	public partial class CDGW
	{
		/// <summary>
		/// Both id and info go into the key, so the same id with a different info is a separate
		/// entry.
		/// </summary>
		public void GtInfo(int id, int info, ref string buff, int buff_size) { GXD.Get(this, GXD.K("GtInfo", id, info), ref buff, buff_size); }
	}
	public partial class CDH
	{
		/// <summary>
		/// Both outputs are keyed by chan_code. assay_db_index keeps its incoming value when its
		/// key is absent.
		/// </summary>
		public void IGetChanCodeInfo(string chan_code, ref int assay_db_index, ref string chan, int chan_size) { GXD.Get(this, GXD.K("ChanCodeInfo.assay_db_index", chan_code), ref assay_db_index); GXD.Get(this, GXD.K("ChanCodeInfo.chan", chan_code), ref chan, chan_size); }
		/// <summary>
		/// file, pre and overwrite all form the key, so a change to any one of them reads a
		/// different entry.
		/// </summary>
		public void ExportGeodatabaseLST(CLST lst, string file, string pre, ref string feat_class, int feat_class_size, int overwrite) { GXD.Get(this, GXD.K("ExportGeodatabaseLST", file, pre, overwrite), ref feat_class, feat_class_size); }
		/// <summary>
		/// This is static and reads the session, not an object, so any caller on this thread sees
		/// the same value.
		/// </summary>
		public static void ICreateCollarTable(string project, int chan, ref string db, int db_size) { GXD.Session(GXD.K("DH.CreateCollarTable", project, chan), ref db, db_size); }
		/// <summary>
		/// dir is part of the key, so this never shares an entry with CreateCollarTable for the
		/// same project and chan.
		/// </summary>
		public static void ICreateCollarTableDir(string project, string dir, int chan, ref string db, int db_size) { GXD.Session(GXD.K("DH.CreateCollarTableDir", project, dir, chan), ref db, db_size); }
		public void IGetCollarTableDB(ref string db, int db_size) { GXD.Get(this, "CollarTableDB", ref db, db_size); }
		public void IGetInfo(int hole, string name, ref string data, int data_size) { GXD.Get(this, GXD.K("Info", hole, name), ref data, data_size); }
		public void IGetProjectName(ref string project, int project_size) { GXD.Get(this, "ProjectName", ref project, project_size); }
		public static void IGetSectionID(double azimuth, double east, double north, ref string id, int id_size) { GXD.Session(GXD.K("DH.SectionID", azimuth, east, north), ref id, id_size); }
		public static void IGetTemplateInfo(string templ, ref int data_type, ref string file, int file_size, ref string table, int table_size) { GXD.Session(GXD.K("DH.TemplateInfo.data_type", templ), ref data_type); GXD.Session(GXD.K("DH.TemplateInfo.file", templ), ref file, file_size); GXD.Session(GXD.K("DH.TemplateInfo.table", templ), ref table, table_size); }
		/// <summary>
		/// These keys carry the "Ex" name, so values stored for IGetTemplateInfo are not seen here,
		/// and the other way round.
		/// </summary>
		public static void IGetTemplateInfoEx(string templ, ref int data_type, ref string file, int file_size, ref string table, int table_size, CLST lst) { GXD.Session(GXD.K("DH.TemplateInfoEx.data_type", templ), ref data_type); GXD.Session(GXD.K("DH.TemplateInfoEx.file", templ), ref file, file_size); GXD.Session(GXD.K("DH.TemplateInfoEx.table", templ), ref table, table_size); }
		/// <summary>
		/// conv_factor keeps its incoming value when the session lacks the key.
		/// </summary>
		public void IGetUnits(ref string units, int units_size, ref double conv_factor) { GXD.Get(this, "Units.units", ref units, units_size); GXD.Get(this, "Units.conv_factor", ref conv_factor); }
		/// <summary>
		/// Returns 1 only when the session holds the key; db is written either way.
		/// </summary>
		public static int IiHaveCurrent2(ref string db, int db_size) { int r = GXD.Session("DH.HaveCurrent2", ref db, db_size); return r; }
		/// <summary>
		/// No dialog is shown. The result is the found flag for the key built from chan,
		/// fill_patterns and colors_only.
		/// </summary>
		public int iEditClassificationTableFileGUI(string chan, ref string class_file, int class_file_size, int fill_patterns, int colors_only) { int r = GXD.Get(this, GXD.K("EditClassificationTableFileGUI", chan, fill_patterns, colors_only), ref class_file, class_file_size); return r; }
		/// <summary>
		/// has_rights is always set to 0, whatever the session holds. Only the five string outputs
		/// are read.
		/// </summary>
		public static void GetMXDepositRightsInfo(ref int has_rights, ref string base_url, ref string api_version_prefix, ref string api_key, ref string user_key, ref string database_id, int database_id_size) { has_rights = 0; GXD.Session("DH.MXDepositRightsInfo.base_url", ref base_url, database_id_size); GXD.Session("DH.MXDepositRightsInfo.api_version_prefix", ref api_version_prefix, database_id_size); GXD.Session("DH.MXDepositRightsInfo.api_key", ref api_key, database_id_size); GXD.Session("DH.MXDepositRightsInfo.user_key", ref user_key, database_id_size); GXD.Session("DH.MXDepositRightsInfo.database_id", ref database_id, database_id_size); }
		public static int GetChannelType(string channel_name, int database_type, ref string class_name, int class_name_size) { int r = GXD.Session(GXD.K("DH.ChannelType", channel_name, database_type), ref class_name, class_name_size); return r; }
	}
	public partial class CDOCU
	{
		public void IDocName(ref string name, int name_size) { GXD.Get(this, "DocName", ref name, name_size); }
		public void IFileName(ref string name, int name_size) { GXD.Get(this, "FileName", ref name, name_size); }
	}
	public static partial class CDU
	{
		/// <summary>
		/// The key is built from data, templ, flight and date; line is the only output.
		/// </summary>
		public static void IImportBIN3(CDB db, string data, string templ, ref string line, int line_size, int flight, double date, CWA wa) { GXD.Session(GXD.K("DU.ImportBIN3", data, templ, flight, date), ref line, line_size); }
	}
	public partial class CEDB
	{
		public void IGetCurChan(ref string str_val, int str_val_size) { GXD.Get(this, "CurChan", ref str_val, str_val_size); }
		public void IGetCurFidString(ref string val, int val_size) { GXD.Get(this, "CurFidString", ref val, val_size); }
		public void IGetCurLine(ref string str_val, int str_val_size) { GXD.Get(this, "CurLine", ref str_val, str_val_size); }
		/// <summary>
		/// Each of the four outputs has its own "CurrentSelection." key, so a partly filled
		/// selection comes back partly filled.
		/// </summary>
		public void IGetCurrentSelection(ref string db, int db_size, ref string chan, int chan_size, ref string line, int line_size, ref string fid, int fid_size) { GXD.Get(this, "CurrentSelection.db", ref db, db_size); GXD.Get(this, "CurrentSelection.chan", ref chan, chan_size); GXD.Get(this, "CurrentSelection.line", ref line, line_size); GXD.Get(this, "CurrentSelection.fid", ref fid, fid_size); }
		public void IGetName(ref string name, int name_size) { GXD.Get(this, "Name", ref name, name_size); }
	}
	public partial class CEDOC
	{
		public void IGetName(ref string name, int name_size) { GXD.Get(this, "Name", ref name, name_size); }
	}
	public partial class CEMAP
	{
		/// <summary>
		/// This key keeps the "Get" prefix, unlike the other name readers here. A value must be
		/// stored under "Get3DViewName" to be found.
		/// </summary>
		public void IGet3DViewName(ref string name, int name_size) { GXD.Get(this, "Get3DViewName", ref name, name_size); }
		public void IGetCurrentGroup(ref string group, int group_size) { GXD.Get(this, "CurrentGroup", ref group, group_size); }
		public void IGetCurrentView(ref string view, int view_size) { GXD.Get(this, "CurrentView", ref view, view_size); }
		public void IGetName(ref string name, int name_size) { GXD.Get(this, "Name", ref name, name_size); }
		/// <summary>
		/// This reads the session, so it needs no map object. It returns 1 only when the
		/// field/value key is present.
		/// </summary>
		public static int iIGetSpecifiedMapName(string field, string value, ref string name, int name_size) { int r = GXD.Session(GXD.K("EMAP.IGetSpecifiedMapName", field, value), ref name, name_size); return r; }
		/// <summary>
		/// Every output is read under its own "StartShading." key, and numeric outputs keep their
		/// incoming values when absent. The returned CSHD wraps the stored "StartShading.Handle",
		/// or 0 when none is stored.
		/// </summary>
		public CSHD StartShading(ref string primary_grid_path, int primary_grid_path_size, ref string shading_grid_path, int shading_grid_path_size, ref double inclination, ref double declination, ref double scale, ref double contrast, ref double brightness, ref int wet_look, System.IDisposable disposable) { GXD.Get(this, "StartShading.primary_grid_path", ref primary_grid_path, primary_grid_path_size); GXD.Get(this, "StartShading.shading_grid_path", ref shading_grid_path, shading_grid_path_size); GXD.Get(this, "StartShading.inclination", ref inclination); GXD.Get(this, "StartShading.declination", ref declination); GXD.Get(this, "StartShading.scale", ref scale); GXD.Get(this, "StartShading.contrast", ref contrast); GXD.Get(this, "StartShading.brightness", ref brightness); GXD.Get(this, "StartShading.wet_look", ref wet_look); return new CSHD(GXD.O(this).Get("StartShading.Handle", 0), false); }
	}
	public partial class CEMAPTEMPLATE
	{
		public void IGetName(ref string name, int name_size) { GXD.Get(this, "Name", ref name, name_size); }
		/// <summary>
		/// Unlike the CEMAP version, this never consults the session: it always yields "" and 0.
		/// </summary>
		public static int iIGetSpecifiedMapName(string field, string value, ref string name, int name_size) { name = ""; return 0; }
		/// <summary>
		/// Returns 1 when the object holds "ItemSelection", else 0.
		/// </summary>
		public int iGetItemSelection(ref string item, int item_size) { int r = GXD.Get(this, "ItemSelection", ref item, item_size); return r; }
	}
	public partial class CGER
	{
		/// <summary>
		/// num is part of the key, so each message number is a separate entry.
		/// </summary>
		public int IiGet(int num, ref string message, int message_size) { int r = GXD.Get(this, GXD.K("Get", num), ref message, message_size); return r; }
	}
	public static partial class CGU
	{
		public static void IGenUXDetectSymbolsGroupName(string target_gdb, string targets, ref string ostr, int ostr_size) { GXD.Session(GXD.K("GU.GenUXDetectSymbolsGroupName", target_gdb, targets), ref ostr, ostr_size); }
	}
	public static partial class CGUI
	{
		/// <summary>
		/// No dialog is shown here: this always returns -1 and leaves its outputs as given. The
		/// return inside the using block still disposes the lock, so the parent window is unlocked
		/// before the caller sees -1.
		/// </summary>
		public static int iDatabaseType(System.Windows.Forms.IWin32Window owner, string name, ref string type, int type_size) { using (GXD.Lock(owner)) { return -1; } }
		/// <summary>
		/// This overload takes no owner, so nothing is locked; it returns -1 like the owner form.
		/// </summary>
		public static int iDatabaseType(string name, ref string type, int type_size) { return -1; }
		public static int iExportXYZTemplateEditorEx(System.Windows.Forms.IWin32Window owner, CEDB edb, ref string templ, int templ_size) { using (GXD.Lock(owner)) { return -1; } }
		public static int iExportXYZTemplateEditorEx(CEDB edb, ref string templ, int templ_size) { return -1; }
		/// <summary>
		/// ext and qual are separate keys, each keyed by both flags and open.
		/// </summary>
		public static void IGetDATDefaults(int flags, int open, ref string ext, int ext_size, ref string qual, int qual_size) { GXD.Session(GXD.K("GUI.DATDefaults.ext", flags, open), ref ext, ext_size); GXD.Session(GXD.K("GUI.DATDefaults.qual", flags, open), ref qual, qual_size); }
		/// <summary>
		/// path is an int output and keeps its incoming value when its key is absent. The three
		/// strings are cut to their own sizes.
		/// </summary>
		public static void IGetFileFilter(int file_filter, ref string filter, int filter_size, ref string mask, int mask_size, ref string ext, int ext_size, ref int path) { GXD.Session(GXD.K("GUI.FileFilter.filter", file_filter), ref filter, filter_size); GXD.Session(GXD.K("GUI.FileFilter.mask", file_filter), ref mask, mask_size); GXD.Session(GXD.K("GUI.FileFilter.ext", file_filter), ref ext, ext_size); GXD.Session(GXD.K("GUI.FileFilter.path", file_filter), ref path); }
		public static void IGetGSDirectory(int path, ref string dir, int dir_size) { GXD.Session(GXD.K("GUI.GSDirectory", path), ref dir, dir_size); }
		/// <summary>
		/// No owner overload appears here, so no window is ever locked. The result is always -1.
		/// </summary>
		public static int IiBrowseDir(string title, string @default, ref string dir_path, int dir_path_size) { return -1; }
		public static int IiColorTransformEx(RenlaLio.Core.GXNet.CITR itr, RenlaLio.Core.GXNet.CST st, int zones, int load_save, ref string file, int file_size) { return -1; }
		public static int IiCumulativePercent(ref string file, int file_size, RenlaLio.Core.GXNet.CITR itr) { return -1; }
		public static int IiDatFileForm(System.Windows.Forms.IWin32Window owner, string title, string @default, ref string psz_file_path, int psz_file_path_size, int type, int validation_type, int multi) { using (GXD.Lock(owner)) { return -1; } }
		public static int IiDatFileForm(string title, string @default, ref string psz_file_path, int psz_file_path_size, int type, int validation_type, int multi) { return -1; }
		public static int IiDatFileFormEx(System.Windows.Forms.IWin32Window owner, string title, string @default, ref string psz_file_path, int psz_file_path_size, int type, int validation_type, int multi, int sort) { using (GXD.Lock(owner)) { return -1; } }
		public static int IiDatFileFormEx(string title, string @default, ref string psz_file_path, int psz_file_path_size, int type, int validation_type, int multi, int sort) { return -1; }
		public static int IiGenFileForm(System.Windows.Forms.IWin32Window owner, string title, RenlaLio.Core.GXNet.CVV filt_vv, int filter, string @default, ref string file_path, int file_path_size, int type, int multi) { using (GXD.Lock(owner)) { return -1; } }
		public static int IiGenFileForm(string title, RenlaLio.Core.GXNet.CVV filt_vv, int filter, string @default, ref string file_path, int file_path_size, int type, int multi) { return -1; }
		public static int IiCustomFileForm(System.Windows.Forms.IWin32Window owner, string title, string filter, string @default, ref string file_path, int file_path_size, int type, int multi) { using (GXD.Lock(owner)) { return -1; } }
		public static int IiCustomFileForm(string title, string filter, string @default, ref string file_path, int file_path_size, int type, int multi) { return -1; }
		public static int IiImportDrillDatabaseADO2(System.Windows.Forms.IWin32Window owner, string connect, ref string temp, int temp_size, ref string table, int table_size, ref int type, RenlaLio.Core.GXNet.CREG reg) { using (GXD.Lock(owner)) { return -1; } }
		public static int IiImportDrillDatabaseADO2(string connect, ref string temp, int temp_size, ref string table, int table_size, ref int type, RenlaLio.Core.GXNet.CREG reg) { return -1; }
		public static int IiImportDrillDatabaseESRI(System.Windows.Forms.IWin32Window owner, string connect, ref string temp, int temp_size, ref string table, int table_size, ref int type, int geochem, RenlaLio.Core.GXNet.CREG reg) { using (GXD.Lock(owner)) { return -1; } }
		public static int IiImportDrillDatabaseESRI(string connect, ref string temp, int temp_size, ref string table, int table_size, ref int type, int geochem, RenlaLio.Core.GXNet.CREG reg) { return -1; }
		public static int IiImportDrillDatabaseODBC(System.Windows.Forms.IWin32Window owner, ref string connect, int connect_size, ref string temp, int temp_size, ref string table, int table_size, ref int type, RenlaLio.Core.GXNet.CREG reg) { using (GXD.Lock(owner)) { return -1; } }
		public static int IiImportDrillDatabaseODBC(ref string connect, int connect_size, ref string temp, int temp_size, ref string table, int table_size, ref int type, RenlaLio.Core.GXNet.CREG reg) { return -1; }
		public static int iConfigureConnection(System.Windows.Forms.IWin32Window owner, ref string connect, int connect_size, ref string temp, int temp_size, ref string table, int table_size) { using (GXD.Lock(owner)) { return -1; } }
		public static int iConfigureConnection(ref string connect, int connect_size, ref string temp, int temp_size, ref string table, int table_size) { return -1; }
		public static int IiImportDrillDatabaseODBCMaxwell(System.Windows.Forms.IWin32Window owner, ref string connect, int connect_size, ref string temp, int temp_size, ref string table, int table_size, ref int type, RenlaLio.Core.GXNet.CREG reg) { using (GXD.Lock(owner)) { return -1; } }
		public static int IiImportDrillDatabaseODBCMaxwell(ref string connect, int connect_size, ref string temp, int temp_size, ref string table, int table_size, ref int type, RenlaLio.Core.GXNet.CREG reg) { return -1; }
		public static int iImportChemDatabase(System.Windows.Forms.IWin32Window owner, string name, string temp, ref string table, int table_size, int type) { using (GXD.Lock(owner)) { return -1; } }
		public static int iImportChemDatabase(string name, string temp, ref string table, int table_size, int type) { return -1; }
		public static int iImportChemDatabaseADO(System.Windows.Forms.IWin32Window owner, string connect, string temp, ref string table, int table_size, int type) { using (GXD.Lock(owner)) { return -1; } }
		public static int iImportChemDatabaseADO(string connect, string temp, ref string table, int table_size, int type) { return -1; }
		public static int iImportDatabase(System.Windows.Forms.IWin32Window owner, string name, string temp, ref string table, int table_size) { using (GXD.Lock(owner)) { return -1; } }
		public static int iImportDatabase(string name, string temp, ref string table, int table_size) { return -1; }
		public static int iImportDatabaseADO(System.Windows.Forms.IWin32Window owner, string connect, string temp, ref string table, int table_size) { using (GXD.Lock(owner)) { return -1; } }
		public static int iImportDatabaseADO(string connect, string temp, ref string table, int table_size) { return -1; }
		public static int iImportDatabaseSQL(System.Windows.Forms.IWin32Window owner, string name, string sql, string temp, ref string line, int line_size) { using (GXD.Lock(owner)) { return -1; } }
		public static int iImportDatabaseSQL(string name, string sql, string temp, ref string line, int line_size) { return -1; }
		public static int iImportDatabaseSQLADO(System.Windows.Forms.IWin32Window owner, string connect, string sql, string temp, ref string line, int line_size) { using (GXD.Lock(owner)) { return -1; } }
		public static int iImportDatabaseSQLADO(string connect, string sql, string temp, ref string line, int line_size) { return -1; }
		public static int iImportDrillDatabaseADO(System.Windows.Forms.IWin32Window owner, string connect, string temp, ref string table, int table_size, ref int type, RenlaLio.Core.GXNet.CREG reg) { using (GXD.Lock(owner)) { return -1; } }
		public static int iImportDrillDatabaseADO(string connect, string temp, ref string table, int table_size, ref int type, RenlaLio.Core.GXNet.CREG reg) { return -1; }
		public static int iImportXYZTemplateEditor(System.Windows.Forms.IWin32Window owner, RenlaLio.Core.GXNet.CDB db, ref string templ, int templ_size, string file) { using (GXD.Lock(owner)) { return -1; } }
		public static int iImportXYZTemplateEditor(RenlaLio.Core.GXNet.CDB db, ref string templ, int templ_size, string file) { return -1; }
		public static int IiODBCFileConnect(System.Windows.Forms.IWin32Window owner, string file, ref string connect, int connect_size, int usage, ref string table, int table_size) { using (GXD.Lock(owner)) { return -1; } }
		public static int IiODBCFileConnect(string file, ref string connect, int connect_size, int usage, ref string table, int table_size) { return -1; }
		/// <summary>
		/// Always -1; none of the symbol outputs is touched.
		/// </summary>
		public static int IiSymbolForm(ref string symb_font, int symb_font_size, ref int geo_font, ref int weight, ref int symb_num, ref double symb_size, ref double symb_ang, ref int edge_col, ref int fill_col) { return -1; }
		/// <summary>
		/// The lock is taken and released around an empty body, so table and type are not changed.
		/// </summary>
		public static void ImportDrillWizard(System.Windows.Forms.IWin32Window owner, string name, string temp, ref string table, int table_size, ref int type, RenlaLio.Core.GXNet.CREG reg) { using (GXD.Lock(owner)) {  } }
		public static void ImportDrillWizard(string name, string temp, ref string table, int table_size, ref int type, RenlaLio.Core.GXNet.CREG reg) {  }
		public static void ImportDrillWizardEx(System.Windows.Forms.IWin32Window owner, string name, string temp, ref string table, int table_size, int type, RenlaLio.Core.GXNet.CREG reg) { using (GXD.Lock(owner)) {  } }
		/// <summary>
		/// This does nothing, so the outputs stay as passed.
		/// </summary>
		public static void ImportDrillWizardEx(string name, string temp, ref string table, int table_size, int type, RenlaLio.Core.GXNet.CREG reg) {  }
		public static int IiBrowseDirEdit(System.Windows.Forms.IWin32Window owner, string title, string @default, ref string dir_path, int dir_path_size) { using (GXD.Lock(owner)) { return -1; } }
		public static int IiBrowseDirEdit(string title, string @default, ref string dir_path, int dir_path_size) { return -1; }
		public static int iImportDrillDatabase(string name, string temp, ref string table, int table_size, ref int type, RenlaLio.Core.GXNet.CREG reg) { return -1; }
		/// <summary>
		/// This has no body, so p4 comes back unchanged.
		/// </summary>
		public static void IIPQC(CIP p1, RenlaLio.Core.GXNet.CDB p2, string p3, ref string p4, int p4_size) {  }
		/// <summary>
		/// Always -1; line and the three channel names are left as passed.
		/// </summary>
		public static int iMultipleArrayChannelProfileViewer(RenlaLio.Core.GXNet.CDB db, ref string line, ref string chan1, ref string chan2, ref string chan3, int chan3_size) { return -1; }
	}
	public partial class CIP
	{
		/// <summary>
		/// Both outputs are always cleared, whatever chan names.
		/// </summary>
		public static void IGetChanLabel(string chan, ref string label, int label_size, ref string units, int units_size) { label = ""; units = ""; }
		/// <summary>
		/// Always gives an empty channel and 0, for any db or qc_type.
		/// </summary>
		public static int GetQCChannel(RenlaLio.Core.GXNet.CDB db, int qc_type, ref string chan, int chan_size) { chan = ""; return 0; }
	}
	public partial class CMSTK
	{
		/// <summary>
		/// index keeps its incoming value when "FindSTK.index" is absent. The three strings are cut
		/// to their own sizes.
		/// </summary>
		public void IFindSTK(string str_val, ref int index, ref string group, int group_size, ref string x_ch, int x_ch_size, ref string y_ch, int y_ch_size) { GXD.Get(this, GXD.K("FindSTK.index", str_val), ref index); GXD.Get(this, GXD.K("FindSTK.group", str_val), ref group, group_size); GXD.Get(this, GXD.K("FindSTK.x_ch", str_val), ref x_ch, x_ch_size); GXD.Get(this, GXD.K("FindSTK.y_ch", str_val), ref y_ch, y_ch_size); }
	}
	public static partial class CPROJ
	{
		/// <summary>
		/// name and type are read independently, so a session can hold one without the other.
		/// </summary>
		public static void ICurrentDocument(ref string name, int name_size, ref string type, int type_size) { GXD.Session("PROJ.CurrentDocument.name", ref name, name_size); GXD.Session("PROJ.CurrentDocument.type", ref type, type_size); }
		/// <summary>
		/// The requested type is part of the key, so each type has its own current document.
		/// </summary>
		public static void ICurrentDocumentOfType(ref string name, int name_size, string type) { GXD.Session(GXD.K("PROJ.CurrentDocumentOfType", type), ref name, name_size); }
		public static void IGetName(ref string name, int name_size) { GXD.Session("PROJ.Name", ref name, name_size); }
		public static void GetServerAndProjectGUID(ref string server_id, int server_id_size, ref string project_id, int project_id_size) { GXD.Session("PROJ.ServerAndProjectGUID.server_id", ref server_id, server_id_size); GXD.Session("PROJ.ServerAndProjectGUID.project_id", ref project_id, project_id_size); }
		/// <summary>
		/// Eleven independent session reads: each output is present or missing on its own, and each
		/// is cut to its own size.
		/// </summary>
		public static void GetCentralProjectInformation(ref string instance, int instance_size, ref string project, int project_size, ref string crs, int crs_size, ref string branch, int branch_size, ref string rev_id, int rev_id_size, ref string rev_date, int rev_date_size, ref string rev_note, int rev_note_size, ref string rev_stage, int rev_stage_size, ref string rev_author, int rev_author_size, ref string rev_server_url, int rev_server_url_size, ref string rev_proj_url, int rev_proj_url_size) { GXD.Session("PROJ.CentralProjectInformation.instance", ref instance, instance_size); GXD.Session("PROJ.CentralProjectInformation.project", ref project, project_size); GXD.Session("PROJ.CentralProjectInformation.crs", ref crs, crs_size); GXD.Session("PROJ.CentralProjectInformation.branch", ref branch, branch_size); GXD.Session("PROJ.CentralProjectInformation.rev_id", ref rev_id, rev_id_size); GXD.Session("PROJ.CentralProjectInformation.rev_date", ref rev_date, rev_date_size); GXD.Session("PROJ.CentralProjectInformation.rev_note", ref rev_note, rev_note_size); GXD.Session("PROJ.CentralProjectInformation.rev_stage", ref rev_stage, rev_stage_size); GXD.Session("PROJ.CentralProjectInformation.rev_author", ref rev_author, rev_author_size); GXD.Session("PROJ.CentralProjectInformation.rev_server_url", ref rev_server_url, rev_server_url_size); GXD.Session("PROJ.CentralProjectInformation.rev_proj_url", ref rev_proj_url, rev_proj_url_size); }
		public static void IGetDefaultProjectPath(ref string folder, int folder_size) { GXD.Session("PROJ.DefaultProjectPath", ref folder, folder_size); }
		/// <summary>
		/// index is in every key, so each registered script is read as a separate set of entries.
		/// </summary>
		public static void GetRegisteredBackgroundScript(int index, ref string date_time, int date_time_size, ref string name, ref string name2, int name2_size, ref string script, ref string log, int log_size, RenlaLio.Core.GXNet.CVV output_files, ref string process_id, int process_id_size) { GXD.Session(GXD.K("PROJ.RegisteredBackgroundScript.date_time", index), ref date_time, date_time_size); GXD.Session(GXD.K("PROJ.RegisteredBackgroundScript.name", index), ref name, name2_size); GXD.Session(GXD.K("PROJ.RegisteredBackgroundScript.name2", index), ref name2, name2_size); GXD.Session(GXD.K("PROJ.RegisteredBackgroundScript.script", index), ref script, log_size); GXD.Session(GXD.K("PROJ.RegisteredBackgroundScript.log", index), ref log, log_size); GXD.Session(GXD.K("PROJ.RegisteredBackgroundScript.process_id", index), ref process_id, process_id_size); }
		/// <summary>
		/// This uses its own "Ex" keys, separate from GetRegisteredBackgroundScript's, for the same
		/// index.
		/// </summary>
		public static void GetRegisteredBackgroundScriptEx(int index, ref string date_time, int date_time_size, ref string name, ref string name2, int name2_size, ref string script, ref string log, ref string output_file, ref string error_file, int error_file_size, RenlaLio.Core.GXNet.CLST output_files, RenlaLio.Core.GXNet.CLST output_file_types, ref string process_id, int process_id_size) { GXD.Session(GXD.K("PROJ.RegisteredBackgroundScriptEx.date_time", index), ref date_time, date_time_size); GXD.Session(GXD.K("PROJ.RegisteredBackgroundScriptEx.name", index), ref name, name2_size); GXD.Session(GXD.K("PROJ.RegisteredBackgroundScriptEx.name2", index), ref name2, name2_size); GXD.Session(GXD.K("PROJ.RegisteredBackgroundScriptEx.script", index), ref script, error_file_size); GXD.Session(GXD.K("PROJ.RegisteredBackgroundScriptEx.log", index), ref log, error_file_size); GXD.Session(GXD.K("PROJ.RegisteredBackgroundScriptEx.output_file", index), ref output_file, error_file_size); GXD.Session(GXD.K("PROJ.RegisteredBackgroundScriptEx.error_file", index), ref error_file, error_file_size); GXD.Session(GXD.K("PROJ.RegisteredBackgroundScriptEx.process_id", index), ref process_id, process_id_size); }
	}
	public static partial class CSEMPLOT
	{
		public static void IGetMineralChannelName(RenlaLio.Core.GXNet.CDB db, ref string mineral_ch, int mineral_ch_size) { GXD.Session("SEMPLOT.MineralChannelName", ref mineral_ch, mineral_ch_size); }
		/// <summary>
		/// name and temp together form the key, so each pair has its own anomaly entry.
		/// </summary>
		public static void IImportAsciiWizard(string name, string temp, ref string anomaly, int anomaly_size) { GXD.Session(GXD.K("SEMPLOT.ImportAsciiWizard", name, temp), ref anomaly, anomaly_size); }
		/// <summary>
		/// connection and temp are read under fixed keys, so their incoming values play no part in
		/// the lookup.
		/// </summary>
		public static void IImportDatabaseODBC(ref string connection, int connection_size, ref string temp, int temp_size) { GXD.Session("SEMPLOT.ImportDatabaseODBC.connection", ref connection, connection_size); GXD.Session("SEMPLOT.ImportDatabaseODBC.temp", ref temp, temp_size); }
	}
}
