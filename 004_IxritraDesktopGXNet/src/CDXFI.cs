/*
 * Wraps an int handle in a CHANDLE subtype and overrides Dispose so that ks() runs before the base
 * class on both the disposing path and the finalizer path.
 */
namespace Ixritra.Desktop.GXNet;

using Ixritra.Desktop.GXNet;

using RenlaLio.Core.GXNet;

using global::System.Diagnostics;

using global::System.Runtime.InteropServices;

public partial class CDXFI : CHANDLE
{
    internal CDXFI(int iHandle, [MarshalAs(UnmanagedType.U1)] bool bDestroy)
        : base(iHandle, bDestroy)
    {
    }

    internal CDXFI(int iHandle)
        : base(iHandle)
    {
    }

    internal CDXFI()
        : base()
    {
    }

    private void DisposeManaged()
    {
        ks();
    }

    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            try
            {
                DisposeManaged();
                // The finally still runs after this return, so base.Dispose(true) follows ks()
                // even if ks() throws, and the code below runs only when disposing is false.
                return;
            }
            finally
            {
                base.Dispose(true);
            }
        }

        try
        {
            ks();
        }
        finally
        {
            base.Dispose(false);
        }
    }
}
