using System;
using System.Runtime.InteropServices;

namespace RenlaLio.Core.GXNetX {
	public partial class CUSERMETA : CHANDLE {
	/// <summary>
	/// CUSERMETA (destroyable instance only)
	/// </summary>
	/// <param name="gxNetShared">Engine related to the object, use null for the default engine</param>
	/// <param name="iHandle">Handle</param>
	/// <param name="bDestroy">Destroy underlying CUAD</param>
	internal CUSERMETA(CGXNETCore gxNetShared, Int32 iHandle, [MarshalAs(UnmanagedType.U1)] Boolean bDestroy) : base(gxNetShared, iHandle, bDestroy) {
		}

	/// <summary>
	/// CUSERMETA
	/// </summary>
	/// <param name="gxNetShared">Engine related to the object, use null for the default engine</param>
	/// <param name="iHandle">Handle</param>
	internal CUSERMETA(CGXNETCore gxNetShared, Int32 iHandle) : base(gxNetShared, iHandle) {
		}

	/// <summary>
	/// CUSERMETA
	/// </summary>
	internal CUSERMETA() {
		}

	/// <summary>
	/// Release
	/// </summary>
	private void ReleaseResources() {
			// Makes the same call that Dispose makes before base disposal.
			nf();
		}

	/// <summary>
	/// Get data creator
	/// </summary>
public void IGetDataCreator(ref String	data_creator) {
			  // Every text getter in this class passes a fixed capacity of 1024 to its sized
			  // overload. The caller never picks the size.
			  IGetDataCreator(ref data_creator,	1024);
			}

	/// <summary>
	/// Get format
	/// </summary>
public void IGetFormat(ref String	format) {
			  IGetFormat(ref format,	1024);
			}

	/// <summary>
	/// Get meta creator
	/// </summary>
public void IGetMetaCreator(ref String	meta_creator) {
			  IGetMetaCreator(ref meta_creator,	1024);
			}

	/// <summary>
	/// Get project
	/// </summary>
public void IGetProject(ref String	project) {
			  IGetProject(ref project,	1024);
			}

	/// <summary>
	/// Get title
	/// </summary>
public void IGetTitle(ref String	title) {
			  IGetTitle(ref title,	1024);
			}

	/// <summary>
	/// Dispose
	/// </summary>
	protected override void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing) {
			// Both branches make the same call. They differ only in the flag handed to the base
			// class.
			if (disposing) {
				try {
					nf();

				} finally {
					// This is kept in finally so base disposal runs even if the call above throws.
					base.Dispose(true);
				}
			} else {
				try {
					nf();
				} finally {
					base.Dispose(false);
				}
			}
		}
	}
}
