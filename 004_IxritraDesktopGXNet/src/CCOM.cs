/*
 * Wraps an int handle in a CHANDLE subtype and adds four read shortcuts and a Dispose override.
 * Each read method calls its overload with 16384 after line, and the two NoTerminate methods
 * return that overload's int. Dispose runs ki() on both paths before the base class.
 */
namespace Ixritra.Desktop.GXNet;

using Ixritra.Desktop.GXNet;

using RenlaLio.Core.GXNet;

using global::System.Diagnostics;

using global::System.Runtime.InteropServices;

public partial class CCOM : CHANDLE
{
    internal CCOM(int iHandle, [MarshalAs(UnmanagedType.U1)] bool bDestroy)
        : base(iHandle, bDestroy)
    {
    }

    internal CCOM(int iHandle)
        : base(iHandle)
    {
    }

    internal CCOM()
        : base()
    {
    }

    private void DisposeManaged()
    {
        ki();
    }

    public int IiReadLineNoTerminate(ref string line)
    {
        return IiReadLineNoTerminate(ref line, 16384);
    }

    public int iReadCharsNoTerminate(ref string line)
    {
        return iReadCharsNoTerminate(ref line, 16384);
    }

    public void IReadLine(ref string line)
    {
        IReadLine(ref line, 16384);
    }

    public void ReadChars(ref string line)
    {
        ReadChars(ref line, 16384);
    }

    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            try
            {
                DisposeManaged();
                // The finally still runs after this return, so base.Dispose(true) follows ki()
                // even if ki() throws.
                return;
            }
            finally
            {
                base.Dispose(true);
            }
        }

        try
        {
            ki();
        }
        finally
        {
            base.Dispose(false);
        }
    }
}
