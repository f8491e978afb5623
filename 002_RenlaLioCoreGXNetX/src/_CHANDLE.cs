/*
 * Declares an opaque native handle: an 8-byte struct laid out sequentially for interop.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace RenlaLio.Core.GXNetX;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct _CHANDLE
{
    private long oa;
}
