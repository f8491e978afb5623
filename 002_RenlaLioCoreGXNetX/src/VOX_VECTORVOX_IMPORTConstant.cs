namespace RenlaLio.Core.GXNetX;

/// <summary>Available options for loading vector files into a vector voxel layer.</summary>
public static class VOX_VECTORVOX_IMPORTConstant
{
    /// <summary>The vectors are loaded at X, Y and Z positions</summary>
    public const int VOX_VECTORVOX_XYZ = 0;


    /// <summary>The vectors are loaded in U, V and W space</summary>
    public const int VOX_VECTORVOX_UVW = 1;


    /// <summary>The vectors are loaded by AID.</summary>
    public const int VOX_VECTORVOX_AID = 2;
}
