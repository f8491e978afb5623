/*
 * Forwards IImportBIN3 to the fuller overload, adding 16384 right after the ref line argument.
 */
using RenlaLio.Core.GXNetX;

namespace Ixritra.Desktop.GXNetX
{
	public static partial class CDU
	{
		public static void IImportBIN3(CGXNETCore gxNetShared, CDB db, string data, string templ, ref string line, int flight, double date, CWA wa)
		{
			IImportBIN3(gxNetShared, db, data, templ, ref line, 16384, flight, date, wa);
		}
	}
}
