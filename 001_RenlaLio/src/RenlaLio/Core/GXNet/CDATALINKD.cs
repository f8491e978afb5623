/*
 * Handle wrapper with internal constructors, a Dispose override that runs iDestroy before base
 * disposal, and one static factory.
 */
namespace RenlaLio.Core.GXNet
{
	public partial class CDATALINKD : CHANDLE
	{
		
		private void Destruct()
		{
			this.iDestroy();
		}
		
		internal CDATALINKD(int iHandle, bool bDestroy) : base(iHandle, bDestroy)
		{
		}
		
		internal CDATALINKD(int iHandle) : base(iHandle)
		{
		}
		
		internal CDATALINKD() : base()
		{
		}
		
		/// <summary>
		/// Static, so no instance is needed; it returns whatever object the four-argument overload
		/// produces, adding 1024 after root_name.
		/// </summary>
		public static CDATALINKD CreateArcLYRX(string arc_lyrx_file, string arc_srylx_file, ref string root_name)
		{
			return CDATALINKD.CreateArcLYRX(arc_lyrx_file, arc_srylx_file, ref root_name, 1024);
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
