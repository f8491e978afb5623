/*
 * Supplies a shorter ImportFromVoxel overload that forwards every argument unchanged and appends
 * the constant 1024 after the ref UUID string.
 */
namespace RenlaLio.Core.GXNetX
{
    public static partial class CMULTIGRID3DUTIL
    {
        public static void ImportFromVoxel(CGXNETCore gxNetShared, string project_file, string grid3d_file, string multi_voxset_attribute, ref string p_uuid_string)
        {
            ImportFromVoxel(gxNetShared, project_file, grid3d_file, multi_voxset_attribute, ref p_uuid_string, 1024);
        }
    }
}
