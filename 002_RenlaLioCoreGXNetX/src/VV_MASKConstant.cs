namespace RenlaLio.Core.GXNetX;

/// <summary>Mask modes</summary>
public static class VV_MASKConstant
{
    /// <summary>Area inside the mask is masked.</summary>
    public const int INSIDE = 0;


    /// <summary>Area outside the mask is masked.</summary>
    public const int OUTSIDE = 1;
}
