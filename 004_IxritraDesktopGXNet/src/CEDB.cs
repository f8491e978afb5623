/*
 * Wraps an int handle in a CHANDLE subtype, with shortcuts that read current values into ref
 * strings and a Dispose override that runs ku() before the base class on both paths. The
 * single-value getters pass 64, while IGetName passes 1040.
 */
namespace Ixritra.Desktop.GXNet;

using Ixritra.Desktop.GXNet;

using RenlaLio.Core.GXNet;

using global::System.Diagnostics;

using global::System.Runtime.InteropServices;

public partial class CEDB : CHANDLE
{
    internal CEDB(int iHandle, [MarshalAs(UnmanagedType.U1)] bool bDestroy)
        : base(iHandle, bDestroy)
    {
    }

    internal CEDB(int iHandle)
        : base(iHandle)
    {
    }

    internal CEDB()
        : base()
    {
    }

    private void DisposeManaged()
    {
        ku();
    }

    public void IGetCurChan(ref string str_val)
    {
        IGetCurChan(ref str_val, 64);
    }

    public void IGetCurFidString(ref string val)
    {
        IGetCurFidString(ref val, 64);
    }

    public void IGetCurLine(ref string str_val)
    {
        IGetCurLine(ref str_val, 64);
    }

    public void IGetCurrentSelection(ref string db, ref string chan, ref string line, ref string fid)
    {
        // Each string has its own size after it: 1040 for db, and 64 each for chan, line and fid.
        IGetCurrentSelection(ref db, 1040, ref chan, 64, ref line, 64, ref fid, 64);
    }

    public void IGetName(ref string name)
    {
        IGetName(ref name, 1040);
    }

    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            try
            {
                DisposeManaged();
                // The finally runs after this return, so the base class is disposed even if ku()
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
            ku();
        }
        finally
        {
            base.Dispose(false);
        }
    }
}
