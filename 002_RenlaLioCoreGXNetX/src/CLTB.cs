/*
 * Wraps a CHANDLE handle and adds three field and string readers that return text through a ref
 * string with a fixed extra int. Dispose runs DestroyNative and then base.Dispose with the same
 * flag from a finally.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RenlaLio.Core.GXNetX
{
	public partial class CLTB : RenlaLio.Core.GXNetX.CHANDLE
	{
		internal CLTB(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int iHandle, [MarshalAs(UnmanagedType.U1)] bool bDestroy)
			: base(gxNetShared, iHandle, bDestroy)
		{
		}

		internal CLTB(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int iHandle)
			: base(gxNetShared, iHandle)
		{
		}

		internal CLTB()
		{
		}

		private void Release()
		{
			DestroyNative();
		}

		/// <summary>
		/// Uses 1024, smaller than the 16384 that IGetString and IGetEnglishString pass.
		/// </summary>
		public void IGetField(int field_num, ref string field)
		{
			IGetField(field_num, ref field, 1024);
		}

		public void IGetString(int record, int field, ref string token)
		{
			// record and field pass unchanged; token gets 16384.
			IGetString(record, field, ref token, 16384);
		}

		public void IGetEnglishString(int record, int field, ref string token)
		{
			IGetEnglishString(record, field, ref token, 16384);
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
