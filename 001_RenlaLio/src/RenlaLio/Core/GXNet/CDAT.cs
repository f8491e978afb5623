/*
 * Handle wrapper with no methods of its own apart from internal constructors that pass the handle
 * and optional bDestroy flag to CHANDLE, and a Dispose override calling iDestroy first.
 */
namespace RenlaLio.Core.GXNet
{
	public partial class CDAT : CHANDLE
	{
		
		private void Destruct()
		{
			this.iDestroy();
		}
		
		internal CDAT(int iHandle, bool bDestroy) : base(iHandle, bDestroy)
		{
		}
		
		internal CDAT(int iHandle) : base(iHandle)
		{
		}
		
		internal CDAT() : base()
		{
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
