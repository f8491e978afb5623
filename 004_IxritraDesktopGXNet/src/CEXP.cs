/*
 * Keeps an integer native handle through the CHANDLE base, lets only internal code create it, and
 * releases that handle whenever it is disposed.
 */
namespace Ixritra.Desktop.GXNet
{
    public partial class CEXP : RenlaLio.Core.GXNet.CHANDLE
    {
        internal CEXP(int iHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bDestroy) : base(iHandle, bDestroy)
        {
        }

        internal CEXP(int iHandle) : base(iHandle)
        {
        }

        internal CEXP()
        {
        }

        private void Cleanup()
        {
            ReleaseNativeHandle();
        }

        /// <summary>
        /// The flag picks the route: true goes through Cleanup, false calls ReleaseNativeHandle
        /// directly, so the handle is released either way.
        /// </summary>
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    Cleanup();
                }
                finally
                {
                    // In a finally so the base Dispose still runs if the release throws.
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                    ReleaseNativeHandle();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
