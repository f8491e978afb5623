/*
 * Handle wrapper with two path getters, GetTmpCopy and GetFileName, each forwarding its ref string
 * with 1040. Dispose calls iDestroy, then base disposal.
 */
namespace RenlaLio.Core.GXNet
{
	public partial class CMAPTEMPLATE : CHANDLE
	{
		
		private void Destruct()
		{
			this.iDestroy();
		}
		
		public void GetTmpCopy(ref string tmp)
		{
			this.GetTmpCopy(ref tmp, 1040);
		}
		
		public void GetFileName(ref string name)
		{
			this.GetFileName(ref name, 1040);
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
		internal CMAPTEMPLATE(int iHandle, bool bDestroy) : base(iHandle, bDestroy)
		{
		}
		
		internal CMAPTEMPLATE(int iHandle) : base(iHandle)
		{
		}
		
		internal CMAPTEMPLATE() : base()
		{
		}
	}
}
