using System;
using System.Runtime.InteropServices;

namespace RenlaLio.Core.GXNetX {
	public partial class CWA : CHANDLE {
	/// <summary>
	/// CWA (destroyable instance only)
	/// </summary>
	/// <param name="gxNetShared">Engine related to the object, use null for the default engine</param>
	/// <param name="iHandle">Handle</param>
	/// <param name="bDestroy">Destroy underlying CUAD</param>
	internal CWA(CGXNETCore gxNetShared, Int32 iHandle, [MarshalAs(UnmanagedType.U1)] Boolean bDestroy) : base(gxNetShared, iHandle, bDestroy) {
		}

	/// <summary>
	/// CWA
	/// </summary>
	/// <param name="gxNetShared">Engine related to the object, use null for the default engine</param>
	/// <param name="iHandle">Handle</param>
	internal CWA(CGXNETCore gxNetShared, Int32 iHandle) : base(gxNetShared, iHandle) {
		}

	/// <summary>
	/// CWA
	/// </summary>
	internal CWA() {
		}

	/// <summary>
	/// Release
	/// </summary>
	private void ReleaseResources() {
			// Makes the same call that Dispose makes before base disposal.
			nw();
		}

	/// <summary>
	/// Dispose
	/// </summary>
	protected override void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing) {
			// Both branches make the same call. They differ only in the flag given to the base
			// class.
			if (disposing) {
				try {
					nw();

				} finally {
					// This is in finally so the base class is disposed even if the call above
					// throws.
					base.Dispose(true);
				}
			} else {
				try {
					nw();
				} finally {
					base.Dispose(false);
				}
			}
		}
	}
}
