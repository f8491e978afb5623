/*
 * Wraps an int handle in a CHANDLE subtype, with two name shortcuts and a Dispose override that
 * runs kq() on both paths before the base class.
 */
namespace Ixritra.Desktop.GXNet;

using Ixritra.Desktop.GXNet;

using RenlaLio.Core.GXNet;

using global::System.Diagnostics;

using global::System.Runtime.InteropServices;

public partial class CDOCU : CHANDLE
{
    internal CDOCU(int iHandle, [MarshalAs(UnmanagedType.U1)] bool bDestroy)
        : base(iHandle, bDestroy)
    {
    }

    internal CDOCU(int iHandle)
        : base(iHandle)
    {
    }

    internal CDOCU()
        : base()
    {
    }

    private void DisposeManaged()
    {
        kq();
    }

    /// <summary>
    /// Calls the overload with 1040 after name; IFileName does the same.
    /// </summary>
    public void IDocName(ref string name)
    {
        IDocName(ref name, 1040);
    }

    public void IFileName(ref string name)
    {
        IFileName(ref name, 1040);
    }

    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            try
            {
                DisposeManaged();
                // This return does not skip the finally, so the base class is disposed even if
                // kq() throws.
                return;
            }
            finally
            {
                base.Dispose(true);
            }
        }

        try
        {
            kq();
        }
        finally
        {
            base.Dispose(false);
        }
    }
}
