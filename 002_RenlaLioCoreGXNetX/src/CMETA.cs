/*
 * Wraps a CHANDLE handle and adds two readers keyed by ph_object that return text through a ref
 * string with a fixed extra int. Dispose runs DestroyNative, then base.Dispose with the same flag
 * from a finally.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RenlaLio.Core.GXNetX
{
	public partial class CMETA : RenlaLio.Core.GXNetX.CHANDLE
	{
		internal CMETA(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int iHandle, [MarshalAs(UnmanagedType.U1)] bool bDestroy)
			: base(gxNetShared, iHandle, bDestroy)
		{
		}

		internal CMETA(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int iHandle)
			: base(gxNetShared, iHandle)
		{
		}

		internal CMETA()
		{
		}

		private void Release()
		{
			DestroyNative();
		}

		/// <summary>
		/// ph_attrib passes unchanged; value gets 16384, while IGetObjName uses 1024.
		/// </summary>
		public void IGetAttribString(int ph_object, int ph_attrib, ref string value)
		{
			IGetAttribString(ph_object, ph_attrib, ref value, 16384);
		}

		public void IGetObjName(int ph_object, ref string name)
		{
			IGetObjName(ph_object, ref name, 1024);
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
