// Stands in for the C++/CLI runtime pieces (namespace f, module start-up state) that the compiled module carried.
namespace f {
    internal enum Progress { NotStarted, Started, Finished }
    internal class ThisModule { }
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    internal struct LanguageSupport { private long value; }
    internal class ModuleLoadException : System.Exception {
        public ModuleLoadException(string message) : base(message) { }
        public ModuleLoadException(string message, System.Exception innerException) : base(message, innerException) { }
    }
    internal class ModuleLoadExceptionHandlerException : ModuleLoadException {
        public System.Exception NestedException { get; }
        public ModuleLoadExceptionHandlerException(string message, System.Exception innerException, System.Exception nestedException) : base(message, innerException) { NestedException = nestedException; }
    }
    internal class ModuleUninitializer {
        internal static readonly ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();
        /// <summary>
        /// One handler is added to both events and may be called once for each, so it has to
        /// tolerate a second call.
        /// </summary>
        internal void AddHandler(System.EventHandler handler) { System.AppDomain.CurrentDomain.DomainUnload += handler; System.AppDomain.CurrentDomain.ProcessExit += handler; }
    }
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct am { private long value; }
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct ax { private long value; }
internal enum __scrt_native_startup_state { uninitialized, initializing, initialized }

internal partial class Module1 {
    internal static uint __scrt_native_dllmain_reason = uint.MaxValue;
    internal static __scrt_native_startup_state __scrt_current_native_startup_state;
    internal static bool dc, di, df, cw;
    internal static int dd;
    internal static unsafe delegate*<void>* fg, fk;
    internal static ulong fh;

    /// <summary>
    /// AllocHGlobal does not zero the block, and it has to be freed with Marshal.FreeHGlobal.
    /// </summary>
    internal static unsafe void* @new(ulong size) => (void*)System.Runtime.InteropServices.Marshal.AllocHGlobal((nint)size);
    // No native start-up runs in this module: both start-up paths report that they do not apply.
    internal static bool hh() => false;
    internal static bool hi() => false;
    internal static void hl() { }
    internal static void _app_exit_callback() { }
    internal static void _exit_callback() { }
    internal static void ih() { }
    /// <summary>
    /// The argument is never read; only the Initialized flag changes.
    /// </summary>
    internal static unsafe void ic(f.LanguageSupport* languageSupport) { Initialized = 1; }
    /// <summary>
    /// The GCHandle keeps value alive until ix frees it.
    /// </summary>
    internal static unsafe void iv(object value) => atExitLock = (void*)(nint)System.Runtime.InteropServices.GCHandle.Alloc(value);
    internal static object iw() => GetLockHandle() is System.Runtime.InteropServices.GCHandle h ? h.Target : null;
    /// <summary>
    /// Frees the handle made by iv and clears the pointer. Each handle must be freed exactly once,
    /// so iv and ix must pair up.
    /// </summary>
    internal static unsafe void ix() { if (GetLockHandle() is System.Runtime.InteropServices.GCHandle h) h.Free(); atExitLock = null; }
}
