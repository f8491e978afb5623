/*
 * CDCOL forwards its constructors to CHANDLE and adds a GetLayerInfo overload that supplies 1040
 * after layer_name.
 */
using RenlaLio.Core.GXNetX;

namespace Ixritra.Desktop.GXNetX
{
	public partial class CDCOL : CHANDLE
	{
		internal CDCOL(CGXNETCore gxNetShared, int iHandle, bool bDestroy)
			: base(gxNetShared, iHandle, bDestroy)
		{
		}

		internal CDCOL(CGXNETCore gxNetShared, int iHandle)
			: base(gxNetShared, iHandle)
		{
		}

		/// <summary>
		/// Leaves all setup to the parameterless base constructor.
		/// </summary>
		internal CDCOL()
		{
		}

		public void GetLayerInfo(int index, CITR itr, ref string layer_name)
		{
			GetLayerInfo(index, itr, ref layer_name, 1040);
		}
	}
}
