/*
 * Wraps an int handle in a CHANDLE subtype and adds instance and static shortcuts that call longer
 * overloads, with fixed ints placed after the ref strings they fill. The sizes differ by method:
 * 64 for chan, 128 for units, and 1024 or 1040 for the others. The two template lookups pass 1040
 * twice, once after file and once after table. Dispose runs km() before the base class, through
 * DisposeManaged when disposing and directly on the finalizer path.
 */
namespace Ixritra.Desktop.GXNet;

using Ixritra.Desktop.GXNet;

using RenlaLio.Core.GXNet;

using global::System.Diagnostics;

using global::System.Runtime.InteropServices;

public partial class CDH : CHANDLE
{
    internal CDH(int iHandle, [MarshalAs(UnmanagedType.U1)] bool bDestroy)
        : base(iHandle, bDestroy)
    {
    }

    internal CDH(int iHandle)
        : base(iHandle)
    {
    }

    internal CDH()
        : base()
    {
    }

    public void IGetChanCodeInfo(string chan_code, ref int assay_db_index, ref string chan)
    {
        IGetChanCodeInfo(chan_code, ref assay_db_index, ref chan, 64);
    }

    private void DisposeManaged()
    {
        km();
    }

    public void ExportGeodatabaseLST(CLST lst, string file, string pre, ref string feat_class, int overwrite)
    {
        // 1040 sits between feat_class and overwrite, so the overload's argument order differs
        // from this method's.
        ExportGeodatabaseLST(lst, file, pre, ref feat_class, 1040, overwrite);
    }

    public static void ICreateCollarTable(string project, int chan, ref string db)
    {
        ICreateCollarTable(project, chan, ref db, 1040);
    }

    public static void ICreateCollarTableDir(string project, string dir, int chan, ref string db)
    {
        ICreateCollarTableDir(project, dir, chan, ref db, 1040);
    }

    public void IGetCollarTableDB(ref string db)
    {
        IGetCollarTableDB(ref db, 1040);
    }

    public void IGetInfo(int hole, string name, ref string data)
    {
        // This one passes 1024 rather than 1040 after data.
        IGetInfo(hole, name, ref data, 1024);
    }

    public void IGetProjectName(ref string project)
    {
        IGetProjectName(ref project, 1040);
    }

    public static void IGetSectionID(double azimuth, double east, double north, ref string id)
    {
        IGetSectionID(azimuth, east, north, ref id, 1040);
    }

    public static void IGetTemplateInfo(string templ, ref int data_type, ref string file, ref string table)
    {
        IGetTemplateInfo(templ, ref data_type, ref file, 1040, ref table, 1040);
    }

    public static void IGetTemplateInfoEx(string templ, ref int data_type, ref string file, ref string table, CLST lst)
    {
        // Same placement as IGetTemplateInfo, with lst passed last, after both sizes.
        IGetTemplateInfoEx(templ, ref data_type, ref file, 1040, ref table, 1040, lst);
    }

    public void IGetUnits(ref string units, ref double conv_factor)
    {
        IGetUnits(ref units, 128, ref conv_factor);
    }

    public static int IiHaveCurrent2(ref string db)
    {
        return IiHaveCurrent2(ref db, 1040);
    }

    public int iEditClassificationTableFileGUI(string chan, ref string class_file, int fill_patterns, int colors_only)
    {
        // 1040 goes after class_file and ahead of the two flags, and the overload's int is
        // returned unchanged.
        return iEditClassificationTableFileGUI(chan, ref class_file, 1040, fill_patterns, colors_only);
    }

    public static void GetMXDepositRightsInfo(ref int has_rights, ref string base_url, ref string api_version_prefix, ref string api_key, ref string user_key, ref string database_id)
    {
        // Six values go by ref, and the single 1024 comes last, after database_id.
        GetMXDepositRightsInfo(ref has_rights, ref base_url, ref api_version_prefix, ref api_key, ref user_key, ref database_id, 1024);
    }

    public static int GetChannelType(string channel_name, int database_type, ref string class_name)
    {
        return GetChannelType(channel_name, database_type, ref class_name, 1024);
    }

    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            try
            {
                DisposeManaged();
                // The finally runs after this return, so base.Dispose(true) follows km() even if
                // km() throws.
                return;
            }
            finally
            {
                base.Dispose(true);
            }
        }

        try
        {
            km();
        }
        finally
        {
            base.Dispose(false);
        }
    }
}
