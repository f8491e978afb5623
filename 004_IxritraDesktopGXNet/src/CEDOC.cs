/*
 * Wraps an int handle in a CHANDLE subtype, with an IGetName shortcut that passes 1040 after name
 * and a Dispose override that runs kw() on both paths before the base class.
 */
namespace Ixritra.Desktop.GXNet;

using Ixritra.Desktop.GXNet;

using RenlaLio.Core.GXNet;

using global::System.Diagnostics;

using global::System.Runtime.InteropServices;

public partial class CEDOC : CHANDLE
{
    internal CEDOC(int iHandle, [MarshalAs(UnmanagedType.U1)] bool bDestroy)
        : base(iHandle, bDestroy)
    {
    }

    internal CEDOC(int iHandle)
        : base(iHandle)
    {
    }

    internal CEDOC()
        : base()
    {
    }

    private void DisposeManaged()
    {
        kw();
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
                // The finally runs after this return, so base.Dispose(true) follows kw() even if
                // kw() throws.
                return;
            }
            finally
            {
                base.Dispose(true);
            }
        }

        try
        {
            kw();
        }
        finally
        {
            base.Dispose(false);
        }
    }
}
