using System;
using System.Runtime.InteropServices;

namespace RenlaLio.Core.GXNetX {
	public partial class CVOX : CHANDLE {
	/// <summary>
	/// CVOX (destroyable instance only)
	/// </summary>
	/// <param name="gxNetShared">Engine related to the object, use null for the default engine</param>
	/// <param name="iHandle">Handle</param>
	/// <param name="bDestroy">Destroy underlying CUAD</param>
	internal CVOX(CGXNETCore gxNetShared, Int32 iHandle, [MarshalAs(UnmanagedType.U1)] Boolean bDestroy) : base(gxNetShared, iHandle, bDestroy) {
		}

	/// <summary>
	/// CVOX
	/// </summary>
	/// <param name="gxNetShared">Engine related to the object, use null for the default engine</param>
	/// <param name="iHandle">Handle</param>
	internal CVOX(CGXNETCore gxNetShared, Int32 iHandle) : base(gxNetShared, iHandle) {
		}

	/// <summary>
	/// CVOX
	/// </summary>
	internal CVOX() {
		}

	/// <summary>
	/// Release
	/// </summary>
	private void ReleaseResources() {
			nn();
		}

	/// <summary>
	/// Returns cell size values as a string in the CordX.
	/// </summary>
public void IGetCellSizeStrings(ref String	loc_x , ref String	loc_y , ref String	loc_z , double      scale_x , double      scale_y , double      scale_z) {
			  // Each of the three outputs gets its own capacity of 16384, so there are three sizes
			  // rather than one shared buffer. The three scales follow the string arguments.
			  IGetCellSizeStrings(ref loc_x	, 16384	, ref loc_y	, 16384	, ref loc_z	, 16384	, scale_x	, scale_y	, scale_z);
			}

	/// <summary>
	/// Returns the GUID of the multi voxelset in the given voxel file. Internal use only.
	/// </summary>
	/// <param name="gxNetShared">Engine related to the object, use null for the default engine</param>
public static void IGetMultiVoxsetGUID(CGXNETCore gxNetShared, String	voxel_file , ref String	p_uuid_string) {
			  // This is static and needs no instance. The gxNetShared argument is passed on as
			  // given, and the GUID text capacity is fixed at 1024.
			  IGetMultiVoxsetGUID(gxNetShared, voxel_file	, ref p_uuid_string,	1024);
			}

	/// <summary>
	/// Dispose
	/// </summary>
	protected override void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing) {
			// Both branches make the same call. They differ only in the flag given to the base
			// class.
			if (disposing) {
				try {
					nn();

				} finally {
					// This is in finally so the base class is disposed even if the call above
					// throws.
					base.Dispose(true);
				}
			} else {
				try {
					nn();
				} finally {
					base.Dispose(false);
				}
			}
		}
	}
}
