namespace RenlaLio.Core.GXNetX;

/// <summary>Spatial references to be used during voxel addressing</summary>
public static class VOX_ORIGINConstant
{
    /// <summary>Z coordinate refers to the lower boundary of the voxel</summary>
    public const int BOTTOM = 0;

    /// <summary>Z coordinate refers to the upper boundary  of the voxel</summary>
    public const int TOP = 1;
}
