/*
 * Handle wrapper with a static file check and a path getter. Each forwards its ref string with a
 * fixed value, 1024 or 1040, and Dispose calls iDestroy before base disposal.
 */
namespace RenlaLio.Core.GXNet
{
	public partial class CIMG : CHANDLE
	{
		
		private void Destruct()
		{
			this.iDestroy();
		}
		
		/// <summary>
		/// Static; returns the overload's int result unchanged, with err_msg filled through ref.
		/// </summary>
		public static int iIsValidIMGFileEx(string file, ref string err_msg)
		{
			return CIMG.iIsValidIMGFileEx(file, ref err_msg, 1024);
		}
		
		public void IGetShadowGridPath(ref string path)
		{
			this.IGetShadowGridPath(ref path, 1040);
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
		internal CIMG(int iHandle, bool bDestroy) : base(iHandle, bDestroy)
		{
		}
		
		internal CIMG(int iHandle) : base(iHandle)
		{
		}
		
		internal CIMG() : base()
		{
		}
	}
}
