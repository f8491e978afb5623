/*
 * Static helpers that let callers omit the fixed integer arguments that the longer CPROJ overloads
 * take after their string outputs. Each helper forwards gxNetShared and every caller argument in
 * the same order, inserting constants, so the values in the ref strings come straight from the
 * longer overload.
 */
using RenlaLio;
using RenlaLio.Core;
using RenlaLio.Core.GXNetX;
using Ixritra.Desktop.GXNetX;

namespace Ixritra.Desktop.GXNetX;

public static partial class CPROJ
{
    /// <summary>
    /// Inserts 1040 after name and 64 after type.
    /// </summary>
    public static void ICurrentDocument(CGXNETCore gxNetShared, ref string name, ref string type)
    {
        ICurrentDocument(gxNetShared, ref name, 1040, ref type, 64);
    }

    public static void ICurrentDocumentOfType(CGXNETCore gxNetShared, ref string name, string type)
    {
        ICurrentDocumentOfType(gxNetShared, ref name, 1040, type);
    }

    /// <summary>
    /// name is paired with 128.
    /// </summary>
    public static void IGetName(CGXNETCore gxNetShared, ref string name)
    {
        IGetName(gxNetShared, ref name, 128);
    }

    /// <summary>
    /// Both GUID outputs are paired with 64.
    /// </summary>
    public static void GetServerAndProjectGUID(CGXNETCore gxNetShared, ref string server_id, ref string project_id)
    {
        GetServerAndProjectGUID(gxNetShared, ref server_id, 64, ref project_id, 64);
    }

    /// <summary>
    /// crs is paired with 1024, and each of the other ten strings gets 128.
    /// </summary>
    public static void GetCentralProjectInformation(CGXNETCore gxNetShared, ref string instance, ref string project, ref string crs, ref string branch, ref string rev_id, ref string rev_date, ref string rev_note, ref string rev_stage, ref string rev_author, ref string rev_server_url, ref string rev_proj_url)
    {
        GetCentralProjectInformation(gxNetShared, ref instance, 128, ref project, 128, ref crs, 1024, ref branch, 128, ref rev_id, 128, ref rev_date, 128, ref rev_note, 128, ref rev_stage, 128, ref rev_author, 128, ref rev_server_url, 128, ref rev_proj_url, 128);
    }

    public static void IGetDefaultProjectPath(CGXNETCore gxNetShared, ref string folder)
    {
        IGetDefaultProjectPath(gxNetShared, ref folder, 1040);
    }

    /// <summary>
    /// Not every string is followed by a constant. date_time gets 24, then name and name2 are
    /// followed by a single 32, then script and log by a single 1040, and process_id gets 16. index
    /// and output_files pass through untouched.
    /// </summary>
    public static void GetRegisteredBackgroundScript(CGXNETCore gxNetShared, int index, ref string date_time, ref string name, ref string name2, ref string script, ref string log, CVV output_files, ref string process_id)
    {
        GetRegisteredBackgroundScript(gxNetShared, index, ref date_time, 24, ref name, ref name2, 32, ref script, ref log, 1040, output_files, ref process_id, 16);
    }

    /// <summary>
    /// Matches the non-Ex form except that output_file and error_file sit between log and the
    /// shared 1040, and two CLST objects take the place of the CVV.
    /// </summary>
    public static void GetRegisteredBackgroundScriptEx(CGXNETCore gxNetShared, int index, ref string date_time, ref string name, ref string name2, ref string script, ref string log, ref string output_file, ref string error_file, CLST output_files, CLST output_file_types, ref string process_id)
    {
        GetRegisteredBackgroundScriptEx(gxNetShared, index, ref date_time, 24, ref name, ref name2, 32, ref script, ref log, ref output_file, ref error_file, 1040, output_files, output_file_types, ref process_id, 16);
    }
}
