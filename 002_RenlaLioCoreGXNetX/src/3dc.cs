/*
 * Wraps three handle types, C3DC, C3DN and C3DV, around CHANDLE, each built from a shared
 * CGXNETCore and an integer handle that go straight to the base constructor. C3DC adds nothing
 * beyond its constructors. C3DN runs Delete3DN before handing disposal to CHANDLE. C3DN and C3DV
 * add shorter overloads that call fuller ones, supplying fixed integers after their ref string
 * arguments.
 */
using System.Runtime.InteropServices;
namespace RenlaLio.Core.GXNetX
{
	public class C3DC : RenlaLio.Core.GXNetX.CHANDLE
	{
		internal C3DC(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int iHandle, [MarshalAs(UnmanagedType.U1)] bool bDestroy)
		: base(gxNetShared, iHandle, bDestroy)
		{
		}
		internal C3DC(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int iHandle)
		: base(gxNetShared, iHandle)
		{
		}
		internal C3DC()
		{
		}
	}
	public partial class C3DN : RenlaLio.Core.GXNetX.CHANDLE
	{
		internal C3DN(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int iHandle, [MarshalAs(UnmanagedType.U1)] bool bDestroy)
		: base(gxNetShared, iHandle, bDestroy)
		{
		}
		internal C3DN(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int iHandle)
		: base(gxNetShared, iHandle)
		{
		}
		internal C3DN()
		{
		}
		private void FreePointer()
		{
			this.Delete3DN();
		}
		public void IGetAxisFont(ref string font)
		{
			// Calls the fuller overload with the fixed value 1024 after font.
			this.IGetAxisFont(ref font, 1024);
		}
		public void IGetRenderControls(ref int box, ref int axis, ref string label_x, ref string label_y, ref string label_z)
		{
			// Each of the three label strings is followed by the same fixed value 1024 in the
			// forwarded call.
			this.IGetRenderControls(ref box, ref axis, ref label_x, 1024, ref label_y, 1024, ref label_z, 1024);
		}
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			// Delete3DN runs for either value of A_0, and the finally block makes base.Dispose run
			// even if the delete throws.
			try
			{
				if (A_0)
				{
					this.Delete3DN();
				}
				else
				{
					this.Delete3DN();
				}
			}
			finally
			{
				base.Dispose(A_0);
			}
		}
	}
	public partial class C3DV : RenlaLio.Core.GXNetX.CHANDLE
	{
		internal C3DV(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int iHandle, [MarshalAs(UnmanagedType.U1)] bool bDestroy)
		: base(gxNetShared, iHandle, bDestroy)
		{
		}
		internal C3DV(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int iHandle)
		: base(gxNetShared, iHandle)
		{
		}
		internal C3DV()
		{
		}
		public void ICopyToMAP(RenlaLio.Core.GXNetX.CMAP map, string mview, double min_x, double min_y, double max_x, double max_y, int force_overwrite, ref string new_view, ref string problem_files)
		{
			// The two strings get different fixed values here: 1040 after new_view and 16384 after
			// problem_files.
			this.ICopyToMAP(map, mview, min_x, min_y, max_x, max_y, force_overwrite, ref new_view, 1040, ref problem_files, 16384);
		}
	}
}
