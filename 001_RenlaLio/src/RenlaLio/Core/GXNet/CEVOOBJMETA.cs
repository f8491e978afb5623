/*
 * Handle wrapper whose four getters each take one ref string and forward it, followed by 128, to
 * the matching overload. The same value is used for workspace id, object id, modified time and
 * bounding box. Dispose calls iDestroy and then hands off to CHANDLE.
 */
namespace RenlaLio.Core.GXNet
{
	public partial class CEVOOBJMETA : CHANDLE
	{
		
		private void Destruct()
		{
			this.iDestroy();
		}
		
		/// <summary>
		/// Lower-case i-prefixed void methods; all four follow this same one-line pattern.
		/// </summary>
		public void iGetWorkspaceId(ref string workspace_id)
		{
			this.iGetWorkspaceId(ref workspace_id, 128);
		}
		
		public void iGetObjectId(ref string object_id)
		{
			this.iGetObjectId(ref object_id, 128);
		}
		
		public void iGetModifiedAt(ref string modified_at)
		{
			this.iGetModifiedAt(ref modified_at, 128);
		}
		
		public void iGetBoundingBox(ref string bounding_box)
		{
			this.iGetBoundingBox(ref bounding_box, 128);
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
		internal CEVOOBJMETA(int iHandle, bool bDestroy) : base(iHandle, bDestroy)
		{
		}
		
		internal CEVOOBJMETA(int iHandle) : base(iHandle)
		{
		}
		
		internal CEVOOBJMETA() : base()
		{
		}
	}
}
