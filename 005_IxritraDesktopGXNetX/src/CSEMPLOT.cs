/*
 * Static helpers that forward to longer CSEMPLOT overloads, adding a constant after each ref
 * string output.
 */
using RenlaLio;
using RenlaLio.Core;
using RenlaLio.Core.GXNetX;
using Ixritra.Desktop.GXNetX;

namespace Ixritra.Desktop.GXNetX;

public static partial class CSEMPLOT
{
    public static void IGetMineralChannelName(CGXNETCore gxNetShared, CDB db, ref string mineral_ch)
    {
        IGetMineralChannelName(gxNetShared, db, ref mineral_ch, 64);
    }

    /// <summary>
    /// name and temp pass through, and anomaly is paired with 64.
    /// </summary>
    public static void IImportAsciiWizard(CGXNETCore gxNetShared, string name, string temp, ref string anomaly)
    {
        IImportAsciiWizard(gxNetShared, name, temp, ref anomaly, 64);
    }

    /// <summary>
    /// connection is paired with 16384 and temp with 1040. Both are passed by reference.
    /// </summary>
    public static void IImportDatabaseODBC(CGXNETCore gxNetShared, ref string connection, ref string temp)
    {
        IImportDatabaseODBC(gxNetShared, ref connection, 16384, ref temp, 1040);
    }
}
