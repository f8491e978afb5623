namespace RenlaLio.Core.GXNetX;

/// <summary>Precision settings for compressed double values</summary>
public static class VV_DOUBLE_CRC_BITSConstant
{
    /// <summary>Compressed double values are bitwise identical to the original.</summary>
    public const int EXACT = 0;


    /// <summary>Default precision for compressed double values.</summary>
    public const int DEFAULT = 10;


    /// <summary>Compressed double value has the highest error from the original double.</summary>
    public const int MAX = 51;
}
