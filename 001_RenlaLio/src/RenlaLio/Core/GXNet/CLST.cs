/*
 * Handle wrapper with three item getters that forward ref strings with fixed values, 16384 or 64.
 * Dispose calls iDestroy before CHANDLE disposal.
 */
namespace RenlaLio.Core.GXNet
{
	public partial class CLST : CHANDLE
	{
		
		private void Destruct()
		{
			this.iDestroy();
		}
		
		public void GtItem(int type, int item, ref string buff)
		{
			this.GtItem(type, item, ref buff, 16384);
		}
		
		/// <summary>
		/// The 64 goes between name and symb, so symb is still returned through ref after the
		/// inserted value.
		/// </summary>
		public void GtSymbItem(int item, ref string name, ref int symb)
		{
			this.GtSymbItem(item, ref name, 64, ref symb);
		}
		
		public void IConvertToCSVString(ref string buff)
		{
			this.IConvertToCSVString(ref buff, 16384);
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
		internal CLST(int iHandle, bool bDestroy) : base(iHandle, bDestroy)
		{
		}
		
		internal CLST(int iHandle) : base(iHandle)
		{
		}
		
		internal CLST() : base()
		{
		}
	}
}
