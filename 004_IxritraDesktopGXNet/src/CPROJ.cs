/*
 * Static project helpers that forward ref string outputs to longer overloads with fixed integers
 * placed after strings; in the background-script helpers some strings have no integer directly
 * after them. Nothing is computed here and all results come back through ref.
 */
namespace Ixritra.Desktop.GXNet
{
    public static partial class CPROJ
    {
        /// <summary>
        /// name gets 1040 and type 64.
        /// </summary>
        public static void ICurrentDocument(ref string name, ref string type)
        {
            ICurrentDocument(ref name, 1040, ref type, 64);
        }

        public static void ICurrentDocumentOfType(ref string name, string type)
        {
            ICurrentDocumentOfType(ref name, 1040, type);
        }

        /// <summary>
        /// The project name gets 128, not the 1040 used for document names.
        /// </summary>
        public static void IGetName(ref string name)
        {
            IGetName(ref name, 128);
        }

        public static void GetServerAndProjectGUID(ref string server_id, ref string project_id)
        {
            GetServerAndProjectGUID(ref server_id, 64, ref project_id, 64);
        }

        /// <summary>
        /// Eleven strings, each followed by 128 except crs, which gets 1024.
        /// </summary>
        public static void GetCentralProjectInformation(ref string instance, ref string project, ref string crs, ref string branch, ref string rev_id, ref string rev_date, ref string rev_note, ref string rev_stage, ref string rev_author, ref string rev_server_url, ref string rev_proj_url)
        {
            GetCentralProjectInformation(ref instance, 128, ref project, 128, ref crs, 1024, ref branch, 128, ref rev_id, 128, ref rev_date, 128, ref rev_note, 128, ref rev_stage, 128, ref rev_author, 128, ref rev_server_url, 128, ref rev_proj_url, 128);
        }

        public static void IGetDefaultProjectPath(ref string folder)
        {
            IGetDefaultProjectPath(ref folder, 1040);
        }

        /// <summary>
        /// date_time gets 24, name2 32, log 1040 and process_id 16; name and script have no integer
        /// directly after them, and output_files passes through.
        /// </summary>
        public static void GetRegisteredBackgroundScript(int index, ref string date_time, ref string name, ref string name2, ref string script, ref string log, RenlaLio.Core.GXNet.CVV output_files, ref string process_id)
        {
            GetRegisteredBackgroundScript(index, ref date_time, 24, ref name, ref name2, 32, ref script, ref log, 1040, output_files, ref process_id, 16);
        }

        /// <summary>
        /// Same layout as GetRegisteredBackgroundScript, but the 1040 follows error_file, which
        /// comes after log and output_file; both CLST lists pass through.
        /// </summary>
        public static void GetRegisteredBackgroundScriptEx(int index, ref string date_time, ref string name, ref string name2, ref string script, ref string log, ref string output_file, ref string error_file, RenlaLio.Core.GXNet.CLST output_files, RenlaLio.Core.GXNet.CLST output_file_types, ref string process_id)
        {
            GetRegisteredBackgroundScriptEx(index, ref date_time, 24, ref name, ref name2, 32, ref script, ref log, ref output_file, ref error_file, 1040, output_files, output_file_types, ref process_id, 16);
        }
    }
}
