/*
 * Exception types for this library: CERROR adds a module name and a numeric code to its message,
 * and CREFERENCE_ERROR reports a handle whose value is zero.
 */
namespace RenlaLio.Core.GXNetX {
    public class CERROR : System.ApplicationException {
        private string m_szModuleName;
        private int m_iErrorCode;

        public string ModuleName => m_szModuleName;

        public int Code => m_iErrorCode;

        public CERROR(string szModuleName, string szError, int iCode)
            : base(szError) {
            m_szModuleName = szModuleName;
            m_iErrorCode = iCode;
        }
    }

    public class CREFERENCE_ERROR : System.ApplicationException {
        /// <summary>
        /// Takes no arguments, so its message is fixed.
        /// </summary>
        public CREFERENCE_ERROR() : base("Class handle has been previously deleted") { }
    }
}
