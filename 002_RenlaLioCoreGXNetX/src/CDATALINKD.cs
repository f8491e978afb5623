/*
 * Wraps a CHANDLE handle for CDATALINKD. Disposal calls DeleteDATALINKD before CHANDLE's cleanup.
 * A static CreateArcLYRX overload builds an instance from two file paths and fills root_name
 * through a fuller overload.
 */
using System.Runtime.InteropServices;
namespace RenlaLio.Core.GXNetX
{
	public partial class CDATALINKD : RenlaLio.Core.GXNetX.CHANDLE
	{
		internal CDATALINKD(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int iHandle, [MarshalAs(UnmanagedType.U1)] bool bDestroy)
		: base(gxNetShared, iHandle, bDestroy)
		{
		}
		internal CDATALINKD(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int iHandle)
		: base(gxNetShared, iHandle)
		{
		}
		internal CDATALINKD()
		{
		}
		/// <summary>
		/// Forwards to the fuller static CreateArcLYRX with 1024 after root_name and returns its
		/// CDATALINKD as is.
		/// </summary>
		public static RenlaLio.Core.GXNetX.CDATALINKD CreateArcLYRX(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, string arc_lyrx_file, string arc_srylx_file, ref string root_name)
		{
			return RenlaLio.Core.GXNetX.CDATALINKD.CreateArcLYRX(gxNetShared, arc_lyrx_file, arc_srylx_file, ref root_name, 1024);
		}
		private void FreePointer()
		{
			this.DeleteDATALINKD();
		}
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			// DeleteDATALINKD runs for either value of A_0, and the finally keeps base.Dispose
			// running even if the delete throws.
			try
			{
				if (A_0)
				{
					this.DeleteDATALINKD();
				}
				else
				{
					this.DeleteDATALINKD();
				}
			}
			finally
			{
				base.Dispose(A_0);
			}
		}
	}
}
