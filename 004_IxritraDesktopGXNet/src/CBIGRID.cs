/*
 * Wraps an int handle in a CHANDLE subtype and overrides Dispose so that kg() runs before the base
 * class on both the disposing path and the finalizer path.
 */
namespace Ixritra.Desktop.GXNet;

using Ixritra.Desktop.GXNet;

using RenlaLio.Core.GXNet;

using global::System.Diagnostics;

using global::System.Runtime.InteropServices;

public partial class CBIGRID : CHANDLE
{
    internal CBIGRID(int iHandle, [MarshalAs(UnmanagedType.U1)] bool bDestroy)
        : base(iHandle, bDestroy)
    {
    }

    internal CBIGRID(int iHandle)
        : base(iHandle)
    {
    }

    internal CBIGRID()
        : base()
    {
    }

    private void DisposeManaged()
    {
        kg();
    }

    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            try
            {
                DisposeManaged();
                // The finally still runs after this return, so base.Dispose(true) follows kg()
                // even if kg() throws, and the code below runs only when disposing is false.
                return;
            }
            finally
            {
                base.Dispose(true);
            }
        }

        try
        {
            kg();
        }
        finally
        {
            base.Dispose(false);
        }
    }
}
