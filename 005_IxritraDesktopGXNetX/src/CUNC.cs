/*
 * Forwards to the longer UTF16ValToSTR overload with the constant 5 after str_val. ch passes
 * through unchanged.
 */
using RenlaLio;
using RenlaLio.Core;
using RenlaLio.Core.GXNetX;
using Ixritra.Desktop.GXNetX;

namespace Ixritra.Desktop.GXNetX;

public static partial class CUNC
{
    public static void UTF16ValToSTR(CGXNETCore gxNetShared, int ch, ref string str_val)
    {
        UTF16ValToSTR(gxNetShared, ch, ref str_val, 5);
    }
}
