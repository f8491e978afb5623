/*
 * Wraps an integer handle together with the shared CGXNETCore context it belongs to. Each
 * constructor allocates an 8-byte native block and stores in it a GCHandle to this object through
 * Module1.InitNativeHandle, so native code can get back to the managed wrapper; if that step
 * throws, the block is freed again. A handle value of zero marks the object as deleted: OnDelete
 * sets it, and CheckValid, bIsValid and bIsNull test it. Dispose runs jn on either branch.
 */
namespace RenlaLio.Core.GXNetX {
    public partial class CHANDLE : System.IDisposable {
        public delegate void DeleteDelegate(nint p);

        /// <summary>
        /// Zero means empty or deleted; the Handle setter and OnDelete change it.
        /// </summary>
        protected int m_hHandle;
        protected CGXNETCore m_gxNetShared;
        protected bool m_bDisposed;
        /// <summary>
        /// Set to null by every constructor; Module1.InvokeDeleteDelegate reads it through
        /// GetRootTarget and calls it with the native block's address.
        /// </summary>
        public DeleteDelegate m_pDelegate;
        /// <summary>
        /// Native block whose first 8 bytes hold a GCHandle to this object.
        /// </summary>
        private unsafe _CHANDLE* m_pHandle;
        /// <summary>
        /// Taken from the bDestroy argument of the first constructor; the other two constructors
        /// set it to true.
        /// </summary>
        protected bool m_bDestroy;

        public int Handle {
            get {
                return m_hHandle;
            }
            set {
                m_hHandle = value;
            }
        }

        /// <summary>
        /// Asks the shared context for its handle, so an object built by the protected constructor,
        /// whose context is null, throws NullReferenceException here.
        /// </summary>
        public nint GeoGXHandle {
            get {
                nint result = m_gxNetShared.GetGeoGXHandle();
                System.GC.KeepAlive((object)this);
                return result;
            }
        }

        public CGXNETCore Context => m_gxNetShared;

        public DeleteDelegate Delegate => m_pDelegate;

        /// <summary>
        /// The native block is allocated before the context is assigned; the flag stays false only
        /// if InitNativeHandle throws, and then the finally block frees the block before the
        /// exception leaves the constructor.
        /// </summary>
        public unsafe CHANDLE(CGXNETCore gxNetShared, int iHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bDestroy) {
            m_hHandle = iHandle;
            m_bDisposed = false;
            m_pDelegate = null;
            m_bDestroy = bDestroy;
            _CHANDLE* ptr = (_CHANDLE*)Module1.@new(8uL);
            bool flag = false;
            try {
                if (ptr != null) {
                    ptr = Module1.InitNativeHandle(ptr, this);
                }
                flag = true;
            } finally {
                if (!flag) {
                    Module1.delete((void*)ptr);
                }
            }
            m_pHandle = ptr;
            m_gxNetShared = gxNetShared;
        }

        /// <summary>
        /// Same steps as the three-argument constructor with bDestroy fixed to true.
        /// </summary>
        public unsafe CHANDLE(CGXNETCore gxNetShared, int iHandle) {
            m_hHandle = iHandle;
            m_bDisposed = false;
            m_pDelegate = null;
            m_bDestroy = true;
            _CHANDLE* ptr = (_CHANDLE*)Module1.@new(8uL);
            bool flag = false;
            try {
                if (ptr != null) {
                    ptr = Module1.InitNativeHandle(ptr, this);
                }
                flag = true;
            } finally {
                if (!flag) {
                    Module1.delete((void*)ptr);
                }
            }
            m_pHandle = ptr;
            m_gxNetShared = gxNetShared;
        }

        /// <summary>
        /// For subclasses: handle 0 and no context, so CheckValid, bIsValid and bIsNull throw until
        /// m_gxNetShared is set.
        /// </summary>
        protected unsafe CHANDLE() {
            m_hHandle = 0;
            m_bDisposed = false;
            m_pDelegate = null;
            m_bDestroy = true;
            _CHANDLE* ptr = (_CHANDLE*)Module1.@new(8uL);
            bool flag = false;
            try {
                if (ptr != null) {
                    ptr = Module1.InitNativeHandle(ptr, this);
                }
                flag = true;
            } finally {
                if (!flag) {
                    Module1.delete((void*)ptr);
                }
            }
            m_pHandle = ptr;
            m_gxNetShared = null;
        }

        /// <summary>
        /// The context is checked first, so a missing context is reported even when the handle is
        /// also zero.
        /// </summary>
        public void CheckValid() {
            if (m_gxNetShared == null) {
                throw new System.Exception("Object was not instantiated with a valid CGX_NET object.");
            }
            if (m_hHandle == 0) {
                throw new RenlaLio.Core.GXNetX.CREFERENCE_ERROR();
            }
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool bIsValid() {
            if (m_gxNetShared == null) {
                throw new System.Exception("Object was not instantiated with a valid CGX_NET object.");
            }
            int num = ((m_hHandle != 0) ? 1 : 0);
            return (byte)((num != 0) ? 1 : 0) != 0;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool bIsNull() {
            if (m_gxNetShared == null) {
                throw new System.Exception("Object was not instantiated with a valid CGX_NET object.");
            }
            int num = ((m_hHandle == 0) ? 1 : 0);
            return (byte)((num != 0) ? 1 : 0) != 0;
        }

        private void Destruct() {
            jn();
        }

        /// <summary>
        /// The argument is ignored; zeroing the handle makes later CheckValid calls throw
        /// CREFERENCE_ERROR and bIsNull return true.
        /// </summary>
        protected void OnDelete(nint p) {
            m_hHandle = 0;
        }

        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                Destruct();
            } else {
                jn();
            }
        }

        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize((object)this);
            System.GC.KeepAlive((object)this);
        }
    }
}
