using System;
using System.Runtime.InteropServices;

// The C++/CLI runtime pieces the module class names, in their smallest working form.
namespace f
{
	internal enum Progress { NotStarted, Started, Finished }

	internal enum __scrt_native_startup_state { uninitialized, initializing, initialized }

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct LanguageSupport { private long value; }

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct bk { private long value; }

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct aq { private long value; }

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct _CHANDLE { private long value; }

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	internal struct _EXCEPTION_POINTERS { public IntPtr ExceptionRecord; public IntPtr ContextRecord; }

	internal class ThisModule { }

	internal class ModuleLoadException : Exception
	{
		public ModuleLoadException(string message) : base(message) { }
		public ModuleLoadException(string message, Exception inner) : base(message, inner) { }
	}

	internal class ModuleLoadExceptionHandlerException : ModuleLoadException
	{
		public Exception NestedException { get; }
		public ModuleLoadExceptionHandlerException(string message, Exception inner, Exception nested) : base(message, inner) { NestedException = nested; }
	}

	/// <summary>Runs the registered handlers when the domain or process goes away.</summary>
	internal static class ModuleUninitializer
	{
		internal static class _ModuleUninitializer
		{
			internal static void AddHandler(EventHandler handler)
			{
				AppDomain.CurrentDomain.DomainUnload += handler;
				AppDomain.CurrentDomain.ProcessExit += handler;
			}
		}
	}
}

/// <summary>The native disposable that GXDisposableManaged owns: one cell holding the managed GCHandle.</summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct GXDisposable { private long value; }

/// <summary>
/// The module's native runtime state and CRT imports: memory through Marshal, the lock object and
/// the exit tables kept in managed statics; nothing registers exit callbacks, so the tables are only freed.
/// </summary>
unsafe internal partial class Module1
{
	internal static bool eq, ew, et, eu = true, eo;
	internal static int es, ei, er;
	internal static f.Progress ev, ek, ex, en;
	internal static void* gu;
	internal static int gv;
	internal static delegate*<void>* gr, gw, __onexitbegin_app_domain, __onexitend_app_domain;
	internal static ulong gt, __exit_list_size_app_domain;
	internal static f.__scrt_native_startup_state __scrt_current_native_startup_state;
	internal static uint __scrt_native_dllmain_reason = uint.MaxValue;
	static object sLockObject;

	internal static void* @new(ulong size) => Marshal.AllocHGlobal((IntPtr)(long)size).ToPointer();
	internal static void delete(void* p) { if (p != null) Marshal.FreeHGlobal((IntPtr)p); }
	internal static void* EncodePointer(void* p) => p;

	/// <summary>The managed stack as a native ANSI string; DestroyStack frees it.</summary>
	internal static void* CheckStack() => Marshal.StringToHGlobalAnsi(Environment.StackTrace).ToPointer();
	internal static void DestroyStack(void* pStack) => delete(pStack);
	internal static sbyte* pcGetDotNetStack() => (sbyte*)CheckStack();

	/// <summary>0: EXCEPTION_CONTINUE_SEARCH, the fault goes on to the managed handlers.</summary>
	internal static int FilterFunctionStub(f._EXCEPTION_POINTERS* pExp) => 0;

	internal static char* si(char* s, char c) { char* r = null; for (; ; s++) { if (*s == c) r = s; if (*s == '\0') return r; } }
	internal static char* sj(char* s, char* sub)
	{
		for (; ; s++)
		{
			char* a = s, b = sub;
			while (*b != '\0' && *a == *b) { a++; b++; }
			if (*b == '\0') return s;
			if (*s == '\0') return null;
		}
	}

	// No native startup runs in this module: both startup paths report that they do not apply.
	internal static bool iy() => false;
	internal static bool iz() => false;
	internal static void jc() { }
	internal static void jq(f.LanguageSupport* support) { en = f.Progress.Finished; es = 1; }
	internal static void jt() => _cexit();
	internal static void kf(object value) => sLockObject = value;
	internal static object kg() => sLockObject;
	internal static void kh() => sLockObject = null;

	static void FreeTable(ref delegate*<void>* begin, ref delegate*<void>* end) { delete(begin); begin = end = null; }
	internal static void _app_exit_callback() => FreeTable(ref __onexitbegin_app_domain, ref __onexitend_app_domain);
	internal static void _exit_callback() => FreeTable(ref gr, ref gw);
	internal static void _cexit() { eo = false; }
}
