/*
 * Binds an integer handle and a shared CGXNETCore to a CHANDLE-derived object; its three
 * constructors only chain to the matching base constructors.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RenlaLio.Core.GXNetX
{
	public class CE3DV : RenlaLio.Core.GXNetX.CHANDLE
	{
		internal CE3DV(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int iHandle, [MarshalAs(UnmanagedType.U1)] bool bDestroy)
			: base(gxNetShared, iHandle, bDestroy)
		{
		}

		internal CE3DV(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int iHandle)
			: base(gxNetShared, iHandle)
		{
		}

		internal CE3DV()
		{
		}
	}
}
