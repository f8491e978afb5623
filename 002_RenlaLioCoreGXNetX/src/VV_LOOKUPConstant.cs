namespace RenlaLio.Core.GXNetX;

/// <summary>Lookup modes</summary>
public static class VV_LOOKUPConstant
{
    /// <summary>No interpolation, must match a position exactly.</summary>
    public const int EXACT = 0;


    /// <summary>No interpolation, result is exactly the nearest data item.</summary>
    public const int NEAREST = 1;


    /// <summary>Linear interpolation, result is interpolated between nearby data items.</summary>
    public const int INTERPOLATE = 2;


    /// <summary>No interpolation, result is nearest if within tolerance, otherwise not data.</summary>
    public const int NEARESTCLOSE = 3;


    /// <summary>Linear interpolation, result is interpolated between nearby data items if they are within tolerance, otherwise not data.</summary>
    public const int INTERPCLOSE = 4;
}
