/*
 * Handle wrapper whose six methods forward ref strings with fixed values. IDuplicateView uses
 * 2080, the name getters 128 or 1040, and the two unpack methods 16384 for errors. Dispose calls
 * iDestroy before base disposal.
 */
namespace RenlaLio.Core.GXNet
{
	public partial class CMAP : CHANDLE
	{
		
		private void Destruct()
		{
			this.iDestroy();
		}
		
		/// <summary>
		/// 2080 is inserted between n_view and copy, so copy keeps its value but moves one position
		/// later.
		/// </summary>
		public void IDuplicateView(string view, ref string n_view, int copy)
		{
			this.IDuplicateView(view, ref n_view, 2080, copy);
		}
		
		public void IGetClassName(string cl, ref string name)
		{
			this.IGetClassName(cl, ref name, 128);
		}
		
		public void IGetFileName(ref string name)
		{
			this.IGetFileName(ref name, 1040);
		}
		
		public void IGetMapName(ref string name)
		{
			this.IGetMapName(ref name, 1040);
		}
		
		public void IUnPackFilesEx(int force, ref string errors)
		{
			this.IUnPackFilesEx(force, ref errors, 16384);
		}
		
		/// <summary>
		/// Same as IUnPackFilesEx with dir added before errors.
		/// </summary>
		public void IUnPackFilesToFolder(int force, string dir, ref string errors)
		{
			this.IUnPackFilesToFolder(force, dir, ref errors, 16384);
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
		internal CMAP(int iHandle, bool bDestroy) : base(iHandle, bDestroy)
		{
		}
		
		internal CMAP(int iHandle) : base(iHandle)
		{
		}
		
		internal CMAP() : base()
		{
		}
	}
}
