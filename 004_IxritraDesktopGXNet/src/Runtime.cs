using System;
using System.Runtime.InteropServices;

// The C++/CLI runtime piece this module's exception filter names.
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct _EXCEPTION_POINTERS { public IntPtr ExceptionRecord; public IntPtr ContextRecord; }
