/*
 * Non-partial CHANDLE subclass with only internal constructors; it keeps the base Dispose
 * behaviour.
 */
namespace RenlaLio.Core.GXNet
{
	public class CE3DV : CHANDLE
	{
		
		internal CE3DV(int iHandle, bool bDestroy) : base(iHandle, bDestroy)
		{
		}
		
		internal CE3DV(int iHandle) : base(iHandle)
		{
		}
		
		internal CE3DV() : base()
		{
		}
	}
}
