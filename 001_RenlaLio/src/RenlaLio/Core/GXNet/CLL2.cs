/*
 * Handle wrapper with no methods of its own apart from internal constructors that pass the handle
 * and optional bDestroy flag to CHANDLE, and a Dispose override calling iDestroy first.
 */
namespace RenlaLio.Core.GXNet
{
	public partial class CLL2 : CHANDLE
	{
		
		private void Destruct()
		{
			this.iDestroy();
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
		internal CLL2(int iHandle, bool bDestroy) : base(iHandle, bDestroy)
		{
		}
		
		internal CLL2(int iHandle) : base(iHandle)
		{
		}
		
		internal CLL2() : base()
		{
		}
	}
}
