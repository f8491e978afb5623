/*
 * Wraps an int handle in a CHANDLE subtype; its three internal constructors pass their arguments
 * to the matching base constructor and add nothing else.
 */
namespace Ixritra.Desktop.GXNet;

using Ixritra.Desktop.GXNet;

using RenlaLio.Core.GXNet;

using global::System.Diagnostics;

using global::System.Runtime.InteropServices;

public class CARCDB : CHANDLE
{
    internal CARCDB(int iHandle, [MarshalAs(UnmanagedType.U1)] bool bDestroy)
        : base(iHandle, bDestroy)
    {
    }

    internal CARCDB(int iHandle)
        : base(iHandle)
    {
    }

    internal CARCDB()
        : base()
    {
    }
}
