/*
 * Wraps an int handle in a CHANDLE subtype, with a GtInfo shortcut and a Dispose override that
 * runs kk() before the base class on both paths.
 */
namespace Ixritra.Desktop.GXNet;

using Ixritra.Desktop.GXNet;

using RenlaLio.Core.GXNet;

using global::System.Diagnostics;

using global::System.Runtime.InteropServices;

public partial class CDGW : CHANDLE
{
    internal CDGW(int iHandle, [MarshalAs(UnmanagedType.U1)] bool bDestroy)
        : base(iHandle, bDestroy)
    {
    }

    internal CDGW(int iHandle)
        : base(iHandle)
    {
    }

    internal CDGW()
        : base()
    {
    }

    private void DisposeManaged()
    {
        kk();
    }

    /// <summary>
    /// Calls the overload with 16384 after buff, while id and info pass through unchanged.
    /// </summary>
    public void GtInfo(int id, int info, ref string buff)
    {
        GtInfo(id, info, ref buff, 16384);
    }

    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            try
            {
                DisposeManaged();
                // The finally runs after this return, so the base class is disposed even if kk()
                // throws.
                return;
            }
            finally
            {
                base.Dispose(true);
            }
        }

        try
        {
            kk();
        }
        finally
        {
            base.Dispose(false);
        }
    }
}
