/*
 * Wraps a CGXNETCore handle and adds an instance helper that forwards to a longer IFindSTK
 * overload. On disposal it calls ReleaseUnmanaged and then defers to CHANDLE.
 */
using RenlaLio;
using RenlaLio.Core;
using RenlaLio.Core.GXNetX;
using Ixritra.Desktop.GXNetX;
using System.Runtime.InteropServices;

namespace Ixritra.Desktop.GXNetX;

public partial class CMSTK : CHANDLE
{
    internal CMSTK(CGXNETCore gxNetShared, int iHandle, [MarshalAs(UnmanagedType.U1)] bool bDestroy) : base(gxNetShared, iHandle, bDestroy) { }
    internal CMSTK(CGXNETCore gxNetShared, int iHandle) : base(gxNetShared, iHandle) { }
    internal CMSTK() { }

    private void DisposeManaged()
    {
        ReleaseUnmanaged();
    }

    /// <summary>
    /// Passes 16384 after each of group, x_ch and y_ch. index is passed by reference alongside
    /// them, and str_val is passed unchanged.
    /// </summary>
    public void IFindSTK(string str_val, ref int index, ref string group, ref string x_ch, ref string y_ch)
    {
        IFindSTK(str_val, ref index, ref group, 16384, ref x_ch, 16384, ref y_ch, 16384);
    }

    /// <summary>
    /// Both branches call ReleaseUnmanaged and then call base.Dispose from a finally block, so base
    /// cleanup is not skipped when the release throws.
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
