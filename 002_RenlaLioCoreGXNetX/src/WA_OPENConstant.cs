namespace RenlaLio.Core.GXNetX;

/// <summary>Options to create a new file or open an existing one</summary>
public static class WA_OPENConstant
{
    /// <summary>Creates a new file.</summary>
    public const int WA_NEW = 0;


    /// <summary>Opens an existing file to append to it.</summary>
    public const int WA_APPEND = 1;
}
