/*
 * Binds an integer handle and a shared CGXNETCore to a CHANDLE-derived object that adds just
 * disposal. DestroyNative runs before base.Dispose, which sits in a finally and receives the same
 * flag, so it runs even if DestroyNative throws.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RenlaLio.Core.GXNetX
{
	public partial class CIGRF : RenlaLio.Core.GXNetX.CHANDLE
	{
		internal CIGRF(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int iHandle, [MarshalAs(UnmanagedType.U1)] bool bDestroy)
			: base(gxNetShared, iHandle, bDestroy)
		{
		}

		internal CIGRF(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int iHandle)
			: base(gxNetShared, iHandle)
		{
		}

		internal CIGRF()
		{
		}

		private void Release()
		{
			DestroyNative();
		}

		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				try
				{
					DestroyNative();
					return;
				}
				finally
				{
					base.Dispose(true);
				}
			}
			try
			{
				DestroyNative();
			}
			finally
			{
				base.Dispose(false);
			}
		}
	}
}
