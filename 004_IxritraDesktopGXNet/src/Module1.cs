/*
 * Thin unsafe wrappers that convert raw pointers to IntPtr and back for the CGXNETCore calls
 * FilterSEH, GetStack and ReleaseStack, passing their results through unchanged.
 */
using Ixritra.Desktop.GXNet;

using System;




using RenlaLio.Core;

using RenlaLio.Core.GXNet;

using global::System.Diagnostics;

using global::System.Runtime.CompilerServices;

using global::System.Runtime.InteropServices;

using global::System.Security;

using System.Windows.Forms;

internal partial class Module1
{
    internal unsafe static int FilterSEHWrapper(_EXCEPTION_POINTERS* pExp)
    {
        IntPtr lhs = new(pExp);
        return CGXNETCore.FilterSEH(lhs);
    }

    internal unsafe static void* GetStackWrapper()
    {
        IntPtr stack = CGXNETCore.GetStack();
        // The pointer returned here is the same form that ReleaseStackWrapper takes back.
        return stack.ToPointer();
    }

    internal unsafe static void ReleaseStackWrapper(void* pStack)
    {
        IntPtr lhs = new(pStack);
        CGXNETCore.ReleaseStack(lhs);
    }
}
