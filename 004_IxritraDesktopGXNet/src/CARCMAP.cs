/*
 * Two static shortcuts that call the longer overloads with 1040 added as the last argument, after
 * the ref strings.
 */
namespace Ixritra.Desktop.GXNet;

using Ixritra.Desktop.GXNet;

using global::System.Diagnostics;

using global::System.Runtime.InteropServices;

public static partial class CARCMAP
{
    public static void GetCurrentDocumentInfo(ref string mxd, ref string layer, ref string map)
    {
        GetCurrentDocumentInfo(ref mxd, ref layer, ref map, 1040);
    }

    public static void GetSelectedLayerInfo(int layer_number, ref string layer, ref string map)
    {
        GetSelectedLayerInfo(layer_number, ref layer, ref map, 1040);
    }
}
