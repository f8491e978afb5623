namespace RenlaLio.Core.GXNetX;

/// <summary>Settings for the log base of the vertex log transform.</summary>
public static class VV_LOG_BASEConstant
{
    /// <summary>Exponent base 10</summary>
    public const int _10 = 0;


    /// <summary>Exponent base e (Euler number)</summary>
    public const int E = 1;
}
