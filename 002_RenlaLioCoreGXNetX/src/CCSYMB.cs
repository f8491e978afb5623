/*
 * Wraps a CHANDLE handle for CCSYMB. Construction passes the shared core and handle to CHANDLE,
 * and disposal calls DeleteCSYMB before the base cleanup.
 */
using System.Runtime.InteropServices;
namespace RenlaLio.Core.GXNetX
{
	public partial class CCSYMB : RenlaLio.Core.GXNetX.CHANDLE
	{
		internal CCSYMB(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int iHandle, [MarshalAs(UnmanagedType.U1)] bool bDestroy)
		: base(gxNetShared, iHandle, bDestroy)
		{
		}
		internal CCSYMB(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int iHandle)
		: base(gxNetShared, iHandle)
		{
		}
		internal CCSYMB()
		{
		}
		private void FreePointer()
		{
			this.DeleteCSYMB();
		}
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			// DeleteCSYMB runs on both branches, and base.Dispose follows in the finally even on
			// failure.
			try
			{
				if (A_0)
				{
					this.DeleteCSYMB();
				}
				else
				{
					this.DeleteCSYMB();
				}
			}
			finally
			{
				base.Dispose(A_0);
			}
		}
	}
}
