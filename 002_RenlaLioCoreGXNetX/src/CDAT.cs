/*
 * Wraps a CHANDLE handle for CDAT. Constructors pass through to CHANDLE, and disposal calls
 * DeleteDAT before the base cleanup.
 */
using System.Runtime.InteropServices;
namespace RenlaLio.Core.GXNetX
{
	public partial class CDAT : RenlaLio.Core.GXNetX.CHANDLE
	{
		internal CDAT(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int iHandle, [MarshalAs(UnmanagedType.U1)] bool bDestroy)
		: base(gxNetShared, iHandle, bDestroy)
		{
		}
		internal CDAT(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int iHandle)
		: base(gxNetShared, iHandle)
		{
		}
		internal CDAT()
		{
		}
		private void FreePointer()
		{
			this.DeleteDAT();
		}
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			// DeleteDAT runs for either value of A_0, and the finally still calls base.Dispose if
			// it throws.
			try
			{
				if (A_0)
				{
					this.DeleteDAT();
				}
				else
				{
					this.DeleteDAT();
				}
			}
			finally
			{
				base.Dispose(A_0);
			}
		}
	}
}
