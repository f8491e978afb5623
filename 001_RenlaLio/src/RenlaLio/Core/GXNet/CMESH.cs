/*
 * Non-partial CHANDLE subclass with internal constructors only; it uses the base class disposal.
 */
namespace RenlaLio.Core.GXNet
{
	public class CMESH : CHANDLE
	{
		
		internal CMESH(int iHandle, bool bDestroy) : base(iHandle, bDestroy)
		{
		}
		
		internal CMESH(int iHandle) : base(iHandle)
		{
		}
		
		internal CMESH() : base()
		{
		}
	}
}
