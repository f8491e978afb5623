/*
 * Static shortcuts that call the longer overloads of the same names with a fixed int added, so
 * callers pass only the strings and values they need.
 */
namespace Ixritra.Desktop.GXNet;

using Ixritra.Desktop.GXNet;

using global::System.Diagnostics;

using global::System.Runtime.InteropServices;

using global::System.Windows.Forms;

public static partial class CARCDH
{
    public static void GetCurrentStringFileGDB(ref string name)
    {
        GetCurrentStringFileGDB(ref name, 1040);
    }

    public static void sPromptForESRISymbol(IWin32Window hwnd, string h_wnd, int input_xml_string, ref string xml, ref int fill_color, ref int edge_color)
    {
        // 16384 goes in after xml, ahead of the two colour refs.
        sPromptForESRISymbol(hwnd, h_wnd, input_xml_string, ref xml, 16384, ref fill_color, ref edge_color);
    }
}
