/*
 * Binds an integer handle and a shared CGXNETCore to a CHANDLE-derived object; its three
 * constructors only chain to the matching base constructors.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RenlaLio.Core.GXNetX
{
	public class CGRID3D : RenlaLio.Core.GXNetX.CHANDLE
	{
		internal CGRID3D(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int iHandle, [MarshalAs(UnmanagedType.U1)] bool bDestroy)
			: base(gxNetShared, iHandle, bDestroy)
		{
		}

		internal CGRID3D(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int iHandle)
			: base(gxNetShared, iHandle)
		{
		}

		internal CGRID3D()
		{
		}
	}
}
