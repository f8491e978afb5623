/*
 * Wraps an integer native handle, adds two static shortcuts that forward with fixed values after
 * each ref string, and releases the handle on disposal.
 */
namespace Ixritra.Desktop.GXNet
{
    public partial class CIP : RenlaLio.Core.GXNet.CHANDLE
    {
        internal CIP(int iHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bDestroy) : base(iHandle, bDestroy)
        {
        }

        internal CIP(int iHandle) : base(iHandle)
        {
        }

        internal CIP()
        {
        }

        private void Cleanup()
        {
            ReleaseNativeHandle();
        }

        /// <summary>
        /// label is paired with 1024 and units with 128; chan is an input.
        /// </summary>
        public static void IGetChanLabel(string chan, ref string label, ref string units)
        {
            IGetChanLabel(chan, ref label, 1024, ref units, 128);
        }

        /// <summary>
        /// Returns the longer overload's int unchanged; chan gets 64.
        /// </summary>
        public static int GetQCChannel(RenlaLio.Core.GXNet.CDB db, int qc_type, ref string chan)
        {
            return GetQCChannel(db, qc_type, ref chan, 64);
        }

        /// <summary>
        /// With disposing true the release runs inside Cleanup, otherwise directly; either way a
        /// finally then calls the base Dispose.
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
