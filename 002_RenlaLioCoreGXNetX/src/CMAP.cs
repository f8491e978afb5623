/*
 * Wraps a CHANDLE handle and adds shortcuts that return text through a ref string, each forwarding
 * to the same-named overload with a fixed int placed right after that string. Dispose runs
 * DestroyNative, then base.Dispose with the same flag from a finally.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RenlaLio.Core.GXNetX
{
	public partial class CMAP : RenlaLio.Core.GXNetX.CHANDLE
	{
		internal CMAP(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int iHandle, [MarshalAs(UnmanagedType.U1)] bool bDestroy)
			: base(gxNetShared, iHandle, bDestroy)
		{
		}

		internal CMAP(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int iHandle)
			: base(gxNetShared, iHandle)
		{
		}

		internal CMAP()
		{
		}

		private void Release()
		{
			DestroyNative();
		}

		/// <summary>
		/// n_view gets 2080, twice the 1040 used for the file and map name getters, and copy comes
		/// after it.
		/// </summary>
		public void IDuplicateView(string view, ref string n_view, int copy)
		{
			IDuplicateView(view, ref n_view, 2080, copy);
		}

		public void IGetClassName(string cl, ref string name)
		{
			IGetClassName(cl, ref name, 128);
		}

		public void IGetFileName(ref string name)
		{
			IGetFileName(ref name, 1040);
		}

		public void IGetMapName(ref string name)
		{
			IGetMapName(ref name, 1040);
		}

		/// <summary>
		/// force passes unchanged; errors gets 16384.
		/// </summary>
		public void IUnPackFilesEx(int force, ref string errors)
		{
			IUnPackFilesEx(force, ref errors, 16384);
		}

		/// <summary>
		/// dir sits between force and errors, and only errors gets 16384.
		/// </summary>
		public void IUnPackFilesToFolder(int force, string dir, ref string errors)
		{
			IUnPackFilesToFolder(force, dir, ref errors, 16384);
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
