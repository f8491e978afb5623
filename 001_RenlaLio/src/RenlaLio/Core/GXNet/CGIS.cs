/*
 * Handle wrapper with two file-name getters, instance IGetFileName and static
 * IScanMIRasterTabFile, both forwarding with 1040 after the ref string.
 */
namespace RenlaLio.Core.GXNet
{
	public partial class CGIS : CHANDLE
	{
		
		private void Destruct()
		{
			this.iDestroy();
		}
		
		public void IGetFileName(ref string name)
		{
			this.IGetFileName(ref name, 1040);
		}
		
		/// <summary>
		/// Static: the 1040 sits between file and ipj, so the overload's order differs from this
		/// signature.
		/// </summary>
		public static void IScanMIRasterTabFile(string tab, ref string file, CIPJ ipj)
		{
			CGIS.IScanMIRasterTabFile(tab, ref file, 1040, ipj);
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
		internal CGIS(int iHandle, bool bDestroy) : base(iHandle, bDestroy)
		{
		}
		
		internal CGIS(int iHandle) : base(iHandle)
		{
		}
		
		internal CGIS() : base()
		{
		}
	}
}
