/*
 * Non-partial CHANDLE subclass offering only internal constructors; disposal is left to the base
 * class.
 */
namespace RenlaLio.Core.GXNet
{
	public class CGRID3D : CHANDLE
	{
		
		internal CGRID3D(int iHandle, bool bDestroy) : base(iHandle, bDestroy)
		{
		}
		
		internal CGRID3D(int iHandle) : base(iHandle)
		{
		}
		
		internal CGRID3D() : base()
		{
		}
	}
}
