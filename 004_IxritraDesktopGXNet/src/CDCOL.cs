/*
 * Wraps an int handle in a CHANDLE subtype and adds a GetLayerInfo shortcut that fills layer_name
 * through the overload taking 1040 as its last argument.
 */
namespace Ixritra.Desktop.GXNet;

using Ixritra.Desktop.GXNet;

using RenlaLio.Core.GXNet;

using global::System.Diagnostics;

using global::System.Runtime.InteropServices;

public partial class CDCOL : CHANDLE
{
    internal CDCOL(int iHandle, [MarshalAs(UnmanagedType.U1)] bool bDestroy)
        : base(iHandle, bDestroy)
    {
    }

    internal CDCOL(int iHandle)
        : base(iHandle)
    {
    }

    internal CDCOL()
        : base()
    {
    }

    public void GetLayerInfo(int index, CITR itr, ref string layer_name)
    {
        GetLayerInfo(index, itr, ref layer_name, 1040);
    }
}
