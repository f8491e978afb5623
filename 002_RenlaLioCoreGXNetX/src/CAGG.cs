/*
 * Wraps a CHANDLE handle for CAGG. On disposal it deletes the underlying object with DeleteAGG,
 * then lets CHANDLE finish. ILayerPIC offers a form that fills in the trailing 1040.
 */
using System.Runtime.InteropServices;
namespace RenlaLio.Core.GXNetX
{
	public partial class CAGG : RenlaLio.Core.GXNetX.CHANDLE
	{

		internal CAGG(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int iHandle, [MarshalAs(UnmanagedType.U1)] bool bDestroy)
		: base(gxNetShared, iHandle, bDestroy)
		{
		
		}
	
		internal CAGG(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int iHandle)
		: base(gxNetShared, iHandle)
		{

		}

		internal CAGG()
		{
		}

		private void FreePointer()
		{
			this.DeleteAGG();
		}
		public void ILayerPIC(int pic, ref string name)
		{
			this.ILayerPIC(pic, ref name, 1040);
		}
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			// DeleteAGG runs whichever way A_0 is set, and the finally still reaches base.Dispose
			// if it throws.
			try
			{
				if (A_0)
				{
					this.DeleteAGG();
				}
				else
				{
					this.DeleteAGG();
				}
			}
			finally
			{
				base.Dispose(A_0);
			}
			
		}

	}

}
