using System;
using System.Runtime.InteropServices;

namespace RenlaLio.Core.GXNetX {
	public partial class CVOXD : CHANDLE {
	/// <summary>
	/// CVOXD (destroyable instance only)
	/// </summary>
	/// <param name="gxNetShared">Engine related to the object, use null for the default engine</param>
	/// <param name="iHandle">Handle</param>
	/// <param name="bDestroy">Destroy underlying CUAD</param>
	internal CVOXD(CGXNETCore gxNetShared, Int32 iHandle, [MarshalAs(UnmanagedType.U1)] Boolean bDestroy) : base(gxNetShared, iHandle, bDestroy) {
		}

	/// <summary>
	/// CVOXD
	/// </summary>
	/// <param name="gxNetShared">Engine related to the object, use null for the default engine</param>
	/// <param name="iHandle">Handle</param>
	internal CVOXD(CGXNETCore gxNetShared, Int32 iHandle) : base(gxNetShared, iHandle) {
		}

	/// <summary>
	/// CVOXD
	/// </summary>
	internal CVOXD() {
		}

	/// <summary>
	/// Release
	/// </summary>
	private void ReleaseResources() {
			// Makes the same call that Dispose makes before base disposal.
			nq();
		}

	/// <summary>
	/// Returns file name of the directory.
	/// </summary>
public void IGetName(ref String	name) {
			  // The capacity here is 1040, not the 1024 used by the metadata and GUID getters.
			  IGetName(ref name,	1040);
			}

	/// <summary>
	/// Dispose
	/// </summary>
	protected override void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing) {
			// Both branches make the same call. Only the flag passed to the base class differs.
			if (disposing) {
				try {
					nq();

				} finally {
					// This is in finally so base disposal runs even when the call above throws.
					base.Dispose(true);
				}
			} else {
				try {
					nq();
				} finally {
					base.Dispose(false);
				}
			}
		}
	}
}
