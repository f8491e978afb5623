internal partial class Module1 {
    /// <summary>
    /// Set to 1 by the first DomainUnload that finds Initialized nonzero; Interlocked.Exchange
    /// there lets only one caller run the teardown.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int Uninitialized;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static f.Progress InitializedNative;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static f.Progress InitializedPerAppDomain;
    /// <summary>
    /// DomainUnload does nothing while this is zero.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int Initialized;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool IsDefaultDomain;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static f.Progress InitializedVtables;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static f.Progress InitializedPerProcess;
    /// <summary>
    /// End pointer of the per-app-domain exit list; _initatexit_app_domain sets it equal to
    /// __onexitbegin_app_domain, so the list starts with no entries.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_app_domain;
    /// <summary>
    /// GCHandle of the exit lock object held as a raw pointer; GetLockHandle turns it back into a
    /// GCHandle when it is not null.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe void* atExitLock;
    /// <summary>
    /// Counts InitializeLock calls not yet balanced by UninitializeLock; RemoveLockRef calls ix
    /// when it reaches zero.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int atExitLockRefCount;
    /// <summary>
    /// Capacity in entries: the 256-byte block holds 32 function pointers of 8 bytes each.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static ulong __exit_list_size_app_domain;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;

    /// <summary>
    /// Win32 EncodePointer; both exit-list setup methods store their start pointer in this encoded
    /// form.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Security.SecurityCritical]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    public static extern unsafe void* EncodePointer(void* _Ptr);

    /// <summary>
    /// Releases memory with Marshal.FreeHGlobal; used on a native handle block when its setup fails
    /// or when DeleteNativeHandle gets bit 0 of flags.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe void delete(void* p0) => System.Runtime.InteropServices.Marshal.FreeHGlobal((nint)p0);

    /// <summary>
    /// C runtime exit processing that does not end the process; UninitializeDefaultDomainCallback
    /// calls it only while df is set.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("ucrtbase.dll", EntryPoint = "_cexit", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void _cexit();

    /// <summary>
    /// Allocates a normal GCHandle to pHandle and writes its IntPtr into the first 8 bytes of the
    /// block, which keeps the wrapper from being collected until FreeRoot frees that handle.
    /// Returns the same pointer so the constructors can assign it.
    /// </summary>
    internal static unsafe RenlaLio.Core.GXNetX._CHANDLE* InitNativeHandle(RenlaLio.Core.GXNetX._CHANDLE* a, RenlaLio.Core.GXNetX.CHANDLE pHandle) {
        nint intPtr = (nint)System.Runtime.InteropServices.GCHandle.Alloc((object)pHandle);
        *(long*)a = (long)intPtr;
        return a;
    }

    /// <summary>
    /// Hands the native exception-pointers address to CGXNETCore.FilterSEH as an IntPtr and returns
    /// its filter result unchanged.
    /// </summary>
    internal static unsafe int FilterSEHWrapper(_EXCEPTION_POINTERS* pExp) {
        nint sEHData = new System.IntPtr((void*)pExp);
        return RenlaLio.Core.GXNetX.CGXNETCore.FilterSEH(sEHData);
    }

    /// <summary>
    /// Converts the IntPtr from CGXNETCore.GetStack into a raw pointer for native callers;
    /// ReleaseStackWrapper below does the reverse for ReleaseStack.
    /// </summary>
    internal static unsafe void* GetStackWrapper() {
        System.IntPtr stack = RenlaLio.Core.GXNetX.CGXNETCore.GetStack();
        return stack.ToPointer();
    }

    internal static unsafe void ReleaseStackWrapper(void* pStack) {
        nint stack = new System.IntPtr(pStack);
        RenlaLio.Core.GXNetX.CGXNETCore.ReleaseStack(stack);
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeRoot(am* a) {
        nint intPtr = new System.IntPtr(*(long*)a);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        gCHandle.Free();
        *(long*)a = 0L;
    }

    /// <summary>
    /// Same storage step as InitNativeHandle, for a root typed am*.
    /// </summary>
    internal static unsafe am* InitRoot(am* a, RenlaLio.Core.GXNetX.CHANDLE t) {
        nint intPtr = (nint)System.Runtime.InteropServices.GCHandle.Alloc((object)t);
        *(long*)a = (long)intPtr;
        return a;
    }

    /// <summary>
    /// Recovers the CHANDLE from the GCHandle at p and calls its m_pDelegate with p itself, so the
    /// delegate receives the native block address rather than the managed object.
    /// </summary>
    internal static unsafe void InvokeDeleteDelegate(void* p) {
        RenlaLio.Core.GXNetX.CHANDLE.DeleteDelegate cHANDLE_DeleteDelegate = GetRootTarget((am*)p).m_pDelegate;
        nint p2 = new System.IntPtr(p);
        cHANDLE_DeleteDelegate.Invoke(p2);
    }

    /// <summary>
    /// Frees the GCHandle first, then frees the block itself only when bit 0 of flags is set: flags
    /// 1 frees both, flags 0 leaves the 8-byte block to its owner. The block address is returned
    /// either way.
    /// </summary>
    internal static unsafe void* DeleteNativeHandle(RenlaLio.Core.GXNetX._CHANDLE* a, uint flags) {
        FreeRoot((am*)a);
        if ((flags & 1u) != 0u) {
            delete((void*)a);
        }
        return (void*)a;
    }

    /// <summary>
    /// Releases the GCHandle only; the block's memory stays allocated.
    /// </summary>
    internal static unsafe void DestroyNativeHandle(RenlaLio.Core.GXNetX._CHANDLE* a) {
        FreeRoot((am*)a);
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe RenlaLio.Core.GXNetX.CHANDLE GetRootTarget(am* a) {
        nint intPtr = new System.IntPtr(*(long*)a);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        return (RenlaLio.Core.GXNetX.CHANDLE)gCHandle.Target;
    }

    /// <summary>
    /// Wraps both the load failure and the failure during cleanup; nestedException is null when
    /// cleanup threw something that is not a System.Exception.
    /// </summary>
    internal static void ThrowNestedModuleLoadException(System.Exception innerException, System.Exception nestedException) {
        throw new f.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
    }

    internal static void ThrowModuleLoadException(string errorMessage) {
        throw new f.ModuleLoadException(errorMessage);
    }

    internal static void ThrowModuleLoadException(string errorMessage, System.Exception innerException) {
        throw new f.ModuleLoadException(errorMessage, innerException);
    }

    internal static void RegisterModuleUninitializer(System.EventHandler handler) {
        f.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool __scrt_is_safe_for_managed_code() {
        uint num = __scrt_native_dllmain_reason;
        switch (num) {
            case 0u:
            case 1u:
                return false;
        }
        return true;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe int DoNothing(void* cookie) {
        System.GC.KeepAlive((object)int.MaxValue);
        return 0;
    }

    [System.Security.SecuritySafeCritical]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool NeedsInitialization() {
        int num = ((hh() && !dc) || (hi() && !di && __scrt_current_native_startup_state == __scrt_native_startup_state.uninitialized)) ? 1 : 0;
        return (byte)((num != 0) ? 1 : 0) != 0;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool NeedsUninitialization() => cw;

    /// <summary>
    /// These reset methods each return one flag to its starting value: zero, false or
    /// Progress.NotStarted.
    /// </summary>
    internal static void ResetInitialized() {
        Initialized = 0;
    }

    internal static void ResetUninitialized() {
        Uninitialized = 0;
    }

    internal static void ResetIsDefaultDomain() {
        IsDefaultDomain = false;
    }

    internal static void ResetInitializedVtables() {
        InitializedVtables = f.Progress.NotStarted;
    }

    internal static void ResetInitializedNative() {
        InitializedNative = f.Progress.NotStarted;
    }

    internal static void ResetInitializedPerProcess() {
        InitializedPerProcess = f.Progress.NotStarted;
    }

    internal static void ResetInitializedPerAppDomain() {
        InitializedPerAppDomain = f.Progress.NotStarted;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe void InitializeDefaultAppDomain(f.LanguageSupport* languageSupport) {
        SetStringTarget((ax*)languageSupport, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        hl();
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void InitializeUninitializer(f.LanguageSupport* languageSupport) {
        SetStringTarget((ax*)languageSupport, "The C++ module failed to load during registration for the unload events.\n");
        RegisterModuleUninitializer(new System.EventHandler(DomainUnload));
    }

    [System.Security.SecurityCritical]
    internal static void UninitializeAppDomain() {
        _app_exit_callback();
    }

    [System.Security.SecurityCritical]
    internal static unsafe int UninitializeDefaultDomainCallback(void* cookie) {
        _exit_callback();
        dc = false;
        if (df) {
            _cexit();
            __scrt_current_native_startup_state = __scrt_native_startup_state.uninitialized;
            df = false;
        }
        di = false;
        return 0;
    }

    [System.Runtime.ConstrainedExecution.PrePrepareMethod]
    [System.Security.SecurityCritical]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    internal static void DomainUnload(object sender, System.EventArgs e) {
        if (Initialized != 0 && System.Threading.Interlocked.Exchange(ref Uninitialized, 1) == 0) {
            bool flag = System.Threading.Interlocked.Decrement(ref dd) == 0;
            UninitializeAppDomain();
            if ((byte)(flag ? 1 : 0) != 0) {
                ih();
            }
        }
    }

    [System.Security.SecurityCritical]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void Cleanup(f.LanguageSupport* languageSupport, System.Exception innerException) {
        try {
            bool flag = System.Threading.Interlocked.Decrement(ref dd) == 0;
            UninitializeAppDomain();
            if (flag) {
                ih();
            }
        } catch (System.Exception nestedException) {
            ThrowNestedModuleLoadException(innerException, nestedException);
        } catch {
            ThrowNestedModuleLoadException(innerException, null);
        }
    }

    [System.Security.SecurityCritical]
    internal static unsafe f.LanguageSupport* ConstructLanguageSupport(f.LanguageSupport* languageSupport) {
        InitStringRoot((ax*)languageSupport);
        return languageSupport;
    }

    [System.Security.SecurityCritical]
    internal static unsafe void DestructLanguageSupport(f.LanguageSupport* languageSupport) {
        FreeStringRoot((ax*)languageSupport);
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    internal static unsafe void Initialize(f.LanguageSupport* languageSupport) {
        bool flag = false;
        System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
        try {
            SetStringTarget((ax*)languageSupport, "The C++ module failed to load.\n");
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            try {
            } finally {
                System.Threading.Interlocked.Increment(ref dd);
                flag = true;
            }
            ic(languageSupport);
        } catch (System.Exception innerException) {
            if (flag) {
                Cleanup(languageSupport, innerException);
            }
            ThrowModuleLoadException(GetStringTarget((ax*)languageSupport), innerException);
        } catch {
            if (flag) {
                Cleanup(languageSupport, null);
            }
            ThrowModuleLoadException(GetStringTarget((ax*)languageSupport), (System.Exception)null);
        }
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe string GetStringTarget(ax* root) {
        nint intPtr = new System.IntPtr(*(long*)root);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        return (string)gCHandle.Target;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe ax* SetStringTarget(ax* root, string value) {
        nint intPtr = new System.IntPtr(*(long*)root);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        gCHandle.Target = (object)value;
        return root;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeStringRoot(ax* root) {
        nint intPtr = new System.IntPtr(*(long*)root);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        gCHandle.Free();
        *(long*)root = 0L;
    }

    [System.Security.SecuritySafeCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe ax* InitStringRoot(ax* root) {
        nint intPtr = (nint)System.Runtime.InteropServices.GCHandle.Alloc((object)null);
        *(long*)root = (long)intPtr;
        return root;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe System.ValueType GetLockHandle() {
        if (atExitLock != null) {
            nint intPtr = new System.IntPtr(atExitLock);
            return (System.ValueType)System.Runtime.InteropServices.GCHandle.FromIntPtr(intPtr);
        }
        return null;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void SetLockObject(object value) {
        atExitLock = null;
        iv(value);
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsLockInitialized() {
        int num = ((iw() != null) ? 1 : 0);
        return (byte)((num != 0) ? 1 : 0) != 0;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void AddLockRef() {
        if (!IsLockInitialized()) {
            SetLockObject(new object());
            atExitLockRefCount = 0;
        }
        atExitLockRefCount++;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static void RemoveLockRef() {
        atExitLockRefCount--;
        if (atExitLockRefCount == 0) {
            ix();
        }
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void EnterLock() {
        System.Threading.Monitor.Enter(iw());
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static void ExitLock() {
        System.Threading.Monitor.Exit(iw());
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool EnterLockIfInitialized() {
        bool result = false;
        if (IsLockInitialized()) {
            EnterLock();
            result = true;
        }
        return result;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool ExitLockIfInitialized() {
        bool result = false;
        if (IsLockInitialized()) {
            ExitLock();
            result = true;
        }
        return result;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool InitializeLock() {
        AddLockRef();
        return IsLockInitialized();
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void UninitializeLock() {
        RemoveLockRef();
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe int _initatexit_m() {
        bool flag = true;
        int result = 0;
        if (InitializeLock() == flag) {
            System.IntPtr ptr = System.Runtime.InteropServices.Marshal.AllocHGlobal(256);
            fg = (delegate*<void>*)EncodePointer(ptr.ToPointer());
            fk = fg;
            fh = 32ul;
            result = 1;
        }
        return result;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe int _initatexit_app_domain() {
        bool flag = true;
        if (InitializeLock() == flag) {
            System.IntPtr ptr = System.Runtime.InteropServices.Marshal.AllocHGlobal(256);
            delegate*<void>* ptr2 = (delegate*<void>*)EncodePointer(ptr.ToPointer());
            __onexitbegin_app_domain = ptr2;
            __onexitend_app_domain = ptr2;
            __exit_list_size_app_domain = 32uL;
        }
        return 1;
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal static System.ModuleHandle GetThisModuleHandle() {
        return typeof(f.ThisModule).Module.ModuleHandle;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe delegate*<void*> ResolveMethodFunctionPointer(delegate*<void*> methodToken) {
        System.IntPtr functionPointer = GetThisModuleHandle().ResolveMethodHandle((int)(nint)methodToken).GetFunctionPointer();
        return (delegate*<void*>)functionPointer.ToPointer();
    }
}
