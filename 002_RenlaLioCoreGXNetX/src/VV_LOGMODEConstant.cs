namespace RenlaLio.Core.GXNetX;

/// <summary>Settings for the vector values to be log transformed when they are loaded.</summary>
public static class VV_LOGMODEConstant
{
    /// <summary>Transformed values are clipped</summary>
    public const int CLIPPED = 0;


    /// <summary>Transformed values are scaled</summary>
    public const int SCALED = 1;


    /// <summary>Transformed values are clamped</summary>
    public const int CLAMPED = 2;


    /// <summary>Values are kept linear</summary>
    public const int LINEAR = 3;
}
