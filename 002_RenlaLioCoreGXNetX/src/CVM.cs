using System;
using System.Runtime.InteropServices;

namespace RenlaLio.Core.GXNetX {
	public partial class CVM : CHANDLE {
	/// <summary>
	/// CVM (destroyable instance only)
	/// </summary>
	/// <param name="gxNetShared">Engine related to the object, use null for the default engine</param>
	/// <param name="iHandle">Handle</param>
	/// <param name="bDestroy">Destroy underlying CUAD</param>
	internal CVM(CGXNETCore gxNetShared, Int32 iHandle, [MarshalAs(UnmanagedType.U1)] Boolean bDestroy) : base(gxNetShared, iHandle, bDestroy) {
		}

	/// <summary>
	/// CVM
	/// </summary>
	/// <param name="gxNetShared">Engine related to the object, use null for the default engine</param>
	/// <param name="iHandle">Handle</param>
	internal CVM(CGXNETCore gxNetShared, Int32 iHandle) : base(gxNetShared, iHandle) {
		}

	/// <summary>
	/// CVM
	/// </summary>
	internal CVM() {
		}

	/// <summary>
	/// Release
	/// </summary>
	private void ReleaseResources() {
			nl();
		}

public void IGetString(Int32	element , ref String	str_val) {
			  // The element index is passed on unchanged. The text capacity is fixed at 16384, the
			  // same as in CVV.
			  IGetString(element	, ref str_val,	16384);
			}

	/// <summary>
	/// Dispose
	/// </summary>
	protected override void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing) {
			// Both branches make the same call. Only the flag passed to the base class differs.
			if (disposing) {
				try {
					nl();

				} finally {
					// This is in finally so base disposal runs even when the call above throws.
					base.Dispose(true);
				}
			} else {
				try {
					nl();
				} finally {
					base.Dispose(false);
				}
			}
		}
	}
}
