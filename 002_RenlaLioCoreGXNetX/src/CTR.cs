using System;
using System.Runtime.InteropServices;

namespace RenlaLio.Core.GXNetX {
	public partial class CTR : CHANDLE {
	/// <summary>
	/// CTR (destroyable instance only)
	/// </summary>
	/// <param name="gxNetShared">Engine related to the object, use null for the default engine</param>
	/// <param name="iHandle">Handle</param>
	/// <param name="bDestroy">Destroy underlying CUAD</param>
	internal CTR(CGXNETCore gxNetShared, Int32 iHandle, [MarshalAs(UnmanagedType.U1)] Boolean bDestroy) : base(gxNetShared, iHandle, bDestroy) {
		}

	/// <summary>
	/// CTR
	/// </summary>
	/// <param name="gxNetShared">Engine related to the object, use null for the default engine</param>
	/// <param name="iHandle">Handle</param>
	internal CTR(CGXNETCore gxNetShared, Int32 iHandle) : base(gxNetShared, iHandle) {
		}

	/// <summary>
	/// CTR
	/// </summary>
	internal CTR() {
		}

	/// <summary>
	/// Release
	/// </summary>
	private void ReleaseResources() {
			// Makes the same call that Dispose makes before base disposal.
			nc();
		}

	/// <summary>
	/// Dispose
	/// </summary>
	protected override void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing) {
			// Both branches make the same call. They differ only in the flag passed to the base
			// class.
			if (disposing) {
				try {
					nc();

				} finally {
					// This sits in finally so base disposal still runs if the call above throws.
					base.Dispose(true);
				}
			} else {
				try {
					nc();
				} finally {
					base.Dispose(false);
				}
			}
		}
	}
}
