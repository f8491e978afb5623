/*
 * Holds two integer constants for a yes/no flag, with NO as 0 and YES as 1.
 */
namespace RenlaLio.Core.GXNetX
{
	public static class VV_LOG_NEGATIVEConstant
	{
		public const int NO = (int)0;
		public const int YES = (int)1;
	}

    
}
