/*
 * Holds a native handle shared by handle objects and disposes through the standard pattern, where
 * both branches of Dispose(bool) end in jl. The parent-window lock hooks do nothing here and
 * return zero; derived classes can override them.
 */
namespace RenlaLio.Core.GXNetX {
    public partial class CGXNETCore : System.IDisposable {
        protected nint m_hGeoGxHandle;

        private void Destruct() {
            jl();
        }

        public nint GetGeoGXHandle() {
            return m_hGeoGxHandle;
        }

        public virtual nint LockParentWindow(System.Windows.Forms.IWin32Window parentWnd, ref nint hWndPrevHandle) {
            return System.IntPtr.Zero;
        }

        public virtual void UnlockParentWindow(nint hWndLockHandle, nint hWndPrevHandle) {
        }

        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                Destruct();
            } else {
                jl();
            }
        }

        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize((object)this);
            // Keeps this object reachable until the cleanup above has finished.
            System.GC.KeepAlive((object)this);
        }
    }
}
