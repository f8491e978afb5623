// Stands in for the C++/CLI runtime pieces (namespace f, module start-up state) that the compiled module carried.
namespace f {
    internal enum Progress { NotStarted, Started, Finished }
    internal enum __scrt_native_startup_state { uninitialized, initializing, initialized }
    internal class ThisModule { }
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    internal struct LanguageSupport { private long value; }
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    internal struct bz { private long value; }
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
    internal struct _EXCEPTION_POINTERS { public System.IntPtr ExceptionRecord; public System.IntPtr ContextRecord; }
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
        /// One handler is added to both events, so it can run more than once and must tolerate
        /// repeats.
        /// </summary>
        internal void AddHandler(System.EventHandler handler) { System.AppDomain.CurrentDomain.DomainUnload += handler; System.AppDomain.CurrentDomain.ProcessExit += handler; }
    }
}

/// <summary>
/// The module's native start-up state and lock object, kept in managed statics; no native
/// start-up runs in this module and nothing registers exit callbacks, so the tables are only freed.
/// </summary>
internal unsafe partial class Module1 {
    internal static bool ee, eg, ej, em;
    internal static int eh;
    internal static delegate*<void>* gg, gl;
    internal static ulong gh;
    internal static f.__scrt_native_startup_state __scrt_current_native_startup_state;
    /// <summary>
    /// uint.MaxValue marks that no DllMain reason has been recorded.
    /// </summary>
    internal static uint __scrt_native_dllmain_reason = uint.MaxValue;
    static object sLockObject;

    internal static bool hy() => false;
    internal static bool hz() => false;
    internal static void ic() { }
    /// <summary>
    /// The argument is ignored. The call only marks progress as finished.
    /// </summary>
    internal static void iv(f.LanguageSupport* a) { en = f.Progress.Finished; ei = 1; }
    internal static void iy() { }
    internal static void jk(object value) => sLockObject = value;
    internal static object jl() => sLockObject;
    internal static void jm() => sLockObject = null;
    /// <summary>
    /// A null table skips the free. Both ends are nulled, so a repeat call frees nothing.
    /// </summary>
    static void FreeTable(ref delegate*<void>* begin, ref delegate*<void>* end) { if (begin != null) System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)begin); begin = end = null; }
    internal static void _app_exit_callback() => FreeTable(ref __onexitbegin_app_domain, ref __onexitend_app_domain);
    internal static void _exit_callback() => FreeTable(ref gg, ref gl);
}
