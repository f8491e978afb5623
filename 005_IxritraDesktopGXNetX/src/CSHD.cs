/*
 * Declares a CHANDLE subclass with only constructors. These pass gxNetShared, iHandle and
 * optionally bDestroy to the base, so all handle behaviour here comes from CHANDLE.
 */
using RenlaLio;
using RenlaLio.Core;
using RenlaLio.Core.GXNetX;
using Ixritra.Desktop.GXNetX;
using System.Runtime.InteropServices;

namespace Ixritra.Desktop.GXNetX;

public class CSHD : CHANDLE
{
    internal CSHD(CGXNETCore gxNetShared, int iHandle, [MarshalAs(UnmanagedType.U1)] bool bDestroy) : base(gxNetShared, iHandle, bDestroy) { }
    internal CSHD(CGXNETCore gxNetShared, int iHandle) : base(gxNetShared, iHandle) { }
    internal CSHD() { }
}
