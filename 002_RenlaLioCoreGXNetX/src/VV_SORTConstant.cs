namespace RenlaLio.Core.GXNetX;

/// <summary>Sort directions</summary>
public static class VV_SORTConstant
{
    /// <summary>Sorted values to be in increasing order.</summary>
    public const int ASCENDING = 0;


    /// <summary>Sorted values to be in decreasing order.</summary>
    public const int DESCENDING = 1;
}
