namespace RenlaLio.Core.GXNetX;

/// <summary>Order settings</summary>
public static class VV_ORDERConstant
{
    /// <summary>Contents are in no particular order.</summary>
    public const int NONE = 0;


    /// <summary>Contents are in increasing order.</summary>
    public const int INCREASING = 1;


    /// <summary>Contents are in decreasing order.</summary>
    public const int DECREASING = 2;
}
