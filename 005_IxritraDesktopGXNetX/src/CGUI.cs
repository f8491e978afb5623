namespace Ixritra.Desktop.GXNetX {

  /// <summary>
  /// Class of GUI functions
  /// </summary>
  public static partial class CGUI {
    
    /// <summary>
    /// Get Database type
    /// </summary>
    /// <remarks>
    /// Identify the type of an open Ixritra database.
    /// </remarks>
    /// <returns>
    /// I_SUCCESS to continue, I_FAILURE to exit </returns>
    /// <param name="name">
    /// NULL when the current database is to be re-identified </param>
    /// <param name="type">
    /// Return type name </param>
    public static int iDatabaseType(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, System.Windows.Forms.IWin32Window owner, string name, ref string type) {
        // Overload that takes an owner window; the type name buffer is 1040 characters.
        return iDatabaseType(gxNetShared, owner, name, ref type, 1040);
    }
    
    /// <summary>
    /// Get Database type
    /// </summary>
    /// <remarks>
    /// Identify the type of an open Ixritra database.
    /// </remarks>
    /// <returns>
    /// I_SUCCESS to continue, I_FAILURE to exit </returns>
    /// <param name="name">
    /// NULL when the current database is to be re-identified </param>
    /// <param name="type">
    /// Return type name </param>
    public static int iDatabaseType(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, string name, ref string type) {
        // Same call without an owner window; the type name buffer size matches the owner overload.
        return iDatabaseType(gxNetShared, name, ref type, 1040);
    }
    
    /// <summary>
    /// Export XYZ Template Editor
    /// </summary>
    /// <remarks>
    /// Invoke the xyz export template editor
    /// </remarks>
    /// <returns>
    /// I_SUCCESS if accepted by the user I_FAILURE if not </returns>
    /// <param name="owner">
    /// Owner window </param>
    /// <param name="edb">
    /// GDB database to export </param>
    /// <param name="templ">
    /// Name of the template selected, or "&lt;none&gt;" (no dot, no extension) </param>
    public static int iExportXYZTemplateEditorEx(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, System.Windows.Forms.IWin32Window owner, CEDB edb, ref string templ) {
        // The selected template name is limited to 1040 characters; the return code tells whether
        // the user accepted.
        return iExportXYZTemplateEditorEx(gxNetShared, owner, edb, ref templ, 1040);
    }
    
    /// <summary>
    /// Export XYZ Template Editor
    /// </summary>
    /// <remarks>
    /// Invoke the xyz export template editor
    /// </remarks>
    /// <returns>
    /// I_SUCCESS if accepted by the user I_FAILURE if not </returns>
    /// <param name="edb">
    /// GDB database to export </param>
    /// <param name="templ">
    /// Name of the template selected, or "&lt;none&gt;" (no dot, no extension) </param>
    public static int iExportXYZTemplateEditorEx(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, CEDB edb, ref string templ) {
        // Same call without an owner window, with the same 1040-character template buffer.
        return iExportXYZTemplateEditorEx(gxNetShared, edb, ref templ, 1040);
    }
    
    /// <summary>
    /// Get the defaults for a DAT file type
    /// </summary>
    /// <param name="flags">
    /// File type flags </param>
    /// <param name="open">
    /// Open or save mode </param>
    /// <param name="ext">
    /// Default extension </param>
    /// <param name="qual">
    /// Default qualifier </param>
    public static void IGetDATDefaults(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int flags, int open, ref string ext, ref string qual) {
        // Extension and qualifier each get their own 1040-character buffer.
        IGetDATDefaults(gxNetShared, flags, open, ref ext, 1040, ref qual, 1040);
    }
    
    /// <summary>
    /// Get the settings of a file filter
    /// </summary>
    /// <param name="file_filter">
    /// File filter </param>
    /// <param name="filter">
    /// Filter text </param>
    /// <param name="mask">
    /// File mask </param>
    /// <param name="ext">
    /// Extension </param>
    /// <param name="path">
    /// Path </param>
    public static void IGetFileFilter(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int file_filter, ref string filter, ref string mask, ref string ext, ref int path) {
        // Filter, mask and extension each get 64 characters; path is a plain int written back by
        // ref, not a text buffer.
        IGetFileFilter(gxNetShared, file_filter, ref filter, 64, ref mask, 64, ref ext, 64, ref path);
    }
    
    /// <summary>
    /// Ixritra additional directories
    /// </summary>
    /// <param name="path">
    /// Path </param>
    /// <param name="dir">
    /// Directory </param>
    public static void IGetGSDirectory(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int path, ref string dir) {
        // Directory paths come back through the 1040-character buffer.
        IGetGSDirectory(gxNetShared, path, ref dir, 1040);
    }
    
    /// <summary>
    /// Browse for a directory
    /// </summary>
    /// <remarks>
    /// Interface for browsing to select a directory path
    /// </remarks>
    /// <returns>
    /// I_CANCEL when cancelled, otherwise I_SUCCESS </returns>
    /// <param name="title">
    /// Title to appear in the browse box </param>
    /// <param name="default">
    /// Initial path </param>
    /// <param name="dir_path">
    /// Chosen path </param>
    public static int IiBrowseDir(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, string title, string @default, ref string dir_path) {
        // The chosen directory is limited to 1040 characters; when the user cancels, the return
        // code is the value to check.
        return IiBrowseDir(gxNetShared, title, @default, ref dir_path, 1040);
    }
    
    /// <summary>
    /// Generate color and export textured ITR
    /// </summary>
    /// <remarks>
    /// Color ITR generator with transparency layer
    /// </remarks>
    /// <returns>
    /// I_FAILURE if failed, I_SUCCESS if not </returns>
    /// <param name="itr">
    /// Color ITR </param>
    /// <param name="st">
    /// Statistics </param>
    /// <param name="zones">
    /// Number of zones </param>
    /// <param name="load_save">
    /// 0 = NO, 1 = Loadable </param>
    /// <param name="file">
    /// File name </param>
    public static int IiColorTransformEx(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, RenlaLio.Core.GXNetX.CITR itr, RenlaLio.Core.GXNetX.CST st, int zones, int load_save, ref string file) {
        // The file name written back is limited to 1040 characters.
        return IiColorTransformEx(gxNetShared, itr, st, zones, load_save, ref file, 1040);
    }
    
    /// <summary>
    /// Get Cumulative Percent Files
    /// </summary>
    /// <remarks>
    /// Get the Cumulative Percent Grid and Image ITR
    /// </remarks>
    /// <returns>
    /// I_SUCCESS , I_FAILURE </returns>
    /// <param name="file">
    /// File </param>
    /// <param name="itr">
    /// ITR </param>
    public static int IiCumulativePercent(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, ref string file, RenlaLio.Core.GXNetX.CITR itr) {
        // Here the file buffer size comes before itr, unlike the other calls where the size
        // follows the text it belongs to.
        return IiCumulativePercent(gxNetShared, ref file, 1040, itr);
    }
    
    /// <summary>
    /// DAT file form
    /// </summary>
    /// <returns>
    /// I_SUCCESS , I_FAILURE </returns>
    /// <param name="owner">
    /// Window to own this dialog window </param>
    /// <param name="title">
    /// Title </param>
    /// <param name="default">
    /// Default </param>
    /// <param name="psz_file_path">
    /// Psz file path </param>
    /// <param name="type">
    /// Type </param>
    /// <param name="validation_type">
    /// Validation type </param>
    /// <param name="multi">
    /// Multi </param>
    public static int IiDatFileForm(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, System.Windows.Forms.IWin32Window owner, string title, string @default, ref string psz_file_path, int type, int validation_type, int multi) {
        // 16384 characters, because a multi-file selection can return several paths in one string.
        return IiDatFileForm(gxNetShared, owner, title, @default, ref psz_file_path, 16384, type, validation_type, multi);
    }
    
    /// <summary>
    /// DAT file form
    /// </summary>
    /// <returns>
    /// I_SUCCESS , I_FAILURE </returns>
    /// <param name="title">
    /// Title </param>
    /// <param name="default">
    /// Default </param>
    /// <param name="psz_file_path">
    /// Psz file path </param>
    /// <param name="type">
    /// Type </param>
    /// <param name="validation_type">
    /// Validation type </param>
    /// <param name="multi">
    /// Multi </param>
    public static int IiDatFileForm(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, string title, string @default, ref string psz_file_path, int type, int validation_type, int multi) {
        // Same as the owner overload, with the same 16384-character buffer for possible multi-file
        // results.
        return IiDatFileForm(gxNetShared, title, @default, ref psz_file_path, 16384, type, validation_type, multi);
    }
    
    /// <summary>
    /// DAT file form
    /// </summary>
    /// <returns>
    /// I_SUCCESS , I_FAILURE </returns>
    /// <param name="owner">
    /// Window to own this dialog window </param>
    /// <param name="title">
    /// Title </param>
    /// <param name="default">
    /// Default </param>
    /// <param name="psz_file_path">
    /// Psz file path </param>
    /// <param name="type">
    /// Type </param>
    /// <param name="validation_type">
    /// Validation type </param>
    /// <param name="multi">
    /// Multi </param>
    /// <param name="sort">
    /// Sort </param>
    public static int IiDatFileFormEx(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, System.Windows.Forms.IWin32Window owner, string title, string @default, ref string psz_file_path, int type, int validation_type, int multi, int sort) {
        // Adds sort; the file path buffer stays at 16384 characters for multi-file results.
        return IiDatFileFormEx(gxNetShared, owner, title, @default, ref psz_file_path, 16384, type, validation_type, multi, sort);
    }
    
    /// <summary>
    /// DAT file form
    /// </summary>
    /// <returns>
    /// I_SUCCESS , I_FAILURE </returns>
    /// <param name="title">
    /// Title </param>
    /// <param name="default">
    /// Default </param>
    /// <param name="psz_file_path">
    /// Psz file path </param>
    /// <param name="type">
    /// Type </param>
    /// <param name="validation_type">
    /// Validation type </param>
    /// <param name="multi">
    /// Multi </param>
    /// <param name="sort">
    /// Sort </param>
    public static int IiDatFileFormEx(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, string title, string @default, ref string psz_file_path, int type, int validation_type, int multi, int sort) {
        // Same call without an owner window, with the same 16384-character buffer.
        return IiDatFileFormEx(gxNetShared, title, @default, ref psz_file_path, 16384, type, validation_type, multi, sort);
    }
    
    /// <summary>
    /// Ixritra file selector
    /// </summary>
    /// <remarks>
    /// Versatile Ixritra file selection box core. Its use is suspended in favor of IiDatFileForm
    /// </remarks>
    /// <returns>
    /// I_SUCCESS to continue, I_CANCEL if user cancel </returns>
    /// <param name="owner">
    /// Window to own this dialog window </param>
    /// <param name="title">
    /// Title to appear in the window </param>
    /// <param name="filt_vv">
    /// VV containing the filter data </param>
    /// <param name="filter">
    /// 0 for no filter (load any file), 1 filter </param>
    /// <param name="default">
    /// Default name </param>
    /// <param name="file_path">
    /// Filename with full path </param>
    /// <param name="type">
    /// 0 - Open 1 - Save </param>
    /// <param name="multi">
    /// 0 - for single file  returned #N for multi file </param>
    public static int IiGenFileForm(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, System.Windows.Forms.IWin32Window owner, string title, RenlaLio.Core.GXNetX.CVV filt_vv, int filter, string @default, ref string file_path, int type, int multi) {
        // 16384-character buffer because multi may return several files.
        return IiGenFileForm(gxNetShared, owner, title, filt_vv, filter, @default, ref file_path, 16384, type, multi);
    }
    
    /// <summary>
    /// Ixritra file selector
    /// </summary>
    /// <remarks>
    /// Versatile Ixritra file selection box core. Its use is suspended in favor of IiDatFileForm
    /// </remarks>
    /// <returns>
    /// I_SUCCESS to continue, I_CANCEL if user cancel </returns>
    /// <param name="title">
    /// Title to appear in the window </param>
    /// <param name="filt_vv">
    /// VV containing the filter data </param>
    /// <param name="filter">
    /// 0 for no filter (load any file), 1 filter </param>
    /// <param name="default">
    /// Default name </param>
    /// <param name="file_path">
    /// Filename with full path </param>
    /// <param name="type">
    /// 0 - Open 1 - Save </param>
    /// <param name="multi">
    /// 0 - for single file  returned #N for multi file </param>
    public static int IiGenFileForm(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, string title, RenlaLio.Core.GXNetX.CVV filt_vv, int filter, string @default, ref string file_path, int type, int multi) {
        // Same call without an owner window, with the same 16384-character buffer.
        return IiGenFileForm(gxNetShared, title, filt_vv, filter, @default, ref file_path, 16384, type, multi);
    }
    
    /// <summary>
    /// Ixritra file selector
    /// </summary>
    /// <remarks>
    /// Versatile Ixritra file selection box core. Either a list of file types or a wildcard is used to specify the files to display/select. Its use is suspended in favor of IiDatFileForm
    /// </remarks>
    /// <returns>
    /// I_SUCCESS to continue, I_CANCEL if user cancel </returns>
    /// <param name="owner">
    /// Window to own this dialog window </param>
    /// <param name="title">
    /// Title to appear in the window </param>
    /// <param name="filter">
    /// File filter   e.g.  Documents|*.doc|Maps|*.map|Grids|*.grd|  or just a wildecard  e.g.  *.grd </param>
    /// <param name="default">
    /// Default name </param>
    /// <param name="file_path">
    /// Filename with full path </param>
    /// <param name="type">
    /// 0 - Open 1 - Save </param>
    /// <param name="multi">
    /// 0 - for single file  returned #N for multi file </param>
    public static int IiCustomFileForm(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, System.Windows.Forms.IWin32Window owner, string title, string filter, string @default, ref string file_path, int type, int multi) {
        // The filter is either a pipe-separated list or a single wildcard; the result buffer is
        // 16384 characters.
        return IiCustomFileForm(gxNetShared, owner, title, filter, @default, ref file_path, 16384, type, multi);
    }
    
    /// <summary>
    /// Ixritra file selector
    /// </summary>
    /// <remarks>
    /// Versatile Ixritra file selection box core. Either a list of file types or a wildcard is used to specify the files to display/select. Its use is suspended in favor of IiDatFileForm
    /// </remarks>
    /// <returns>
    /// I_SUCCESS to continue, I_CANCEL if user cancel </returns>
    /// <param name="title">
    /// Title to appear in the window </param>
    /// <param name="filter">
    /// File filter   e.g.  Documents|*.doc|Maps|*.map|Grids|*.grd|  or just a wildecard  e.g.  *.grd </param>
    /// <param name="default">
    /// Default name </param>
    /// <param name="file_path">
    /// Filename with full path </param>
    /// <param name="type">
    /// 0 - Open 1 - Save </param>
    /// <param name="multi">
    /// 0 - for single file  returned #N for multi file </param>
    public static int IiCustomFileForm(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, string title, string filter, string @default, ref string file_path, int type, int multi) {
        // Same call without an owner window, with the same 16384-character buffer.
        return IiCustomFileForm(gxNetShared, title, filter, @default, ref file_path, 16384, type, multi);
    }
    
    /// <summary>
    /// Import drill database wizard
    /// </summary>
    /// <remarks>
    /// Invoke the import Drill database wizard
    /// </remarks>
    /// <returns>
    /// I_SUCCESS if accepted by the user I_FAILURE if not </returns>
    /// <param name="owner">
    /// Owner window </param>
    /// <param name="connect">
    /// ADO connect string </param>
    /// <param name="temp">
    /// Name of the template selected, or "&lt;none&gt;" (no dot, no extension) </param>
    /// <param name="table">
    /// Name of the selected table, if database supports multiple tables, otherwise NULL </param>
    /// <param name="type">
    /// Selected drill type, or "*" for ICSDrill </param>
    /// <param name="reg">
    /// Registry path to use, eg "ADO_Import" </param>
    public static int IiImportDrillDatabaseADO2(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, System.Windows.Forms.IWin32Window owner, string connect, ref string temp, ref string table, ref int type, RenlaLio.Core.GXNetX.CREG reg) {
        // Template and table each get 1040 characters; type is written back by ref.
        return IiImportDrillDatabaseADO2(gxNetShared, owner, connect, ref temp, 1040, ref table, 1040, ref type, reg);
    }
    
    /// <summary>
    /// Import drill database wizard
    /// </summary>
    /// <remarks>
    /// Invoke the import Drill database wizard
    /// </remarks>
    /// <returns>
    /// I_SUCCESS if accepted by the user I_FAILURE if not </returns>
    /// <param name="connect">
    /// ADO connect string </param>
    /// <param name="temp">
    /// Name of the template selected, or "&lt;none&gt;" (no dot, no extension) </param>
    /// <param name="table">
    /// Name of the selected table, if database supports multiple tables, otherwise NULL </param>
    /// <param name="type">
    /// Selected drill type, or "*" for ICSDrill </param>
    /// <param name="reg">
    /// Registry path to use, eg "ADO_Import" </param>
    public static int IiImportDrillDatabaseADO2(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, string connect, ref string temp, ref string table, ref int type, RenlaLio.Core.GXNetX.CREG reg) {
        // Same call without an owner window, with the same buffer sizes.
        return IiImportDrillDatabaseADO2(gxNetShared, connect, ref temp, 1040, ref table, 1040, ref type, reg);
    }
    
    /// <summary>
    /// Import drill database wizard
    /// </summary>
    /// <remarks>
    /// Invoke the import Drill database wizard
    /// </remarks>
    /// <returns>
    /// I_SUCCESS if accepted by the user I_FAILURE if not </returns>
    /// <param name="owner">
    /// Owner window </param>
    /// <param name="connect">
    /// ESRI Personal Geodatabase name </param>
    /// <param name="temp">
    /// Name of the template selected, or "&lt;none&gt;" (no dot, no extension) </param>
    /// <param name="table">
    /// Name of the selected table, if database supports multiple tables, otherwise NULL </param>
    /// <param name="type">
    /// Selected drill type, or "*" for ICSDrill </param>
    /// <param name="geochem">
    /// Default of 0, if 1 then shows the geochemistry option </param>
    /// <param name="reg">
    /// Registry path to use, eg "Esri_Import" </param>
    public static int IiImportDrillDatabaseESRI(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, System.Windows.Forms.IWin32Window owner, string connect, ref string temp, ref string table, ref int type, int geochem, RenlaLio.Core.GXNetX.CREG reg) {
        // Same buffers as the ADO import; geochem is passed by value, so it is input only.
        return IiImportDrillDatabaseESRI(gxNetShared, owner, connect, ref temp, 1040, ref table, 1040, ref type, geochem, reg);
    }
    
    /// <summary>
    /// Import drill database wizard
    /// </summary>
    /// <remarks>
    /// Invoke the import Drill database wizard
    /// </remarks>
    /// <returns>
    /// I_SUCCESS if accepted by the user I_FAILURE if not </returns>
    /// <param name="connect">
    /// ESRI Personal Geodatabase name </param>
    /// <param name="temp">
    /// Name of the template selected, or "&lt;none&gt;" (no dot, no extension) </param>
    /// <param name="table">
    /// Name of the selected table, if database supports multiple tables, otherwise NULL </param>
    /// <param name="type">
    /// Selected drill type, or "*" for ICSDrill </param>
    /// <param name="geochem">
    /// Default of 0, if 1 then shows the geochemistry option </param>
    /// <param name="reg">
    /// Registry path to use, eg "Esri_Import" </param>
    public static int IiImportDrillDatabaseESRI(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, string connect, ref string temp, ref string table, ref int type, int geochem, RenlaLio.Core.GXNetX.CREG reg) {
        // Same call without an owner window; geochem is input only.
        return IiImportDrillDatabaseESRI(gxNetShared, connect, ref temp, 1040, ref table, 1040, ref type, geochem, reg);
    }
    
    /// <summary>
    /// Import drill database wizard
    /// </summary>
    /// <remarks>
    /// Invoke the import Drill database wizard
    /// </remarks>
    /// <returns>
    /// I_SUCCESS if accepted by the user I_FAILURE if not </returns>
    /// <param name="owner">
    /// Owner window </param>
    /// <param name="connect">
    /// ODBC database string </param>
    /// <param name="temp">
    /// Name of the template selected </param>
    /// <param name="table">
    /// Name of the selected table </param>
    /// <param name="type">
    /// Selected drill type, or "*" for ICSDrill </param>
    /// <param name="reg">
    /// Registry path to use, e.g. "ODBC_Import" or NULL </param>
    public static int IiImportDrillDatabaseODBC(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, System.Windows.Forms.IWin32Window owner, ref string connect, ref string temp, ref string table, ref int type, RenlaLio.Core.GXNetX.CREG reg) {
        // Here connect is by ref with 16384 characters, because the wizard writes back the final
        // connect string.
        return IiImportDrillDatabaseODBC(gxNetShared, owner, ref connect, 16384, ref temp, 1040, ref table, 1040, ref type, reg);
    }
    
    /// <summary>
    /// Import drill database wizard
    /// </summary>
    /// <remarks>
    /// Invoke the import Drill database wizard
    /// </remarks>
    /// <returns>
    /// I_SUCCESS if accepted by the user I_FAILURE if not </returns>
    /// <param name="connect">
    /// ODBC database string </param>
    /// <param name="temp">
    /// Name of the template selected </param>
    /// <param name="table">
    /// Name of the selected table </param>
    /// <param name="type">
    /// Selected drill type, or "*" for ICSDrill </param>
    /// <param name="reg">
    /// Registry path to use, e.g. "ODBC_Import" or NULL </param>
    public static int IiImportDrillDatabaseODBC(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, ref string connect, ref string temp, ref string table, ref int type, RenlaLio.Core.GXNetX.CREG reg) {
        // Same call without an owner window: a 16384-character connect buffer and 1040 each for
        // template and table.
        return IiImportDrillDatabaseODBC(gxNetShared, ref connect, 16384, ref temp, 1040, ref table, 1040, ref type, reg);
    }
    
    /// <summary>
    /// Configure a database connection
    /// </summary>
    /// <remarks>
    /// Show the select data source database type dialog followed by the source database connection dialog
    /// </remarks>
    /// <returns>
    /// I_SUCCESS to continue, I_CANCEL if canceled or I_FAILURE on database error </returns>
    /// <param name="owner">
    /// Owner window or NULL </param>
    /// <param name="connect">
    /// Source connection configured </param>
    /// <param name="temp">
    /// Selected GDB format enum or NULL </param>
    /// <param name="table">
    /// Selected table name or NULL </param>
    public static int iConfigureConnection(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, System.Windows.Forms.IWin32Window owner, ref string connect, ref string temp, ref string table) {
        // The connect string can be long, so it gets 16384 characters; template and table each get
        // 1040.
        return iConfigureConnection(gxNetShared, owner, ref connect, 16384, ref temp, 1040, ref table, 1040);
    }
    
    /// <summary>
    /// Configure a database connection
    /// </summary>
    /// <remarks>
    /// Show the select data source database type dialog followed by the source database connection dialog
    /// </remarks>
    /// <returns>
    /// I_SUCCESS to continue, I_CANCEL if canceled or I_FAILURE on database error </returns>
    /// <param name="connect">
    /// Source connection configured </param>
    /// <param name="temp">
    /// Selected GDB format enum or NULL </param>
    /// <param name="table">
    /// Selected table name or NULL </param>
    public static int iConfigureConnection(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, ref string connect, ref string temp, ref string table) {
        // Same call without an owner window, with the same three buffer sizes.
        return iConfigureConnection(gxNetShared, ref connect, 16384, ref temp, 1040, ref table, 1040);
    }
    
    /// <summary>
    /// Import drill database wizard
    /// </summary>
    /// <remarks>
    /// Invoke the import Drill database wizard
    /// </remarks>
    /// <returns>
    /// I_SUCCESS if accepted by the user I_FAILURE if not </returns>
    /// <param name="owner">
    /// Owner window </param>
    /// <param name="connect">
    /// Maxwell data connection string </param>
    /// <param name="temp">
    /// Name of the template selected </param>
    /// <param name="table">
    /// Name of the selected table </param>
    /// <param name="type">
    /// Selected drill type, or "*" for ICSDrill </param>
    /// <param name="reg">
    /// Registry path to use, e.g. "ODBC_Import" or NULL </param>
    public static int IiImportDrillDatabaseODBCMaxwell(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, System.Windows.Forms.IWin32Window owner, ref string connect, ref string temp, ref string table, ref int type, RenlaLio.Core.GXNetX.CREG reg) {
        // Same buffer layout as the ODBC import: 16384 for connect and 1040 each for template and
        // table.
        return IiImportDrillDatabaseODBCMaxwell(gxNetShared, owner, ref connect, 16384, ref temp, 1040, ref table, 1040, ref type, reg);
    }
    
    /// <summary>
    /// Import drill database wizard
    /// </summary>
    /// <remarks>
    /// Invoke the import Drill database wizard
    /// </remarks>
    /// <returns>
    /// I_SUCCESS if accepted by the user I_FAILURE if not </returns>
    /// <param name="connect">
    /// Maxwell data connection string </param>
    /// <param name="temp">
    /// Name of the template selected </param>
    /// <param name="table">
    /// Name of the selected table </param>
    /// <param name="type">
    /// Selected drill type, or "*" for ICSDrill </param>
    /// <param name="reg">
    /// Registry path to use, e.g. "ODBC_Import" or NULL </param>
    public static int IiImportDrillDatabaseODBCMaxwell(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, ref string connect, ref string temp, ref string table, ref int type, RenlaLio.Core.GXNetX.CREG reg) {
        // Same call without an owner window, with the same buffer layout.
        return IiImportDrillDatabaseODBCMaxwell(gxNetShared, ref connect, 16384, ref temp, 1040, ref table, 1040, ref type, reg);
    }
    
    /// <summary>
    /// Import a chemical database using the import wizard
    /// </summary>
    /// <remarks>
    /// Invoke the import database wizard with chemical database table adjustments
    /// </remarks>
    /// <returns>
    /// I_SUCCESS if accepted, I_FAILURE if not </returns>
    /// <param name="owner">
    /// Owner window </param>
    /// <param name="name">
    /// Name of the input database file </param>
    /// <param name="temp">
    /// Name of the template selected, or "&lt;none&gt;" (no dot, no extension) </param>
    /// <param name="table">
    /// Name of the table selected </param>
    /// <param name="type">
    /// Type of database </param>
    public static int iImportChemDatabase(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, System.Windows.Forms.IWin32Window owner, string name, string temp, ref string table, int type) {
        // Only table is written back, limited to 1040 characters; name and temp are input only.
        return iImportChemDatabase(gxNetShared, owner, name, temp, ref table, 1040, type);
    }
    
    /// <summary>
    /// Import a chemical database using the import wizard
    /// </summary>
    /// <remarks>
    /// Invoke the import database wizard with chemical database table adjustments
    /// </remarks>
    /// <returns>
    /// I_SUCCESS if accepted, I_FAILURE if not </returns>
    /// <param name="name">
    /// Name of the input database file </param>
    /// <param name="temp">
    /// Name of the template selected, or "&lt;none&gt;" (no dot, no extension) </param>
    /// <param name="table">
    /// Name of the table selected </param>
    /// <param name="type">
    /// Type of database </param>
    public static int iImportChemDatabase(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, string name, string temp, ref string table, int type) {
        // Same call without an owner window, with the same 1040-character table buffer.
        return iImportChemDatabase(gxNetShared, name, temp, ref table, 1040, type);
    }
    
    /// <summary>
    /// Import a chemical database using the ADO import wizard
    /// </summary>
    /// <remarks>
    /// Invoke the import ADO database wizard with chemical database table adjustments
    /// </remarks>
    /// <returns>
    /// I_SUCCESS if accepted, I_FAILURE if not </returns>
    /// <param name="owner">
    /// Owner window </param>
    /// <param name="connect">
    /// ADO connect string to the database</param>
    /// <param name="temp">
    /// Name of the template selected, or "&lt;none&gt;" (no dot, no extension) </param>
    /// <param name="table">
    /// Name of the table selected </param>
    /// <param name="type">
    /// Type of database </param>
    public static int iImportChemDatabaseADO(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, System.Windows.Forms.IWin32Window owner, string connect, string temp, ref string table, int type) {
        // Only the table name comes back, limited to 1040 characters.
        return iImportChemDatabaseADO(gxNetShared, owner, connect, temp, ref table, 1040, type);
    }
    
    /// <summary>
    /// Import a chemical database using the ADO import wizard
    /// </summary>
    /// <remarks>
    /// Invoke the import ADO database wizard with chemical database table adjustments
    /// </remarks>
    /// <returns>
    /// I_SUCCESS if accepted, I_FAILURE if not </returns>
    /// <param name="connect">
    /// ADO connect string to the database</param>
    /// <param name="temp">
    /// Name of the template selected, or "&lt;none&gt;" (no dot, no extension) </param>
    /// <param name="table">
    /// Name of the table selected </param>
    /// <param name="type">
    /// Type of database </param>
    public static int iImportChemDatabaseADO(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, string connect, string temp, ref string table, int type) {
        // Same call without an owner window, with the same table buffer.
        return iImportChemDatabaseADO(gxNetShared, connect, temp, ref table, 1040, type);
    }
    
    /// <summary>
    /// Import database wizard
    /// </summary>
    /// <remarks>
    /// Invoke the import database wizard
    /// </remarks>
    /// <returns>
    /// I_SUCCESS if accepted by the user I_FAILURE if not </returns>
    /// <param name="owner">
    /// Owner window </param>
    /// <param name="name">
    /// Name of the input database file </param>
    /// <param name="temp">
    /// Name of the template selected, or "&lt;none&gt;" (no dot, no extension) </param>
    /// <param name="table">
    /// Name of the table selected </param>
    public static int iImportDatabase(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, System.Windows.Forms.IWin32Window owner, string name, string temp, ref string table) {
        // The selected table name is limited to 1040 characters.
        return iImportDatabase(gxNetShared, owner, name, temp, ref table, 1040);
    }
    
    /// <summary>
    /// Import database wizard
    /// </summary>
    /// <remarks>
    /// Invoke the import database wizard
    /// </remarks>
    /// <returns>
    /// I_SUCCESS if accepted by the user I_FAILURE if not </returns>
    /// <param name="name">
    /// Name of the input database file </param>
    /// <param name="temp">
    /// Name of the template selected, or "&lt;none&gt;" (no dot, no extension) </param>
    /// <param name="table">
    /// Name of the table selected </param>
    public static int iImportDatabase(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, string name, string temp, ref string table) {
        // Same call without an owner window, with the same buffer.
        return iImportDatabase(gxNetShared, name, temp, ref table, 1040);
    }
    
    /// <summary>
    /// Import database using ADO import wizard
    /// </summary>
    /// <remarks>
    /// Invoke the import ADO database wizard
    /// </remarks>
    /// <returns>
    /// I_SUCCESS if accepted by the user I_FAILURE if not </returns>
    /// <param name="owner">
    /// Owner window </param>
    /// <param name="connect">
    /// ADO connect string to the database </param>
    /// <param name="temp">
    /// Name of the template selected, or "&lt;none&gt;" (no dot, no extension) </param>
    /// <param name="table">
    /// Name of the table selected </param>
    public static int iImportDatabaseADO(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, System.Windows.Forms.IWin32Window owner, string connect, string temp, ref string table) {
        return iImportDatabaseADO(gxNetShared, owner, connect, temp, ref table, 1040);
    }
    
    /// <summary>
    /// Import database using ADO import wizard
    /// </summary>
    /// <remarks>
    /// Invoke the import ADO database wizard
    /// </remarks>
    /// <returns>
    /// I_SUCCESS if accepted by the user I_FAILURE if not </returns>
    /// <param name="connect">
    /// ADO connect string to the database </param>
    /// <param name="temp">
    /// Name of the template selected, or "&lt;none&gt;" (no dot, no extension) </param>
    /// <param name="table">
    /// Name of the table selected </param>
    public static int iImportDatabaseADO(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, string connect, string temp, ref string table) {
        return iImportDatabaseADO(gxNetShared, connect, temp, ref table, 1040);
    }
    
    /// <summary>
    /// Import database using SQL import dialog
    /// </summary>
    /// <remarks>
    /// Invoke the import SQL database dialog
    /// </remarks>
    /// <returns>
    /// I_SUCCESS if accepted by the user I_FAILURE if not </returns>
    /// <param name="owner">
    /// Owner window </param>
    /// <param name="name">
    /// Name of Ixritra database </param>
    /// <param name="sql">
    /// SQL server name </param>
    /// <param name="temp">
    /// Name of the selected template </param>
    /// <param name="line">
    /// selected line/table name </param>
    public static int iImportDatabaseSQL(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, System.Windows.Forms.IWin32Window owner, string name, string sql, string temp, ref string line) {
        // Only the line or table name is written back, limited to 1040 characters.
        return iImportDatabaseSQL(gxNetShared, owner, name, sql, temp, ref line, 1040);
    }
    
    /// <summary>
    /// Import database using SQL import dialog
    /// </summary>
    /// <remarks>
    /// Invoke the import SQL database dialog
    /// </remarks>
    /// <returns>
    /// I_SUCCESS if accepted by the user I_FAILURE if not </returns>
    /// <param name="name">
    /// Name of Ixritra database </param>
    /// <param name="sql">
    /// SQL server name </param>
    /// <param name="temp">
    /// Name of the selected template </param>
    /// <param name="line">
    /// selected line/table name </param>
    public static int iImportDatabaseSQL(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, string name, string sql, string temp, ref string line) {
        // Same call without an owner window, with the same buffer.
        return iImportDatabaseSQL(gxNetShared, name, sql, temp, ref line, 1040);
    }
    
    /// <summary>
    /// Import database using SQLADO import dialog
    /// </summary>
    /// <remarks>
    /// Invoke the import SQLADO database dialog
    /// </remarks>
    /// <returns>
    /// I_SUCCESS if accepted by the user I_FAILURE if not </returns>
    /// <param name="owner">
    /// Owner window </param>
    /// <param name="connect">
    /// ADO connect string to the source database </param>
    /// <param name="sql">
    /// SQL server name </param>
    /// <param name="temp">
    /// Name of the selected template </param>
    /// <param name="line">
    /// selected line/table name </param>
    public static int iImportDatabaseSQLADO(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, System.Windows.Forms.IWin32Window owner, string connect, string sql, string temp, ref string line) {
        // Only the line name is written back, limited to 1040 characters.
        return iImportDatabaseSQLADO(gxNetShared, owner, connect, sql, temp, ref line, 1040);
    }
    
    /// <summary>
    /// Import database using SQLADO import dialog
    /// </summary>
    /// <remarks>
    /// Invoke the import SQLADO database dialog
    /// </remarks>
    /// <returns>
    /// I_SUCCESS if accepted by the user I_FAILURE if not </returns>
    /// <param name="connect">
    /// ADO connect string to the source database </param>
    /// <param name="sql">
    /// SQL server name </param>
    /// <param name="temp">
    /// Name of the selected template </param>
    /// <param name="line">
    /// selected line/table name </param>
    public static int iImportDatabaseSQLADO(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, string connect, string sql, string temp, ref string line) {
        // Same call without an owner window, with the same buffer.
        return iImportDatabaseSQLADO(gxNetShared, connect, sql, temp, ref line, 1040);
    }
    
    /// <summary>
    /// Import drill database wizard
    /// </summary>
    /// <remarks>
    /// Invoke the import Drill database wizard
    /// </remarks>
    /// <returns>
    /// I_SUCCESS if accepted by the user I_FAILURE if not </returns>
    /// <param name="owner">
    /// Owner window </param>
    /// <param name="connect">
    /// ADO connect string </param>
    /// <param name="temp">
    /// Name of the template selected, or "&lt;none&gt;" (no dot, no extension) </param>
    /// <param name="table">
    /// Name of the selected table, if database supports multiple tables, otherwise NULL </param>
    /// <param name="type">
    /// Selected drill type, or "*" for ICSDrill </param>
    /// <param name="reg">
    /// Registry path to use, eg "ADO_Import" </param>
    public static int iImportDrillDatabaseADO(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, System.Windows.Forms.IWin32Window owner, string connect, string temp, ref string table, ref int type, RenlaLio.Core.GXNetX.CREG reg) {
        // Unlike the ADO2 form, temp is input only; only table, at 1040 characters, and type come
        // back.
        return iImportDrillDatabaseADO(gxNetShared, owner, connect, temp, ref table, 1040, ref type, reg);
    }
    
    /// <summary>
    /// Import drill database wizard
    /// </summary>
    /// <remarks>
    /// Invoke the import Drill database wizard
    /// </remarks>
    /// <returns>
    /// I_SUCCESS if accepted by the user I_FAILURE if not </returns>
    /// <param name="connect">
    /// ADO connect string </param>
    /// <param name="temp">
    /// Name of the template selected, or "&lt;none&gt;" (no dot, no extension) </param>
    /// <param name="table">
    /// Name of the selected table, if database supports multiple tables, otherwise NULL </param>
    /// <param name="type">
    /// Selected drill type, or "*" for ICSDrill </param>
    /// <param name="reg">
    /// Registry path to use, eg "ADO_Import" </param>
    public static int iImportDrillDatabaseADO(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, string connect, string temp, ref string table, ref int type, RenlaLio.Core.GXNetX.CREG reg) {
        // Same call without an owner window, with the same buffer.
        return iImportDrillDatabaseADO(gxNetShared, connect, temp, ref table, 1040, ref type, reg);
    }
    
    /// <summary>
    /// Import XYZ Template Editor
    /// </summary>
    /// <remarks>
    /// Invoke the xyz import template editor
    /// </remarks>
    /// <returns>
    /// I_SUCCESS if accepted by the user I_FAILURE if not </returns>
    /// <param name="owner">
    /// Owner window </param>
    /// <param name="db">
    /// CDB database to import into </param>
    /// <param name="templ">
    /// Name of the template selected, or "&lt;none&gt;" (no dot, no extension) </param>
    /// <param name="file">
    /// File </param>
    public static int iImportXYZTemplateEditor(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, System.Windows.Forms.IWin32Window owner, RenlaLio.Core.GXNetX.CDB db, ref string templ, string file) {
        // The template name is limited to 1040 characters; file is input only.
        return iImportXYZTemplateEditor(gxNetShared, owner, db, ref templ, 1040, file);
    }
    
    /// <summary>
    /// Import XYZ Template Editor
    /// </summary>
    /// <remarks>
    /// Invoke the xyz import template editor
    /// </remarks>
    /// <returns>
    /// I_SUCCESS if accepted by the user I_FAILURE if not </returns>
    /// <param name="db">
    /// CDB database to import into </param>
    /// <param name="templ">
    /// Name of the template selected, or "&lt;none&gt;" (no dot, no extension) </param>
    /// <param name="file">
    /// File </param>
    public static int iImportXYZTemplateEditor(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, RenlaLio.Core.GXNetX.CDB db, ref string templ, string file) {
        // Same call without an owner window, with the same template buffer.
        return iImportXYZTemplateEditor(gxNetShared, db, ref templ, 1040, file);
    }
    
    /// <summary>
    /// ODBC Connect to file or database
    /// </summary>
    /// <remarks>
    /// Select ODBC connect string
    /// </remarks>
    /// <returns>
    /// I_SUCCESS if accepted by the user I_FAILURE if not </returns>
    /// <param name="owner">
    /// Owner window </param>
    /// <param name="file">
    /// File containing a list of allowable drivers.  If no list, then drivers matching *.db will be available! </param>
    /// <param name="connect">
    /// Final connect string </param>
    /// <param name="usage">
    /// 0: no paradox, 1: use paradox, 2: use any connect </param>
    /// <param name="table">
    /// Table specified if paradox </param>
    public static int IiODBCFileConnect(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, System.Windows.Forms.IWin32Window owner, string file, ref string connect, int usage, ref string table) {
        // Connect gets 16384 characters and table 1040; usage picks which kinds of connection are
        // allowed.
        return IiODBCFileConnect(gxNetShared, owner, file, ref connect, 16384, usage, ref table, 1040);
    }
    
    /// <summary>
    /// ODBC Connect to file or database
    /// </summary>
    /// <remarks>
    /// Select ODBC connect string
    /// </remarks>
    /// <returns>
    /// I_SUCCESS if accepted by the user I_FAILURE if not </returns>
    /// <param name="file">
    /// File containing a list of allowable drivers.  If no list, then drivers matching *.db will be available! </param>
    /// <param name="connect">
    /// Final connect string </param>
    /// <param name="usage">
    /// 0: no paradox, 1: use paradox, 2: use any connect </param>
    /// <param name="table">
    /// Table specified if paradox </param>
    public static int IiODBCFileConnect(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, string file, ref string connect, int usage, ref string table) {
        // Same call without an owner window, with the same buffer sizes.
        return IiODBCFileConnect(gxNetShared, file, ref connect, 16384, usage, ref table, 1040);
    }
    
    /// <summary>
    /// Symbol selection
    /// </summary>
    /// <remarks>
    /// Select a symbol for a certain font.
    /// </remarks>
    /// <returns>
    /// I_SUCCESS if OK pressed I_FAILURE if cancel </returns>
    /// <param name="symb_font">
    /// If outputs string value is "IXRITRA" then ixritra font type selected, otherwise other windows font </param>
    /// <param name="geo_font">
    /// Set this to 1 in order to allow selecting ixritra font family </param>
    /// <param name="weight">
    /// if not NULL uses given value as selected weight otherwise asks the user </param>
    /// <param name="symb_num">
    /// Symbol number </param>
    /// <param name="symb_size">
    /// Symbol size in inches </param>
    /// <param name="symb_ang">
    /// Symbol angle </param>
    /// <param name="edge_col">
    /// 1 if outputs soid edge color was set, 0 if not </param>
    /// <param name="fill_col">
    /// 1 if outputs soid fill color was set, 0 if not </param>
    public static int IiSymbolForm(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, ref string symb_font, ref int geo_font, ref int weight, ref int symb_num, ref double symb_size, ref double symb_ang, ref int edge_col, ref int fill_col) {
        // Only the font name is text, at 1040 characters; every numeric setting is ref and may be
        // overwritten.
        return IiSymbolForm(gxNetShared, ref symb_font, 1040, ref geo_font, ref weight, ref symb_num, ref symb_size, ref symb_ang, ref edge_col, ref fill_col);
    }
    
    /// <summary>
    /// Import drill database wizard
    /// </summary>
    /// <remarks>
    /// Invoke the import Drill database wizard
    /// </remarks>
    /// <param name="owner">
    /// Owner window </param>
    /// <param name="name">
    /// Name of the input database file </param>
    /// <param name="temp">
    /// Name of the template selected, or "&lt;none&gt;" (no dot, no extension) </param>
    /// <param name="table">
    /// Name of the selected table, Access database may contain more tables </param>
    /// <param name="type">
    /// Selected drill type, or "*" for ICSDrill </param>
    /// <param name="reg">
    /// Registry path to use, eg "ASCII_Import" </param>
    public static void ImportDrillWizard(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, System.Windows.Forms.IWin32Window owner, string name, string temp, ref string table, ref int type, RenlaLio.Core.GXNetX.CREG reg) {
        // The drill wizard table buffer is 16384 characters, larger than the 1040 used by the
        // other import calls.
        ImportDrillWizard(gxNetShared, owner, name, temp, ref table, 16384, ref type, reg);
    }
    
    /// <summary>
    /// Import drill database wizard
    /// </summary>
    /// <remarks>
    /// Invoke the import Drill database wizard
    /// </remarks>
    /// <param name="name">
    /// Name of the input database file </param>
    /// <param name="temp">
    /// Name of the template selected, or "&lt;none&gt;" (no dot, no extension) </param>
    /// <param name="table">
    /// Name of the selected table, Access database may contain more tables </param>
    /// <param name="type">
    /// Selected drill type, or "*" for ICSDrill </param>
    /// <param name="reg">
    /// Registry path to use, eg "ASCII_Import" </param>
    public static void ImportDrillWizard(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, string name, string temp, ref string table, ref int type, RenlaLio.Core.GXNetX.CREG reg) {
        // Same call without an owner window, with the same 16384-character table buffer.
        ImportDrillWizard(gxNetShared, name, temp, ref table, 16384, ref type, reg);
    }
    
    /// <summary>
    /// Import drill database wizard
    /// </summary>
    /// <remarks>
    /// Invoke the import Drill database wizard
    /// </remarks>
    /// <param name="owner">
    /// Owner window </param>
    /// <param name="name">
    /// Name of the input database file </param>
    /// <param name="temp">
    /// Name of the template selected, or "&lt;none&gt;" (no dot, no extension) </param>
    /// <param name="table">
    /// Name of the selected table, Access database may contain more tables </param>
    /// <param name="type">
    /// Selected drill type, or "*" for ICSDrill </param>
    /// <param name="reg">
    /// Registry path to use, eg "ASCII_Import" </param>
    public static void ImportDrillWizardEx(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, System.Windows.Forms.IWin32Window owner, string name, string temp, ref string table, int type, RenlaLio.Core.GXNetX.CREG reg) {
        // Unlike ImportDrillWizard, type is passed by value here, so it is not written back.
        ImportDrillWizardEx(gxNetShared, owner, name, temp, ref table, 16384, type, reg);
    }
    
    /// <summary>
    /// Import drill database wizard
    /// </summary>
    /// <remarks>
    /// Invoke the import Drill database wizard
    /// </remarks>
    /// <param name="name">
    /// Name of the input database file </param>
    /// <param name="temp">
    /// Name of the template selected, or "&lt;none&gt;" (no dot, no extension) </param>
    /// <param name="table">
    /// Name of the selected table, Access database may contain more tables </param>
    /// <param name="type">
    /// Selected drill type, or "*" for ICSDrill </param>
    /// <param name="reg">
    /// Registry path to use, eg "ASCII_Import" </param>
    public static void ImportDrillWizardEx(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, string name, string temp, ref string table, int type, RenlaLio.Core.GXNetX.CREG reg) {
        // Same call without an owner window; type is input only.
        ImportDrillWizardEx(gxNetShared, name, temp, ref table, 16384, type, reg);
    }
    
    /// <summary>
    /// Browse for a directory
    /// </summary>
    /// <remarks>
    /// Interface for browsing to select a directory path
    /// </remarks>
    /// <returns>
    /// I_CANCEL when cancelled, otherwise I_SUCCESS </returns>
    /// <param name="owner">
    /// Window owner or NULL </param>
    /// <param name="title">
    /// Title to appear in the browse box </param>
    /// <param name="default">
    /// Initial path </param>
    /// <param name="dir_path">
    /// Chosen path </param>
    public static int IiBrowseDirEdit(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, System.Windows.Forms.IWin32Window owner, string title, string @default, ref string dir_path) {
        // The chosen directory is limited to 1040 characters; the owner window may be null.
        return IiBrowseDirEdit(gxNetShared, owner, title, @default, ref dir_path, 1040);
    }
    
    /// <summary>
    /// Browse for a directory
    /// </summary>
    /// <remarks>
    /// Interface for browsing to select a directory path
    /// </remarks>
    /// <returns>
    /// I_CANCEL when cancelled, otherwise I_SUCCESS </returns>
    /// <param name="title">
    /// Title to appear in the browse box </param>
    /// <param name="default">
    /// Initial path </param>
    /// <param name="dir_path">
    /// Chosen path </param>
    public static int IiBrowseDirEdit(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, string title, string @default, ref string dir_path) {
        // Same call without an owner window, with the same buffer.
        return IiBrowseDirEdit(gxNetShared, title, @default, ref dir_path, 1040);
    }
    
    /// <summary>
    /// Import drill database wizard
    /// </summary>
    /// <remarks>
    /// Invoke the import Drill database wizard
    /// </remarks>
    /// <returns>
    /// I_SUCCESS if accepted by the user I_FAILURE if not </returns>
    /// <param name="name">
    /// Name of the input database file </param>
    /// <param name="temp">
    /// Name of the template selected, or "&lt;none&gt;" (no dot, no extension) </param>
    /// <param name="table">
    /// Name of the selected table, Access database may contain more tables </param>
    /// <param name="type">
    /// Selected drill type, or "*" for ICSDrill </param>
    /// <param name="reg">
    /// Registry path to use, eg "ASCII_Import" </param>
    public static int iImportDrillDatabase(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, string name, string temp, ref string table, ref int type, RenlaLio.Core.GXNetX.CREG reg) {
        // The table buffer is 16384 characters, matching the drill wizards; type is written back.
        return iImportDrillDatabase(gxNetShared, name, temp, ref table, 16384, ref type, reg);
    }
    
    /// <summary>
    /// Progress indicator for Open grid operation 
    /// </summary>
    /// <remarks>
    /// Progress indication for Open grid operation 
    /// </remarks>
    /// <param name="p1">
    /// IP object </param>
    /// <param name="p2">
    /// Database with chan in it </param>
    /// <param name="p3">
    /// Operation String </param>
    /// <param name="p4">
    /// Channel name </param>
    public static void IIPQC(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, CIP p1, RenlaLio.Core.GXNetX.CDB p2, string p3, ref string p4) {
        // The channel name comes back through a 64-character buffer, the same limit used for
        // channel names elsewhere.
        IIPQC(gxNetShared, p1, p2, p3, ref p4, 64);
    }
    
    /// <summary>
    /// Interface to Ixritra Line Channel Profile View
    /// </summary>
    /// <remarks>
    /// Multiple array selection for Ixritra well log viewer
    /// </remarks>
    /// <returns>
    /// I_FAILURE if failed, else I_SUCCESS </returns>
    /// <param name="db">
    /// database to view </param>
    /// <param name="line">
    /// line to view </param>
    /// <param name="chan1">
    /// Log 1 to view </param>
    /// <param name="chan2">
    /// Log 2 to view </param>
    /// <param name="chan3">
    /// Log 3 to view </param>
    public static int iMultipleArrayChannelProfileViewer(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, RenlaLio.Core.GXNetX.CDB db, ref string line, ref string chan1, ref string chan2, ref string chan3) {
        // A single 64-character size is passed for the line and all three channel strings
        // together.
        return iMultipleArrayChannelProfileViewer(gxNetShared, db, ref line, ref chan1, ref chan2, ref chan3, 64);
    }
  }
}
