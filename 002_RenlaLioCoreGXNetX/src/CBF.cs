/*
 * Wraps a CHANDLE handle for CBF. On disposal it calls DeleteBF before CHANDLE's own cleanup. Two
 * string readers forward to fuller overloads with a fixed final integer.
 */
using System.Runtime.InteropServices;
namespace RenlaLio.Core.GXNetX
{
	public partial class CBF : RenlaLio.Core.GXNetX.CHANDLE
	{
		internal CBF(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int iHandle, [MarshalAs(UnmanagedType.U1)] bool bDestroy)
		: base(gxNetShared, iHandle, bDestroy)
		{
		}
		internal CBF(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int iHandle)
		: base(gxNetShared, iHandle)
		{
		}
		internal CBF()
		{
		}
		private void FreePointer()
		{
			this.DeleteBF();
		}
		public void IReadBinaryString(int bytes, int encoding, ref string data)
		{
			// Both readers pass 16384 as the last argument to the fuller overload.
			this.IReadBinaryString(bytes, encoding, ref data, 16384);
		}
		public void IReadString(int type, ref string data)
		{
			this.IReadString(type, ref data, 16384);
		}
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			// DeleteBF runs for either value of A_0, and the finally keeps base.Dispose running if
			// it throws.
			try
			{
				if (A_0)
				{
					this.DeleteBF();
				}
				else
				{
					this.DeleteBF();
				}
			}
			finally
			{
				base.Dispose(A_0);
			}
		}
	}
}
