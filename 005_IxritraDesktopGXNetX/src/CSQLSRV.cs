/*
 * Forwards to the longer IGetLoginGUI overload, inserting 128 after user and after password.
 * server, mode and win_auth pass through unchanged.
 */
using RenlaLio;
using RenlaLio.Core;
using RenlaLio.Core.GXNetX;
using Ixritra.Desktop.GXNetX;

namespace Ixritra.Desktop.GXNetX;

public static partial class CSQLSRV
{
    public static void IGetLoginGUI(CGXNETCore gxNetShared, string server, ref string user, ref string password, int mode, ref int win_auth)
    {
        IGetLoginGUI(gxNetShared, server, ref user, 128, ref password, 128, mode, ref win_auth);
    }
}
