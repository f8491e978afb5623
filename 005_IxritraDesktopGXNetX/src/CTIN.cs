/*
 * Wraps a CGXNETCore handle whose only added behaviour here is disposal, which calls
 * ReleaseUnmanaged and then defers to CHANDLE.
 */
using RenlaLio;
using RenlaLio.Core;
using RenlaLio.Core.GXNetX;
using Ixritra.Desktop.GXNetX;
using System.Runtime.InteropServices;

namespace Ixritra.Desktop.GXNetX;

public partial class CTIN : CHANDLE
{
    internal CTIN(CGXNETCore gxNetShared, int iHandle, [MarshalAs(UnmanagedType.U1)] bool bDestroy) : base(gxNetShared, iHandle, bDestroy) { }
    internal CTIN(CGXNETCore gxNetShared, int iHandle) : base(gxNetShared, iHandle) { }
    internal CTIN() { }

    private void DisposeManaged()
    {
        ReleaseUnmanaged();
    }

    /// <summary>
    /// ReleaseUnmanaged is reached on both branches, and the finally blocks make sure base.Dispose
    /// runs with the matching flag even if the release throws.
    /// </summary>
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
        if (A_0)
        {
            try
            {
                DisposeManaged();
            }
            finally
            {
                base.Dispose(true);
            }

            return;
        }
        try
        {
            ReleaseUnmanaged();
        }
        finally
        {
            base.Dispose(false);
        }
    }
}
