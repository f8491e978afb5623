/*
 * Static shortcuts that fill path through the IGetBrowseLoc and IGetCurrentDoc overloads, which
 * take 1040 as an extra last argument.
 */
namespace Ixritra.Desktop.GXNet;

using Ixritra.Desktop.GXNet;

using global::System.Diagnostics;

using global::System.Runtime.InteropServices;

public static partial class CARCSYS
{
    public static void IGetBrowseLoc(ref string path)
    {
        IGetBrowseLoc(ref path, 1040);
    }

    public static void IGetCurrentDoc(ref string path)
    {
        IGetCurrentDoc(ref path, 1040);
    }
}
