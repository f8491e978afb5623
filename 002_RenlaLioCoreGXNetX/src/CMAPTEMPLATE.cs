/*
 * Wraps a CHANDLE handle and adds two getters that return a path through a ref string, each
 * passing 1040 as the extra int. Dispose runs DestroyNative, then base.Dispose with the same flag
 * from a finally, so a throw does not skip it.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RenlaLio.Core.GXNetX
{
	public partial class CMAPTEMPLATE : RenlaLio.Core.GXNetX.CHANDLE
	{
		internal CMAPTEMPLATE(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int iHandle, [MarshalAs(UnmanagedType.U1)] bool bDestroy)
			: base(gxNetShared, iHandle, bDestroy)
		{
		}

		internal CMAPTEMPLATE(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int iHandle)
			: base(gxNetShared, iHandle)
		{
		}

		internal CMAPTEMPLATE()
		{
		}

		public void GetTmpCopy(ref string tmp)
		{
			GetTmpCopy(ref tmp, 1040);
		}

		private void Release()
		{
			DestroyNative();
		}

		public void GetFileName(ref string name)
		{
			GetFileName(ref name, 1040);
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
