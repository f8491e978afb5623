/*
 * One static shortcut that calls iIsAcquireChan with 64 after chan and 64 after units, and returns
 * that overload's int unchanged.
 */
namespace Ixritra.Desktop.GXNet;

using Ixritra.Desktop.GXNet;

using global::System.Diagnostics;

using global::System.Runtime.InteropServices;

public static partial class CCHIMERA
{
    public static int iIsAcquireChan(string input_chan, ref string chan, ref string units, ref double factor, ref int oxide)
    {
        return iIsAcquireChan(input_chan, ref chan, 64, ref units, 64, ref factor, ref oxide);
    }
}
