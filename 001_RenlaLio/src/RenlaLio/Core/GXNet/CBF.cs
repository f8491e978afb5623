/*
 * Wraps a CHANDLE handle. Three internal constructors hand the handle, and optionally a bDestroy
 * flag, to the base. The two read methods forward with a fixed 16384 argument, and Dispose calls
 * iDestroy before the base disposal.
 */
namespace RenlaLio.Core.GXNet
{
	public partial class CBF : CHANDLE
	{
		
		private void Destruct()
		{
			this.iDestroy();
		}
		
		internal CBF(int iHandle, bool bDestroy) : base(iHandle, bDestroy)
		{
		}
		
		internal CBF(int iHandle) : base(iHandle)
		{
		}
		
		internal CBF() : base()
		{
		}
		
		public void IReadBinaryString(int bytes, int encoding, ref string data)
		{
			this.IReadBinaryString(bytes, encoding, ref data, 16384);
		}
		
		public void IReadString(int type, ref string data)
		{
			this.IReadString(type, ref data, 16384);
		}
		
		

		protected override void Dispose(bool A_0)
		{
			if (A_0)
			{
				try
				{
					this.iDestroy();
					return;
				}
				finally
				{
					base.Dispose(true);
				}
			}
			try
			{
				this.iDestroy();
			}
			finally
			{
				base.Dispose(false);
			}
		}
	}
}
