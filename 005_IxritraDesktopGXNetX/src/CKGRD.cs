/*
 * Wraps a CGXNETCore handle with no operations of its own here. Its only added behaviour is
 * disposal, which calls ReleaseUnmanaged and then defers to CHANDLE.
 */
using RenlaLio;
using RenlaLio.Core;
using RenlaLio.Core.GXNetX;
using Ixritra.Desktop.GXNetX;
using System.Runtime.InteropServices;

namespace Ixritra.Desktop.GXNetX;

public partial class CKGRD : CHANDLE
{
    internal CKGRD(CGXNETCore gxNetShared, int iHandle, [MarshalAs(UnmanagedType.U1)] bool bDestroy) : base(gxNetShared, iHandle, bDestroy) { }
    internal CKGRD(CGXNETCore gxNetShared, int iHandle) : base(gxNetShared, iHandle) { }
    internal CKGRD() { }

    private void DisposeManaged()
    {
        ReleaseUnmanaged();
    }

    /// <summary>
    /// ReleaseUnmanaged runs on both branches, through DisposeManaged when A_0 is true. The finally
    /// blocks keep base.Dispose running even if the release throws.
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
