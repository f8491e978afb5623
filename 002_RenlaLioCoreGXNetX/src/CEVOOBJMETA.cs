/*
 * Wraps a CHANDLE handle and adds four getters that return text through a ref string. Each getter
 * forwards to the same-named overload with an extra int fixed at 128. Dispose runs DestroyNative,
 * then calls base.Dispose with the caller's flag inside a finally so it runs even on a throw.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RenlaLio.Core.GXNetX
{
	public partial class CEVOOBJMETA : RenlaLio.Core.GXNetX.CHANDLE
	{
		internal CEVOOBJMETA(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int iHandle, [MarshalAs(UnmanagedType.U1)] bool bDestroy)
			: base(gxNetShared, iHandle, bDestroy)
		{
		}

		internal CEVOOBJMETA(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int iHandle)
			: base(gxNetShared, iHandle)
		{
		}

		internal CEVOOBJMETA()
		{
		}

		private void Release()
		{
			DestroyNative();
		}

		public void iGetWorkspaceId(ref string workspace_id)
		{
			iGetWorkspaceId(ref workspace_id, 128);
		}

		public void iGetObjectId(ref string object_id)
		{
			iGetObjectId(ref object_id, 128);
		}

		public void iGetModifiedAt(ref string modified_at)
		{
			iGetModifiedAt(ref modified_at, 128);
		}

		public void iGetBoundingBox(ref string bounding_box)
		{
			iGetBoundingBox(ref bounding_box, 128);
		}

		/// <summary>
		/// Both branches do the same two steps; only the flag handed to the base differs.
		/// </summary>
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
