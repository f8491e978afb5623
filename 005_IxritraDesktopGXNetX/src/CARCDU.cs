/*
 * Adds convenience overloads to CARCDH and declares CARCDB, a CHANDLE subclass that only forwards
 * its constructors.
 */
using System.Windows.Forms;
using RenlaLio.Core.GXNetX;

namespace Ixritra.Desktop.GXNetX
{
	public static partial class CARCDH
	{
		/// <summary>
		/// Forwards to the overload that takes one more integer, fixed here at 1040, so callers
		/// pass only the string.
		/// </summary>
		public static void GetCurrentStringFileGDB(CGXNETCore gxNetShared, ref string name)
		{
			GetCurrentStringFileGDB(gxNetShared, ref name, 1040);
		}

		public static void sPromptForESRISymbol(CGXNETCore gxNetShared, IWin32Window hwnd, string h_wnd, int input_xml_string, ref string xml, ref int fill_color, ref int edge_color)
		{
			// Same forwarding, with 16384 inserted between xml and fill_color.
			sPromptForESRISymbol(gxNetShared, hwnd, h_wnd, input_xml_string, ref xml, 16384, ref fill_color, ref edge_color);
		}
	}

	public class CARCDB : CHANDLE
	{
		internal CARCDB(CGXNETCore gxNetShared, int iHandle, bool bDestroy)
			: base(gxNetShared, iHandle, bDestroy)
		{
		}

		internal CARCDB(CGXNETCore gxNetShared, int iHandle)
			: base(gxNetShared, iHandle)
		{
		}

		internal CARCDB()
		{
		}
	}
}
