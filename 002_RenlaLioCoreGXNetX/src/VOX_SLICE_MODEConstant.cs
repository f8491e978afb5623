namespace RenlaLio.Core.GXNetX;

/// <summary>Constant settings for the slice blending mode.</summary>
public static class VOX_SLICE_MODEConstant
{
    /// <summary>Linear interpolation.</summary>
    public const int LINEAR = 1;

    /// <summary>Nearest neighbour sampling.</summary>
    public const int NEAREST = 0;
}
