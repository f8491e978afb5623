/*
 * Both overloads forward to the overload with an extra trailing integer, passing 1040 after the
 * ref path.
 */
using RenlaLio.Core.GXNetX;

namespace Ixritra.Desktop.GXNetX
{
	public static partial class CARCSYS
	{
		public static void IGetBrowseLoc(CGXNETCore gxNetShared, ref string path)
		{
			IGetBrowseLoc(gxNetShared, ref path, 1040);
		}

		public static void IGetCurrentDoc(CGXNETCore gxNetShared, ref string path)
		{
			IGetCurrentDoc(gxNetShared, ref path, 1040);
		}
	}
}
