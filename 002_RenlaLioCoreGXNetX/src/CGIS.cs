/*
 * Wraps a CHANDLE handle and adds two calls that return a file name through a ref string, each
 * with an extra int fixed at 1040. Dispose runs DestroyNative, then base.Dispose with the same
 * flag from a finally.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RenlaLio.Core.GXNetX
{
	public partial class CGIS : RenlaLio.Core.GXNetX.CHANDLE
	{
		internal CGIS(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int iHandle, [MarshalAs(UnmanagedType.U1)] bool bDestroy)
			: base(gxNetShared, iHandle, bDestroy)
		{
		}

		internal CGIS(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int iHandle)
			: base(gxNetShared, iHandle)
		{
		}

		internal CGIS()
		{
		}

		private void Release()
		{
			DestroyNative();
		}

		public void IGetFileName(ref string name)
		{
			IGetFileName(ref name, 1040);
		}

		/// <summary>
		/// Static, so gxNetShared is passed explicitly; 1040 goes right after file, and ipj follows
		/// it unchanged.
		/// </summary>
		public static void IScanMIRasterTabFile(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, string tab, ref string file, RenlaLio.Core.GXNetX.CIPJ ipj)
		{
			IScanMIRasterTabFile(gxNetShared, tab, ref file, 1040, ipj);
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
