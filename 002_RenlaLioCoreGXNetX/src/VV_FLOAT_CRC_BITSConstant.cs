namespace RenlaLio.Core.GXNetX;

/// <summary>Precision settings for compressed float values</summary>
public static class VV_FLOAT_CRC_BITSConstant
{
    /// <summary>Compressed float values are bitwise identical to the original.</summary>
    public const int EXACT = 0;


    /// <summary>Default precision for compressed float values.</summary>
    public const int DEFAULT = 7;


    /// <summary>Compressed float value has the highest error from the original float.</summary>
    public const int MAX = 22;
}
