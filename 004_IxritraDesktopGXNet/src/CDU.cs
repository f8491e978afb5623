/*
 * A static shortcut that calls IImportBIN3 with 16384 inserted after line, keeping the other
 * arguments in the same order.
 */
namespace Ixritra.Desktop.GXNet;

using Ixritra.Desktop.GXNet;

using RenlaLio.Core;

using RenlaLio.Core.GXNet;

using global::System.Diagnostics;

using global::System.Runtime.InteropServices;

public static partial class CDU
{
    public static void IImportBIN3(CDB db, string data, string templ, ref string line, int flight, double date, CWA wa)
    {
        IImportBIN3(db, data, templ, ref line, 16384, flight, date, wa);
    }
}
