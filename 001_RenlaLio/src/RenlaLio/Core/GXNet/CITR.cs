/*
 * Handle wrapper with a name getter and iGetShade. iGetShade returns the overload's int and fills
 * three doubles plus origin. Both forward their string with a fixed value, and Dispose calls
 * iDestroy before base disposal.
 */
namespace RenlaLio.Core.GXNet
{
	public partial class CITR : CHANDLE
	{
		
		internal CITR(int iHandle, bool bDestroy) : base(iHandle, bDestroy)
		{
		}
		
		internal CITR(int iHandle) : base(iHandle)
		{
		}
		
		internal CITR() : base()
		{
		}
		
		public void IGetName(ref string name)
		{
			this.IGetName(ref name, 1040);
		}
		
		private void Destruct()
		{
			this.iDestroy();
		}
		
		/// <summary>
		/// inclination, declination and scale pass straight through by ref; 128 follows origin.
		/// </summary>
		public int iGetShade(ref double inclination, ref double declination, ref double scale, ref string origin)
		{
			return this.iGetShade(ref inclination, ref declination, ref scale, ref origin, 128);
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
