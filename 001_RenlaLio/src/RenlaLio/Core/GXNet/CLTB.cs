/*
 * Handle wrapper for field and record reads. Each getter forwards its ref string with a fixed
 * value: 1024 for field names, 16384 for record strings.
 */
namespace RenlaLio.Core.GXNet
{
	public partial class CLTB : CHANDLE
	{
		
		private void Destruct()
		{
			this.iDestroy();
		}
		
		public void IGetField(int field_num, ref string field)
		{
			this.IGetField(field_num, ref field, 1024);
		}
		
		public void IGetString(int record, int field, ref string token)
		{
			this.IGetString(record, field, ref token, 16384);
		}
		
		/// <summary>
		/// Same shape as IGetString, with record and field forwarded first and 16384 after token.
		/// </summary>
		public void IGetEnglishString(int record, int field, ref string token)
		{
			this.IGetEnglishString(record, field, ref token, 16384);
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
		internal CLTB(int iHandle, bool bDestroy) : base(iHandle, bDestroy)
		{
		}
		
		internal CLTB(int iHandle) : base(iHandle)
		{
		}
		
		internal CLTB() : base()
		{
		}
	}
}
