/*
 * Wraps an integer native handle that only internal code creates, adds short overloads that pass
 * 1040 after each ref string to the longer ones, and frees the handle when disposed.
 */
namespace Ixritra.Desktop.GXNet
{
    public partial class CEMAPTEMPLATE : RenlaLio.Core.GXNet.CHANDLE
    {
        internal CEMAPTEMPLATE(int iHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bDestroy) : base(iHandle, bDestroy)
        {
        }

        internal CEMAPTEMPLATE(int iHandle) : base(iHandle)
        {
        }

        internal CEMAPTEMPLATE()
        {
        }

        private void Cleanup()
        {
            ReleaseNativeHandle();
        }

        public void IGetName(ref string name)
        {
            IGetName(ref name, 1040);
        }

        /// <summary>
        /// Static, needing no instance; returns the longer overload's int unchanged.
        /// </summary>
        public static int iIGetSpecifiedMapName(string field, string value, ref string name)
        {
            return iIGetSpecifiedMapName(field, value, ref name, 1040);
        }

        /// <summary>
        /// Returns the longer overload's int; item is written back through ref.
        /// </summary>
        public int iGetItemSelection(ref string item)
        {
            return iGetItemSelection(ref item, 1040);
        }

        /// <summary>
        /// Cleanup and the direct ReleaseNativeHandle call do the same work; the flag only picks
        /// which one runs before the base Dispose.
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
