/*
 * Shorter CARCMAP overloads that each forward to the full overload, supplying 1040 as the trailing
 * integer after the ref strings.
 */
using RenlaLio.Core.GXNetX;

namespace Ixritra.Desktop.GXNetX
{
	public static partial class CARCMAP
	{
		public static void GetCurrentDocumentInfo(CGXNETCore gxNetShared, ref string mxd, ref string layer, ref string map)
		{
			GetCurrentDocumentInfo(gxNetShared, ref mxd, ref layer, ref map, 1040);
		}

		public static void GetSelectedLayerInfo(CGXNETCore gxNetShared, int layer_number, ref string layer, ref string map)
		{
			GetSelectedLayerInfo(gxNetShared, layer_number, ref layer, ref map, 1040);
		}
	}
}
