using System;
using System.Runtime.InteropServices;

namespace RenlaLio.Core.GXNetX {
	public partial class CTPAT : CHANDLE {
	/// <summary>
	/// CTPAT (destroyable instance only)
	/// </summary>
	/// <param name="gxNetShared">Engine related to the object, use null for the default engine</param>
	/// <param name="iHandle">Handle</param>
	/// <param name="bDestroy">Destroy underlying CUAD</param>
	internal CTPAT(CGXNETCore gxNetShared, Int32 iHandle, [MarshalAs(UnmanagedType.U1)] Boolean bDestroy) : base(gxNetShared, iHandle, bDestroy) {
		}

	/// <summary>
	/// CTPAT
	/// </summary>
	/// <param name="gxNetShared">Engine related to the object, use null for the default engine</param>
	/// <param name="iHandle">Handle</param>
	internal CTPAT(CGXNETCore gxNetShared, Int32 iHandle) : base(gxNetShared, iHandle) {
		}

	/// <summary>
	/// CTPAT
	/// </summary>
	internal CTPAT() {
		}

	/// <summary>
	/// Release
	/// </summary>
	private void ReleaseResources() {
			// Makes the same single call that Dispose makes before it hands off to the base class.
			na();
		}

/// <summary>
/// Fills the three text outputs through the sized overload with fixed capacities: code 21, label
/// 32, descr 128. The color is passed through by reference.
/// </summary>
public void IGetSolidPattern(Int32	index , ref String	code , ref String	label , ref String	descr , ref System.Int32       color) {
			  IGetSolidPattern(index	, ref code,	21, ref label,	32, ref descr,	128, ref color);
			}

	/// <summary>
	/// Dispose
	/// </summary>
	protected override void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing) {
			// Both branches make the same call. They differ only in the flag passed to the base
			// class.
			if (disposing) {
				try {
					na();

				} finally {
					// This sits in finally so the base class is disposed even when the call above
					// throws.
					base.Dispose(true);
				}
			} else {
				try {
					na();
				} finally {
					base.Dispose(false);
				}
			}
		}
	}
}
