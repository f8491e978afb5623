/*
 * Handle wrapper with one getter, GetRectName, which forwards rect and name plus 16384. Dispose
 * runs iDestroy first and then calls base disposal under finally.
 */
namespace RenlaLio.Core.GXNet
{
	public partial class CLAYOUT : CHANDLE
	{
		
		private void Destruct()
		{
			this.iDestroy();
		}
		
		public void GetRectName(int rect, ref string name)
		{
			this.GetRectName(rect, ref name, 16384);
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
		internal CLAYOUT(int iHandle, bool bDestroy) : base(iHandle, bDestroy)
		{
		}
		
		internal CLAYOUT(int iHandle) : base(iHandle)
		{
		}
		
		internal CLAYOUT() : base()
		{
		}
	}
}
