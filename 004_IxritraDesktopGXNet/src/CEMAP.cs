/*
 * Wraps an integer native handle and adds short overloads that forward their ref string results to
 * longer overloads, with a fixed integer after each string: 128 for the 3D view name, 2080 for the
 * current group and view, and 1040 for names and grid paths. Disposal releases the native handle
 * whether or not disposing is set.
 */
namespace Ixritra.Desktop.GXNet
{
    public partial class CEMAP : RenlaLio.Core.GXNet.CHANDLE
    {
        internal CEMAP(int iHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bDestroy) : base(iHandle, bDestroy)
        {
        }

        internal CEMAP(int iHandle) : base(iHandle)
        {
        }

        internal CEMAP()
        {
        }

        private void Cleanup()
        {
            ReleaseNativeHandle();
        }

        public void IGet3DViewName(ref string name)
        {
            IGet3DViewName(ref name, 128);
        }

        public void IGetCurrentGroup(ref string group)
        {
            IGetCurrentGroup(ref group, 2080);
        }

        public void IGetCurrentView(ref string view)
        {
            IGetCurrentView(ref view, 2080);
        }

        public void IGetName(ref string name)
        {
            IGetName(ref name, 1040);
        }

        /// <summary>
        /// Static, so it needs no instance; the longer overload's int is returned unchanged.
        /// </summary>
        public static int iIGetSpecifiedMapName(string field, string value, ref string name)
        {
            return iIGetSpecifiedMapName(field, value, ref name, 1040);
        }

        /// <summary>
        /// Both grid paths get 1040; the numeric ref values and disposable pass through, and the
        /// CSHD from the longer overload is returned as is.
        /// </summary>
        public CSHD StartShading(ref string primary_grid_path, ref string shading_grid_path, ref double inclination, ref double declination, ref double scale, ref double contrast, ref double brightness, ref int wet_look, System.IDisposable disposable)
        {
            return StartShading(ref primary_grid_path, 1040, ref shading_grid_path, 1040, ref inclination, ref declination, ref scale, ref contrast, ref brightness, ref wet_look, disposable);
        }

        /// <summary>
        /// Each branch releases the handle inside try, and a finally keeps the base Dispose running
        /// if that release throws.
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
