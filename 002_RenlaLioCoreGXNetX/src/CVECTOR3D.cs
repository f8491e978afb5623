using System;
using System.Runtime.InteropServices;

namespace RenlaLio.Core.GXNetX {
	public partial class CVECTOR3D : CHANDLE {
	/// <summary>
	/// CVECTOR3D (destroyable instance only)
	/// </summary>
	/// <param name="gxNetShared">Engine related to the object, use null for the default engine</param>
	/// <param name="iHandle">Handle</param>
	/// <param name="bDestroy">Destroy underlying CUAD</param>
	internal CVECTOR3D(CGXNETCore gxNetShared, Int32 iHandle, [MarshalAs(UnmanagedType.U1)] Boolean bDestroy) : base(gxNetShared, iHandle, bDestroy) {
		}

	/// <summary>
	/// CVECTOR3D
	/// </summary>
	/// <param name="gxNetShared">Engine related to the object, use null for the default engine</param>
	/// <param name="iHandle">Handle</param>
	internal CVECTOR3D(CGXNETCore gxNetShared, Int32 iHandle) : base(gxNetShared, iHandle) {
		}

	/// <summary>
	/// CVECTOR3D
	/// </summary>
	internal CVECTOR3D() {
		}

	/// <summary>
	/// Release
	/// </summary>
	private void ReleaseResources() {
			// Makes the same call that Dispose makes before base disposal.
			nj();
		}

	/// <summary>
	/// Dispose
	/// </summary>
	protected override void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing) {
			// Both branches make the same call. They differ only in the flag given to the base
			// class.
			if (disposing) {
				try {
					nj();

				} finally {
					// This is in finally so base disposal still happens if the call above throws.
					base.Dispose(true);
				}
			} else {
				try {
					nj();
				} finally {
					base.Dispose(false);
				}
			}
		}
	}
}
