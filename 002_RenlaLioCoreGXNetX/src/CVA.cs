using System;
using System.Runtime.InteropServices;

namespace RenlaLio.Core.GXNetX {
	public partial class CVA : CHANDLE {
	/// <summary>
	/// CVA (destroyable instance only)
	/// </summary>
	/// <param name="gxNetShared">Engine related to the object, use null for the default engine</param>
	/// <param name="iHandle">Handle</param>
	/// <param name="bDestroy">Destroy underlying CUAD</param>
	internal CVA(CGXNETCore gxNetShared, Int32 iHandle, [MarshalAs(UnmanagedType.U1)] Boolean bDestroy) : base(gxNetShared, iHandle, bDestroy) {
		}

	/// <summary>
	/// CVA
	/// </summary>
	/// <param name="gxNetShared">Engine related to the object, use null for the default engine</param>
	/// <param name="iHandle">Handle</param>
	internal CVA(CGXNETCore gxNetShared, Int32 iHandle) : base(gxNetShared, iHandle) {
		}

	/// <summary>
	/// CVA
	/// </summary>
	internal CVA() {
		}

	/// <summary>
	/// Release
	/// </summary>
	private void ReleaseResources() {
			// Makes the same call that Dispose makes before base disposal.
			nh();
		}

	/// <summary>
	/// Get cell value as a string.
	/// </summary>
public void IGetString(Int32	row , Int32	col , ref String	str_val) {
			  // Row and col are passed on unchanged. The capacity for the cell text is fixed at
			  // 16384.
			  IGetString(row	, col	, ref str_val,	16384);
			}

	/// <summary>
	/// Dispose
	/// </summary>
	protected override void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing) {
			// Both branches make the same call. They differ only in the flag given to the base
			// class.
			if (disposing) {
				try {
					nh();

				} finally {
					// This is in finally so the base class is disposed even when the call above
					// throws.
					base.Dispose(true);
				}
			} else {
				try {
					nh();
				} finally {
					base.Dispose(false);
				}
			}
		}
	}
}
