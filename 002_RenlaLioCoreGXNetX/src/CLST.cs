/*
 * Wraps a CHANDLE handle and adds three shortcuts that return text through a ref string, each
 * forwarding with a fixed extra int. Dispose runs DestroyNative, then base.Dispose with the same
 * flag from a finally.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RenlaLio.Core.GXNetX
{
	public partial class CLST : RenlaLio.Core.GXNetX.CHANDLE
	{
		internal CLST(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int iHandle, [MarshalAs(UnmanagedType.U1)] bool bDestroy)
			: base(gxNetShared, iHandle, bDestroy)
		{
		}

		internal CLST(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int iHandle)
			: base(gxNetShared, iHandle)
		{
		}

		internal CLST()
		{
		}

		private void Release()
		{
			DestroyNative();
		}

		/// <summary>
		/// type and item pass unchanged; buff gets 16384.
		/// </summary>
		public void GtItem(int type, int item, ref string buff)
		{
			GtItem(type, item, ref buff, 16384);
		}

		/// <summary>
		/// The 64 is inserted right after name, before symb, so argument order differs from this
		/// shortcut's own signature.
		/// </summary>
		public void GtSymbItem(int item, ref string name, ref int symb)
		{
			GtSymbItem(item, ref name, 64, ref symb);
		}

		public void IConvertToCSVString(ref string buff)
		{
			IConvertToCSVString(ref buff, 16384);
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
