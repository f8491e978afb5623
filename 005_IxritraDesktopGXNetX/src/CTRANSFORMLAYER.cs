/*
 * Declares a CHANDLE subclass made up only of constructors. These forward gxNetShared, iHandle and
 * optionally bDestroy to the base, so every handle behaviour comes from CHANDLE.
 */
using RenlaLio;
using RenlaLio.Core;
using RenlaLio.Core.GXNetX;
using Ixritra.Desktop.GXNetX;
using System.Runtime.InteropServices;

namespace Ixritra.Desktop.GXNetX;

public class CTRANSFORMLAYER : CHANDLE
{
    internal CTRANSFORMLAYER(CGXNETCore gxNetShared, int iHandle, [MarshalAs(UnmanagedType.U1)] bool bDestroy) : base(gxNetShared, iHandle, bDestroy) { }
    internal CTRANSFORMLAYER(CGXNETCore gxNetShared, int iHandle) : base(gxNetShared, iHandle) { }
    internal CTRANSFORMLAYER() { }
}
