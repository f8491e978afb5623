/*
 * Handle wrapper whose only members are internal constructors, which pass the handle and optional
 * bDestroy flag to CHANDLE, and a Dispose override that calls iDestroy before base disposal.
 */
namespace RenlaLio.Core.GXNet
{
	public partial class CCSYMB3D : CHANDLE
	{
		
		private void Destruct()
		{
			this.iDestroy();
		}
		
		internal CCSYMB3D(int iHandle, bool bDestroy) : base(iHandle, bDestroy)
		{
		}
		
		internal CCSYMB3D(int iHandle) : base(iHandle)
		{
		}
		
		internal CCSYMB3D() : base()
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
