namespace RenlaLio.Core.GXNetX;

/// <summary>Settings for the type of window clipping.</summary>
public static class VV_WINDOWConstant
{
    /// <summary>Placeholder setting.</summary>
    public const int DUMMY = 0;


    /// <summary>Clip to the limits.</summary>
    public const int LIMIT = 1;
}
