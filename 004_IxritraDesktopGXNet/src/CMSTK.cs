/*
 * Wraps an integer native handle, offers a shorter IFindSTK, and frees the handle on disposal by
 * both paths.
 */
namespace Ixritra.Desktop.GXNet
{
    public partial class CMSTK : RenlaLio.Core.GXNet.CHANDLE
    {
        internal CMSTK(int iHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bDestroy) : base(iHandle, bDestroy)
        {
        }

        internal CMSTK(int iHandle) : base(iHandle)
        {
        }

        internal CMSTK()
        {
        }

        private void Cleanup()
        {
            ReleaseNativeHandle();
        }

        /// <summary>
        /// group, x_ch and y_ch each get 16384; str_val is an input and index a ref int with no
        /// paired value.
        /// </summary>
        public void IFindSTK(string str_val, ref int index, ref string group, ref string x_ch, ref string y_ch)
        {
            IFindSTK(str_val, ref index, ref group, 16384, ref x_ch, 16384, ref y_ch, 16384);
        }

        /// <summary>
        /// Cleanup and ReleaseNativeHandle do the same release; the flag picks which runs before
        /// the base Dispose in the finally.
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
