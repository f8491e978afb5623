/*
 * Wraps a CHANDLE handle for CCSYMB3D. Constructors pass the shared core and handle through to
 * CHANDLE, and disposal calls DeleteCSYMB3D before the base cleanup.
 */
using System.Runtime.InteropServices;
namespace RenlaLio.Core.GXNetX
{
	public partial class CCSYMB3D : RenlaLio.Core.GXNetX.CHANDLE
	{
		internal CCSYMB3D(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int iHandle, [MarshalAs(UnmanagedType.U1)] bool bDestroy)
		: base(gxNetShared, iHandle, bDestroy)
		{
		}
		internal CCSYMB3D(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int iHandle)
		: base(gxNetShared, iHandle)
		{
		}
		internal CCSYMB3D()
		{
		}
		private void FreePointer()
		{
			this.DeleteCSYMB3D();
		}
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			// DeleteCSYMB3D runs on both branches, and base.Dispose follows in the finally even on
			// failure.
			try
			{
				if (A_0)
				{
					this.DeleteCSYMB3D();
				}
				else
				{
					this.DeleteCSYMB3D();
				}
			}
			finally
			{
				base.Dispose(A_0);
			}
		}
	}
}
