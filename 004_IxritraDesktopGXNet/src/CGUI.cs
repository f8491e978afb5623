/*
 * Static dialog and import helpers that shorten calls to longer overloads: each method takes its
 * ref string outputs without sizes and forwards them with a fixed integer after each string,
 * mostly 1040, with 16384 for connection strings, file-form paths and drill-wizard tables, and 64
 * in three helpers. Most helpers come in pairs, one taking a System.Windows.Forms.IWin32Window
 * owner and one without it, and both forward to the matching longer overload with the same values.
 * Return values, where present, are passed back unchanged, and ref values such as type flow both
 * ways.
 */
namespace Ixritra.Desktop.GXNet
{
    public static partial class CGUI
    {
        /// <summary>
        /// Owner overload: the window is passed first, and type, the only string result, gets 1040.
        /// </summary>
        public static int iDatabaseType(System.Windows.Forms.IWin32Window owner, string name, ref string type)
        {
            return iDatabaseType(owner, name, ref type, 1040);
        }

        /// <summary>
        /// Same forwarding without an owner window.
        /// </summary>
        public static int iDatabaseType(string name, ref string type)
        {
            return iDatabaseType(name, ref type, 1040);
        }

        /// <summary>
        /// edb passes through and templ gets 1040; the int result is returned as is.
        /// </summary>
        public static int iExportXYZTemplateEditorEx(System.Windows.Forms.IWin32Window owner, CEDB edb, ref string templ)
        {
            return iExportXYZTemplateEditorEx(owner, edb, ref templ, 1040);
        }

        /// <summary>
        /// Owner-less version with the same 1040 for templ.
        /// </summary>
        public static int iExportXYZTemplateEditorEx(CEDB edb, ref string templ)
        {
            return iExportXYZTemplateEditorEx(edb, ref templ, 1040);
        }

        /// <summary>
        /// ext and qual each get their own 1040; flags and open pass as given, and nothing is
        /// returned.
        /// </summary>
        public static void IGetDATDefaults(int flags, int open, ref string ext, ref string qual)
        {
            IGetDATDefaults(flags, open, ref ext, 1040, ref qual, 1040);
        }

        /// <summary>
        /// filter, mask and ext each get 64; path is a ref int with no paired value.
        /// </summary>
        public static void IGetFileFilter(int file_filter, ref string filter, ref string mask, ref string ext, ref int path)
        {
            IGetFileFilter(file_filter, ref filter, 64, ref mask, 64, ref ext, 64, ref path);
        }

        /// <summary>
        /// dir is written back through ref with 1040.
        /// </summary>
        public static void IGetGSDirectory(int path, ref string dir)
        {
            IGetGSDirectory(path, ref dir, 1040);
        }

        public static int IiBrowseDir(string title, string @default, ref string dir_path)
        {
            return IiBrowseDir(title, @default, ref dir_path, 1040);
        }

        /// <summary>
        /// itr, st, zones and load_save pass through; only file has a paired 1040.
        /// </summary>
        public static int IiColorTransformEx(RenlaLio.Core.GXNet.CITR itr, RenlaLio.Core.GXNet.CST st, int zones, int load_save, ref string file)
        {
            return IiColorTransformEx(itr, st, zones, load_save, ref file, 1040);
        }

        /// <summary>
        /// file comes first here, so 1040 sits between file and itr.
        /// </summary>
        public static int IiCumulativePercent(ref string file, RenlaLio.Core.GXNet.CITR itr)
        {
            return IiCumulativePercent(ref file, 1040, itr);
        }

        /// <summary>
        /// File forms pair the returned path with 16384 rather than 1040; type, validation_type and
        /// multi follow unchanged.
        /// </summary>
        public static int IiDatFileForm(System.Windows.Forms.IWin32Window owner, string title, string @default, ref string psz_file_path, int type, int validation_type, int multi)
        {
            return IiDatFileForm(owner, title, @default, ref psz_file_path, 16384, type, validation_type, multi);
        }

        /// <summary>
        /// Owner-less version; same 16384 for the path.
        /// </summary>
        public static int IiDatFileForm(string title, string @default, ref string psz_file_path, int type, int validation_type, int multi)
        {
            return IiDatFileForm(title, @default, ref psz_file_path, 16384, type, validation_type, multi);
        }

        /// <summary>
        /// Like IiDatFileForm with sort passed last.
        /// </summary>
        public static int IiDatFileFormEx(System.Windows.Forms.IWin32Window owner, string title, string @default, ref string psz_file_path, int type, int validation_type, int multi, int sort)
        {
            return IiDatFileFormEx(owner, title, @default, ref psz_file_path, 16384, type, validation_type, multi, sort);
        }

        public static int IiDatFileFormEx(string title, string @default, ref string psz_file_path, int type, int validation_type, int multi, int sort)
        {
            return IiDatFileFormEx(title, @default, ref psz_file_path, 16384, type, validation_type, multi, sort);
        }

        public static int IiGenFileForm(System.Windows.Forms.IWin32Window owner, string title, RenlaLio.Core.GXNet.CVV filt_vv, int filter, string @default, ref string file_path, int type, int multi)
        {
            return IiGenFileForm(owner, title, filt_vv, filter, @default, ref file_path, 16384, type, multi);
        }

        public static int IiGenFileForm(string title, RenlaLio.Core.GXNet.CVV filt_vv, int filter, string @default, ref string file_path, int type, int multi)
        {
            return IiGenFileForm(title, filt_vv, filter, @default, ref file_path, 16384, type, multi);
        }

        /// <summary>
        /// Takes the filter as a plain string instead of a CVV; the rest matches IiGenFileForm.
        /// </summary>
        public static int IiCustomFileForm(System.Windows.Forms.IWin32Window owner, string title, string filter, string @default, ref string file_path, int type, int multi)
        {
            return IiCustomFileForm(owner, title, filter, @default, ref file_path, 16384, type, multi);
        }

        public static int IiCustomFileForm(string title, string filter, string @default, ref string file_path, int type, int multi)
        {
            return IiCustomFileForm(title, filter, @default, ref file_path, 16384, type, multi);
        }

        /// <summary>
        /// temp and table each get 1040; type is ref so the call can change it, and reg passes
        /// through.
        /// </summary>
        public static int IiImportDrillDatabaseADO2(System.Windows.Forms.IWin32Window owner, string connect, ref string temp, ref string table, ref int type, RenlaLio.Core.GXNet.CREG reg)
        {
            return IiImportDrillDatabaseADO2(owner, connect, ref temp, 1040, ref table, 1040, ref type, reg);
        }

        public static int IiImportDrillDatabaseADO2(string connect, ref string temp, ref string table, ref int type, RenlaLio.Core.GXNet.CREG reg)
        {
            return IiImportDrillDatabaseADO2(connect, ref temp, 1040, ref table, 1040, ref type, reg);
        }

        /// <summary>
        /// Same shape as IiImportDrillDatabaseADO2 with geochem placed before reg.
        /// </summary>
        public static int IiImportDrillDatabaseESRI(System.Windows.Forms.IWin32Window owner, string connect, ref string temp, ref string table, ref int type, int geochem, RenlaLio.Core.GXNet.CREG reg)
        {
            return IiImportDrillDatabaseESRI(owner, connect, ref temp, 1040, ref table, 1040, ref type, geochem, reg);
        }

        public static int IiImportDrillDatabaseESRI(string connect, ref string temp, ref string table, ref int type, int geochem, RenlaLio.Core.GXNet.CREG reg)
        {
            return IiImportDrillDatabaseESRI(connect, ref temp, 1040, ref table, 1040, ref type, geochem, reg);
        }

        /// <summary>
        /// Here connect is ref as well and gets 16384, while temp and table keep 1040.
        /// </summary>
        public static int IiImportDrillDatabaseODBC(System.Windows.Forms.IWin32Window owner, ref string connect, ref string temp, ref string table, ref int type, RenlaLio.Core.GXNet.CREG reg)
        {
            return IiImportDrillDatabaseODBC(owner, ref connect, 16384, ref temp, 1040, ref table, 1040, ref type, reg);
        }

        /// <summary>
        /// Owner-less ODBC import with the same 16384, 1040, 1040 pattern.
        /// </summary>
        public static int IiImportDrillDatabaseODBC(ref string connect, ref string temp, ref string table, ref int type, RenlaLio.Core.GXNet.CREG reg)
        {
            return IiImportDrillDatabaseODBC(ref connect, 16384, ref temp, 1040, ref table, 1040, ref type, reg);
        }

        /// <summary>
        /// No type or CREG here; connect, temp and table follow the same 16384 and 1040 pattern as
        /// the ODBC import.
        /// </summary>
        public static int iConfigureConnection(System.Windows.Forms.IWin32Window owner, ref string connect, ref string temp, ref string table)
        {
            return iConfigureConnection(owner, ref connect, 16384, ref temp, 1040, ref table, 1040);
        }

        public static int iConfigureConnection(ref string connect, ref string temp, ref string table)
        {
            return iConfigureConnection(ref connect, 16384, ref temp, 1040, ref table, 1040);
        }

        /// <summary>
        /// Same argument pattern as IiImportDrillDatabaseODBC.
        /// </summary>
        public static int IiImportDrillDatabaseODBCMaxwell(System.Windows.Forms.IWin32Window owner, ref string connect, ref string temp, ref string table, ref int type, RenlaLio.Core.GXNet.CREG reg)
        {
            return IiImportDrillDatabaseODBCMaxwell(owner, ref connect, 16384, ref temp, 1040, ref table, 1040, ref type, reg);
        }

        public static int IiImportDrillDatabaseODBCMaxwell(ref string connect, ref string temp, ref string table, ref int type, RenlaLio.Core.GXNet.CREG reg)
        {
            return IiImportDrillDatabaseODBCMaxwell(ref connect, 16384, ref temp, 1040, ref table, 1040, ref type, reg);
        }

        /// <summary>
        /// table is the only output; name and temp are inputs and type is passed by value.
        /// </summary>
        public static int iImportChemDatabase(System.Windows.Forms.IWin32Window owner, string name, string temp, ref string table, int type)
        {
            return iImportChemDatabase(owner, name, temp, ref table, 1040, type);
        }

        public static int iImportChemDatabase(string name, string temp, ref string table, int type)
        {
            return iImportChemDatabase(name, temp, ref table, 1040, type);
        }

        /// <summary>
        /// Takes connect instead of name; otherwise matches iImportChemDatabase.
        /// </summary>
        public static int iImportChemDatabaseADO(System.Windows.Forms.IWin32Window owner, string connect, string temp, ref string table, int type)
        {
            return iImportChemDatabaseADO(owner, connect, temp, ref table, 1040, type);
        }

        public static int iImportChemDatabaseADO(string connect, string temp, ref string table, int type)
        {
            return iImportChemDatabaseADO(connect, temp, ref table, 1040, type);
        }

        /// <summary>
        /// Same as the chem import without a type argument.
        /// </summary>
        public static int iImportDatabase(System.Windows.Forms.IWin32Window owner, string name, string temp, ref string table)
        {
            return iImportDatabase(owner, name, temp, ref table, 1040);
        }

        public static int iImportDatabase(string name, string temp, ref string table)
        {
            return iImportDatabase(name, temp, ref table, 1040);
        }

        public static int iImportDatabaseADO(System.Windows.Forms.IWin32Window owner, string connect, string temp, ref string table)
        {
            return iImportDatabaseADO(owner, connect, temp, ref table, 1040);
        }

        /// <summary>
        /// Owner-less ADO import; table still gets 1040.
        /// </summary>
        public static int iImportDatabaseADO(string connect, string temp, ref string table)
        {
            return iImportDatabaseADO(connect, temp, ref table, 1040);
        }

        /// <summary>
        /// The output is line, paired with 1040; name, sql and temp are inputs.
        /// </summary>
        public static int iImportDatabaseSQL(System.Windows.Forms.IWin32Window owner, string name, string sql, string temp, ref string line)
        {
            return iImportDatabaseSQL(owner, name, sql, temp, ref line, 1040);
        }

        public static int iImportDatabaseSQL(string name, string sql, string temp, ref string line)
        {
            return iImportDatabaseSQL(name, sql, temp, ref line, 1040);
        }

        /// <summary>
        /// connect replaces name; line still gets 1040.
        /// </summary>
        public static int iImportDatabaseSQLADO(System.Windows.Forms.IWin32Window owner, string connect, string sql, string temp, ref string line)
        {
            return iImportDatabaseSQLADO(owner, connect, sql, temp, ref line, 1040);
        }

        public static int iImportDatabaseSQLADO(string connect, string sql, string temp, ref string line)
        {
            return iImportDatabaseSQLADO(connect, sql, temp, ref line, 1040);
        }

        /// <summary>
        /// temp is an input here, unlike IiImportDrillDatabaseADO2, so only table gets 1040.
        /// </summary>
        public static int iImportDrillDatabaseADO(System.Windows.Forms.IWin32Window owner, string connect, string temp, ref string table, ref int type, RenlaLio.Core.GXNet.CREG reg)
        {
            return iImportDrillDatabaseADO(owner, connect, temp, ref table, 1040, ref type, reg);
        }

        public static int iImportDrillDatabaseADO(string connect, string temp, ref string table, ref int type, RenlaLio.Core.GXNet.CREG reg)
        {
            return iImportDrillDatabaseADO(connect, temp, ref table, 1040, ref type, reg);
        }

        /// <summary>
        /// templ gets 1040 and file follows it unchanged.
        /// </summary>
        public static int iImportXYZTemplateEditor(System.Windows.Forms.IWin32Window owner, RenlaLio.Core.GXNet.CDB db, ref string templ, string file)
        {
            return iImportXYZTemplateEditor(owner, db, ref templ, 1040, file);
        }

        public static int iImportXYZTemplateEditor(RenlaLio.Core.GXNet.CDB db, ref string templ, string file)
        {
            return iImportXYZTemplateEditor(db, ref templ, 1040, file);
        }

        /// <summary>
        /// connect gets 16384 and table 1040, with usage passed between them.
        /// </summary>
        public static int IiODBCFileConnect(System.Windows.Forms.IWin32Window owner, string file, ref string connect, int usage, ref string table)
        {
            return IiODBCFileConnect(owner, file, ref connect, 16384, usage, ref table, 1040);
        }

        /// <summary>
        /// Owner-less version with the same 16384 and 1040.
        /// </summary>
        public static int IiODBCFileConnect(string file, ref string connect, int usage, ref string table)
        {
            return IiODBCFileConnect(file, ref connect, 16384, usage, ref table, 1040);
        }

        /// <summary>
        /// symb_font is the only string and gets 1040; the seven other ref values have no paired
        /// number.
        /// </summary>
        public static int IiSymbolForm(ref string symb_font, ref int geo_font, ref int weight, ref int symb_num, ref double symb_size, ref double symb_ang, ref int edge_col, ref int fill_col)
        {
            return IiSymbolForm(ref symb_font, 1040, ref geo_font, ref weight, ref symb_num, ref symb_size, ref symb_ang, ref edge_col, ref fill_col);
        }

        /// <summary>
        /// Returns nothing; table is paired with 16384, not 1040.
        /// </summary>
        public static void ImportDrillWizard(System.Windows.Forms.IWin32Window owner, string name, string temp, ref string table, ref int type, RenlaLio.Core.GXNet.CREG reg)
        {
            ImportDrillWizard(owner, name, temp, ref table, 16384, ref type, reg);
        }

        /// <summary>
        /// Owner-less wizard call; table keeps 16384.
        /// </summary>
        public static void ImportDrillWizard(string name, string temp, ref string table, ref int type, RenlaLio.Core.GXNet.CREG reg)
        {
            ImportDrillWizard(name, temp, ref table, 16384, ref type, reg);
        }

        /// <summary>
        /// type is by value here, unlike ImportDrillWizard, so this call cannot change the caller's
        /// variable.
        /// </summary>
        public static void ImportDrillWizardEx(System.Windows.Forms.IWin32Window owner, string name, string temp, ref string table, int type, RenlaLio.Core.GXNet.CREG reg)
        {
            ImportDrillWizardEx(owner, name, temp, ref table, 16384, type, reg);
        }

        public static void ImportDrillWizardEx(string name, string temp, ref string table, int type, RenlaLio.Core.GXNet.CREG reg)
        {
            ImportDrillWizardEx(name, temp, ref table, 16384, type, reg);
        }

        /// <summary>
        /// dir_path gets 1040, as in IiBrowseDir.
        /// </summary>
        public static int IiBrowseDirEdit(System.Windows.Forms.IWin32Window owner, string title, string @default, ref string dir_path)
        {
            return IiBrowseDirEdit(owner, title, @default, ref dir_path, 1040);
        }

        public static int IiBrowseDirEdit(string title, string @default, ref string dir_path)
        {
            return IiBrowseDirEdit(title, @default, ref dir_path, 1040);
        }

        /// <summary>
        /// table gets 16384, as in the drill wizards rather than the other database imports.
        /// </summary>
        public static int iImportDrillDatabase(string name, string temp, ref string table, ref int type, RenlaLio.Core.GXNet.CREG reg)
        {
            return iImportDrillDatabase(name, temp, ref table, 16384, ref type, reg);
        }

        /// <summary>
        /// p4 is the only output and is paired with 64.
        /// </summary>
        public static void IIPQC(CIP p1, RenlaLio.Core.GXNet.CDB p2, string p3, ref string p4)
        {
            IIPQC(p1, p2, p3, ref p4, 64);
        }

        /// <summary>
        /// All four strings are ref, yet only chan3 is followed by 64; line, chan1 and chan2 get no
        /// value of their own.
        /// </summary>
        public static int iMultipleArrayChannelProfileViewer(RenlaLio.Core.GXNet.CDB db, ref string line, ref string chan1, ref string chan2, ref string chan3)
        {
            return iMultipleArrayChannelProfileViewer(db, ref line, ref chan1, ref chan2, ref chan3, 64);
        }
    }
}
