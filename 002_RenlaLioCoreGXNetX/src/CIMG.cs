/*
 * Wraps a CHANDLE handle and adds two string-returning shortcuts that forward to overloads with
 * one more int argument. Dispose runs DestroyNative, then base.Dispose with the same flag from a
 * finally.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RenlaLio.Core.GXNetX
{
	public partial class CIMG : RenlaLio.Core.GXNetX.CHANDLE
	{
		internal CIMG(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int iHandle, [MarshalAs(UnmanagedType.U1)] bool bDestroy)
			: base(gxNetShared, iHandle, bDestroy)
		{
		}

		internal CIMG(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int iHandle)
			: base(gxNetShared, iHandle)
		{
		}

		internal CIMG()
		{
		}

		private void Release()
		{
			DestroyNative();
		}

		/// <summary>
		/// Static, so gxNetShared is passed explicitly; returns the extended overload's int
		/// unchanged, with err_msg followed by 1024.
		/// </summary>
		public static int iIsValidIMGFileEx(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, string file, ref string err_msg)
		{
			return iIsValidIMGFileEx(gxNetShared, file, ref err_msg, 1024);
		}

		/// <summary>
		/// Passes 1040 after path.
		/// </summary>
		public void IGetShadowGridPath(ref string path)
		{
			IGetShadowGridPath(ref path, 1040);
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
