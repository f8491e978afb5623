/*
 * Wraps a CHANDLE handle and adds one shortcut, GetRectName, which forwards rect and a ref string
 * with 16384 appended. Dispose runs DestroyNative, then base.Dispose with the same flag from a
 * finally.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RenlaLio.Core.GXNetX
{
	public partial class CLAYOUT : RenlaLio.Core.GXNetX.CHANDLE
	{
		internal CLAYOUT(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int iHandle, [MarshalAs(UnmanagedType.U1)] bool bDestroy)
			: base(gxNetShared, iHandle, bDestroy)
		{
		}

		internal CLAYOUT(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int iHandle)
			: base(gxNetShared, iHandle)
		{
		}

		internal CLAYOUT()
		{
		}

		private void Release()
		{
			DestroyNative();
		}

		public void GetRectName(int rect, ref string name)
		{
			GetRectName(rect, ref name, 16384);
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
