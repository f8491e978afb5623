/*
 * Gives CSYS convenience overloads for system, path, licence, profile and central-publishing
 * queries, each forwarding to a longer overload with fixed integer constants filled in.
 * gxNetShared and the other arguments pass through unchanged, any int the callee returns is
 * returned as is, and no state is kept between calls. The path and file-name routines get 1040,
 * general text results get 16384, and several shorter reads get 1024, 128 or 64. Each ref string
 * parameter receives exactly one constant of its own, so methods with several string outputs pass
 * several constants.
 */
namespace RenlaLio.Core.GXNetX
{
    public static partial class CSYS
    {
        /// <summary>
        /// 16384 is appended after the ref string here, as in most wrappers in this class; the
        /// exceptions are noted where they occur.
        /// </summary>
        public static void IGetEnv(CGXNETCore gxNetShared, string parm, ref string set)
        {
            IGetEnv(gxNetShared, parm, ref set, 16384);
        }

        public static void IGetErrorMessageAP(CGXNETCore gxNetShared, int err, ref string err_str)
        {
            IGetErrorMessageAP(gxNetShared, err, ref err_str, 16384);
        }

        public static void IAbsoluteFileName(CGXNETCore gxNetShared, string abbr, ref string name)
        {
            IAbsoluteFileName(gxNetShared, abbr, ref name, 1040);
        }

        /// <summary>
        /// The int returned by the longer iFindPath overload is passed back unchanged, with 1040
        /// placed last after fullname.
        /// </summary>
        public static int iFindPath(CGXNETCore gxNetShared, string file, int mode, ref string fullname)
        {
            return iFindPath(gxNetShared, file, mode, ref fullname, 1040);
        }

        /// <summary>
        /// iFindPathEx does the same, with dir_mode sitting between mode and fullname.
        /// </summary>
        public static int iFindPathEx(CGXNETCore gxNetShared, string file, int mode, int dir_mode, ref string fullname)
        {
            return iFindPathEx(gxNetShared, file, mode, dir_mode, ref fullname, 1040);
        }

        public static void IGetDirectory(CGXNETCore gxNetShared, int sys_dir, ref string dir)
        {
            IGetDirectory(gxNetShared, sys_dir, ref dir, 1040);
        }

        public static void IGetPath(CGXNETCore gxNetShared, int type, ref string path)
        {
            IGetPath(gxNetShared, type, ref path, 1040);
        }

        public static void IGetWindowsDir(CGXNETCore gxNetShared, ref string dir)
        {
            IGetWindowsDir(gxNetShared, ref dir, 1040);
        }

        public static void IModelessDialogParameterFileName(CGXNETCore gxNetShared, ref string @out)
        {
            IModelessDialogParameterFileName(gxNetShared, ref @out, 1040);
        }

        public static void IRelativeFileName(CGXNETCore gxNetShared, string abbr, ref string name)
        {
            IRelativeFileName(gxNetShared, abbr, ref name, 1040);
        }

        public static void IShortPathFileName(CGXNETCore gxNetShared, string in_name, ref string name)
        {
            IShortPathFileName(gxNetShared, in_name, ref name, 1040);
        }

        public static void ITempFileExt(CGXNETCore gxNetShared, string ext, ref string @out)
        {
            ITempFileExt(gxNetShared, ext, ref @out, 1040);
        }

        public static void ITempFileName(CGXNETCore gxNetShared, string path_file, ref string out_filename)
        {
            ITempFileName(gxNetShared, path_file, ref out_filename, 1040);
        }

        public static void ITransferPath(CGXNETCore gxNetShared, string path_file, ref string file)
        {
            ITransferPath(gxNetShared, path_file, ref file, 1040);
        }

        /// <summary>
        /// IiGlobal returns the callee's int untouched and supplies 16384 after setting.
        /// </summary>
        public static int IiGlobal(CGXNETCore gxNetShared, string parm, ref string setting)
        {
            return IiGlobal(gxNetShared, parm, ref setting, 16384);
        }

        /// <summary>
        /// The two iCheckArc wrappers pair version with 64 and return the callee's result.
        /// </summary>
        public static int iCheckArcLicenseEx(CGXNETCore gxNetShared, ref string version)
        {
            return iCheckArcLicenseEx(gxNetShared, ref version, 64);
        }

        public static int iCheckArcSDKLicenseEx(CGXNETCore gxNetShared, ref string version)
        {
            return iCheckArcSDKLicenseEx(gxNetShared, ref version, 64);
        }

        public static void IGetLicenseClass(CGXNETCore gxNetShared, ref string cl)
        {
            IGetLicenseClass(gxNetShared, ref cl, 128);
        }

        /// <summary>
        /// Each of user and company is followed by its own 1024, so the callee receives four
        /// arguments after gxNetShared.
        /// </summary>
        public static void IGetLicensedUser(CGXNETCore gxNetShared, ref string user, ref string company)
        {
            IGetLicensedUser(gxNetShared, ref user, 1024, ref company, 1024);
        }

        public static void IGetIxritraID(CGXNETCore gxNetShared, ref string id)
        {
            IGetIxritraID(gxNetShared, ref id, 1024);
        }

        /// <summary>
        /// Only central_server_guid gets a constant, 64, inserted right after it; central_branch_id
        /// and central_revision_id are ref ints that go through with no companion value, followed
        /// by metadata_as_json and parent_event_id.
        /// </summary>
        public static void PublishDatasetsToCentral(CGXNETCore gxNetShared, string instance_uuid, string project_uuid, string project_name, ref string central_server_guid, ref int central_branch_id, ref int central_revision_id, string metadata_as_json, string parent_event_id)
        {
            PublishDatasetsToCentral(gxNetShared, instance_uuid, project_uuid, project_name, ref central_server_guid, 64, ref central_branch_id, ref central_revision_id, metadata_as_json, parent_event_id);
        }

        public static void GetPublishPathForCentral(CGXNETCore gxNetShared, string project_uuid, ref string cache_path)
        {
            GetPublishPathForCentral(gxNetShared, project_uuid, ref cache_path, 1040);
        }

        /// <summary>
        /// name, base_path and url each get 1024, but token gets 16384, making eight arguments
        /// after gxNetShared.
        /// </summary>
        public static void ConnectWithCurrentCentralInstance(CGXNETCore gxNetShared, ref string name, ref string base_path, ref string url, ref string token)
        {
            ConnectWithCurrentCentralInstance(gxNetShared, ref name, 1024, ref base_path, 1024, ref url, 1024, ref token, 16384);
        }

        public static void IGetProfileName(CGXNETCore gxNetShared, ref string name)
        {
            IGetProfileName(gxNetShared, ref name, 1024);
        }

        public static void IGetProfileURL(CGXNETCore gxNetShared, ref string url)
        {
            IGetProfileURL(gxNetShared, ref url, 1024);
        }

        public static void IBackupGeoFile(CGXNETCore gxNetShared, string data, ref string target)
        {
            IBackupGeoFile(gxNetShared, data, ref target, 16384);
        }

        /// <summary>
        /// GenerateGUID pairs guid with 64, the same value the iCheckArc wrappers use.
        /// </summary>
        public static void GenerateGUID(CGXNETCore gxNetShared, ref string guid)
        {
            GenerateGUID(gxNetShared, ref guid, 64);
        }

        /// <summary>
        /// IiGetDotNetGXEntries returns the callee's int unchanged, with 16384 after entry_buffer.
        /// </summary>
        public static int IiGetDotNetGXEntries(CGXNETCore gxNetShared, string gx, ref string entry_buffer)
        {
            return IiGetDotNetGXEntries(gxNetShared, gx, ref entry_buffer, 16384);
        }

        public static void GtString(CGXNETCore gxNetShared, string group, string field, ref string buff)
        {
            GtString(gxNetShared, group, field, ref buff, 16384);
        }

        /// <summary>
        /// Here the constant sits between output and group rather than at the end, so group stays
        /// the final argument.
        /// </summary>
        public static void IReplaceString(CGXNETCore gxNetShared, string str_val, ref string output, string group)
        {
            IReplaceString(gxNetShared, str_val, ref output, 16384, group);
        }

        public static void IGetSysInfo(CGXNETCore gxNetShared, int sys_info, ref string info)
        {
            IGetSysInfo(gxNetShared, sys_info, ref info, 1024);
        }

        /// <summary>
        /// IiRegistryGetVal forwards domain, key and sub_key as given and returns the callee's int;
        /// 16384 follows value.
        /// </summary>
        public static int IiRegistryGetVal(CGXNETCore gxNetShared, int domain, string key, string sub_key, ref string value)
        {
            return IiRegistryGetVal(gxNetShared, domain, key, sub_key, ref value, 16384);
        }

        /// <summary>
        /// IiPrompt returns the callee's int unchanged, with 16384 after result.
        /// </summary>
        public static int IiPrompt(CGXNETCore gxNetShared, string title, ref string result)
        {
            return IiPrompt(gxNetShared, title, ref result, 16384);
        }

        /// <summary>
        /// EncryptString and DecryptString both insert 16384 between output and key; since key is
        /// also an int, the compiler would not flag the two being swapped.
        /// </summary>
        public static void EncryptString(CGXNETCore gxNetShared, string input, ref string output, int key)
        {
            EncryptString(gxNetShared, input, ref output, 16384, key);
        }

        public static void DecryptString(CGXNETCore gxNetShared, string input, ref string output, int key)
        {
            DecryptString(gxNetShared, input, ref output, 16384, key);
        }

        public static void GetAPIKey(CGXNETCore gxNetShared, ref string key)
        {
            GetAPIKey(gxNetShared, ref key, 16384);
        }

        public static void GetViewServiceURL(CGXNETCore gxNetShared, ref string service_url)
        {
            GetViewServiceURL(gxNetShared, ref service_url, 16384);
        }

        public static void GetViewURL(CGXNETCore gxNetShared, ref string url)
        {
            GetViewURL(gxNetShared, ref url, 16384);
        }

        /// <summary>
        /// The last wrapper follows the common pattern, with 16384 appended after info.
        /// </summary>
        public static void IGetLicenseInfo(CGXNETCore gxNetShared, int sys_lic, ref string info)
        {
            IGetLicenseInfo(gxNetShared, sys_lic, ref info, 16384);
        }
    }
}
