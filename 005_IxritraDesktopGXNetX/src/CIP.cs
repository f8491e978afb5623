/*
 * Wraps an integer handle held through CGXNETCore and adds two static helpers that call longer
 * overloads with fixed integer arguments inserted. Disposal calls ReleaseUnmanaged on both the
 * managed and the unmanaged path and then passes control to CHANDLE.
 */
using RenlaLio;
using RenlaLio.Core;
using RenlaLio.Core.GXNetX;
using Ixritra.Desktop.GXNetX;
using System.Runtime.InteropServices;

namespace Ixritra.Desktop.GXNetX;

public partial class CIP : CHANDLE
{
    internal CIP(CGXNETCore gxNetShared, int iHandle, [MarshalAs(UnmanagedType.U1)] bool bDestroy) : base(gxNetShared, iHandle, bDestroy) { }
    internal CIP(CGXNETCore gxNetShared, int iHandle) : base(gxNetShared, iHandle) { }
    internal CIP() { }

    private void DisposeManaged()
    {
        ReleaseUnmanaged();
    }

    /// <summary>
    /// Passes 1024 after label and 128 after units, so callers cannot choose these values.
    /// </summary>
    public static void IGetChanLabel(CGXNETCore gxNetShared, string chan, ref string label, ref string units)
    {
        IGetChanLabel(gxNetShared, chan, ref label, 1024, ref units, 128);
    }

    /// <summary>
    /// db and qc_type pass through unchanged, chan is paired with 64, and the longer overload's int
    /// result is returned as it is.
    /// </summary>
    public static int GetQCChannel(CGXNETCore gxNetShared, CDB db, int qc_type, ref string chan)
    {
        return GetQCChannel(gxNetShared, db, qc_type, ref chan, 64);
    }

    /// <summary>
    /// Both branches call ReleaseUnmanaged once, the true branch by way of DisposeManaged. The
    /// finally blocks make sure base.Dispose still runs if that call throws.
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
