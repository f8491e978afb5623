namespace RenlaLio.Core.GXNetX;

/// <summary>Encoding settings</summary>
public static class WA_ENCODEConstant
{
    /// <summary>ANSI encoding.</summary>
    public const int ANSI = 0;


    /// <summary>Raw encoding.</summary>
    public const int RAW = 1;


    /// <summary>UTF8 encoding, written with a header.</summary>
    public const int UTF8 = 2;


    /// <summary>UTF8 encoding, written without a header.</summary>
    public const int UTF8_NOHEADER = 3;


    /// <summary>UTF16 encoding, written without a header.</summary>
    public const int UTF16_NOHEADER = 4;
}
