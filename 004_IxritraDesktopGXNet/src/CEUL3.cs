/*
 * Holds an integer native handle via CHANDLE, adds only three internal constructors, and has no
 * Dispose override of its own.
 */
namespace Ixritra.Desktop.GXNet
{
    public class CEUL3 : RenlaLio.Core.GXNet.CHANDLE
    {
        internal CEUL3(int iHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bDestroy) : base(iHandle, bDestroy)
        {
        }

        internal CEUL3(int iHandle) : base(iHandle)
        {
        }

        internal CEUL3()
        {
        }
    }
}
