/*
 * Three static shortcuts that forward to longer overloads: the mineral channel and anomaly strings
 * each get 64, and the ODBC import pairs connection with 16384 and temp with 1040.
 */
namespace Ixritra.Desktop.GXNet
{
    public static partial class CSEMPLOT
    {
        public static void IGetMineralChannelName(RenlaLio.Core.GXNet.CDB db, ref string mineral_ch)
        {
            IGetMineralChannelName(db, ref mineral_ch, 64);
        }

        public static void IImportAsciiWizard(string name, string temp, ref string anomaly)
        {
            IImportAsciiWizard(name, temp, ref anomaly, 64);
        }

        public static void IImportDatabaseODBC(ref string connection, ref string temp)
        {
            IImportDatabaseODBC(ref connection, 16384, ref temp, 1040);
        }
    }
}
