/*
 * Holds an integer native handle via CHANDLE, is the type CEMAP.StartShading returns, and defines
 * only three internal constructors with no Dispose override.
 */
namespace Ixritra.Desktop.GXNet
{
    public class CSHD : RenlaLio.Core.GXNet.CHANDLE
    {
        internal CSHD(int iHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bDestroy) : base(iHandle, bDestroy)
        {
        }

        internal CSHD(int iHandle) : base(iHandle)
        {
        }

        internal CSHD()
        {
        }
    }
}
