/*
 * Wraps a CHANDLE handle and adds two calls that return text through a ref string with a fixed
 * extra int. Dispose runs DestroyNative and then base.Dispose with the same flag from a finally.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RenlaLio.Core.GXNetX
{
	public partial class CITR : RenlaLio.Core.GXNetX.CHANDLE
	{
		internal CITR(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int iHandle, [MarshalAs(UnmanagedType.U1)] bool bDestroy)
			: base(gxNetShared, iHandle, bDestroy)
		{
		}

		internal CITR(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int iHandle)
			: base(gxNetShared, iHandle)
		{
		}

		internal CITR()
		{
		}

		public void IGetName(ref string name)
		{
			IGetName(ref name, 1040);
		}

		private void Release()
		{
			DestroyNative();
		}

		/// <summary>
		/// Returns the extended overload's int; inclination, declination and scale pass by ref
		/// untouched, and only origin gets 128.
		/// </summary>
		public int iGetShade(ref double inclination, ref double declination, ref double scale, ref string origin)
		{
			return iGetShade(ref inclination, ref declination, ref scale, ref origin, 128);
		}

		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				try
				{
					DestroyNative();
					return;
				}
				finally
				{
					base.Dispose(true);
				}
			}
			try
			{
				DestroyNative();
			}
			finally
			{
				base.Dispose(false);
			}
		}
	}
}
