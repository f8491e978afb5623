/*
 * Runs module load and unload bookkeeping and keeps managed objects reachable from native memory.
 * Several helpers store a GCHandle's pointer value in the first eight bytes of a native block and
 * read it back as a 64-bit integer, so each Alloc needs the matching Free that zeroes the slot.
 * Initialize increments the shared counter er before running jq, and DomainUnload or Cleanup
 * decrement it, calling jt once it reaches zero. A reference-counted lock, counted in gv, must be
 * initialized before _initatexit_m allocates its table.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using RenlaLio.Core.GXNet;
using f;

unsafe internal partial class Module1
{
	/// <summary>
	/// Allocates a normal GCHandle for pHandle and writes its pointer value into the first
	/// pointer-sized slot of root, then returns root. The CHANDLE stays reachable until FreeRoot or
	/// DeleteHandleRoot frees that handle.
	/// </summary>
	internal static unsafe _CHANDLE* AllocHandleRoot(_CHANDLE* root, CHANDLE pHandle)
	{
		IntPtr intPtr = (IntPtr)checked(GCHandle.Alloc(pHandle));
		*(void**)root = intPtr.ToPointer();
		return root;
	}

	/// <summary>
	/// This wrapper and the two below only convert raw pointers to IntPtr and back around the
	/// matching CGXNETCore static methods.
	/// </summary>
	internal static unsafe int FilterSEHWrapper(_EXCEPTION_POINTERS* pExp)
	{
		return CGXNETCore.FilterSEH(new IntPtr(pExp));
	}

	internal static unsafe void* GetStackWrapper()
	{
		return CGXNETCore.GetStack().ToPointer();
	}

	internal static unsafe void ReleaseStackWrapper(void* pStack)
	{
		CGXNETCore.ReleaseStack(new IntPtr(pStack));
	}

	/// <summary>
	/// Frees the GCHandle stored in root and then zeroes the slot, so the slot no longer names a
	/// freed handle.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void FreeRoot(aq* root)
	{
		// The slot is read as a 64-bit integer, so it must hold a value written by AllocRoot,
		// AllocHandleRoot or a CHANDLE constructor.
		IntPtr intPtr = new IntPtr(checked(*(long*)root));
		GCHandle gCHandle = (GCHandle)intPtr;
		IntPtr value = intPtr;
		if (value != IntPtr.Zero)
		{
			gCHandle.Free();
		}
		*(long*)root = 0L;
	}
	/// <summary>
	/// Same as AllocHandleRoot, typed for the aq slot.
	/// </summary>
	internal static unsafe aq* AllocRoot(aq* root, CHANDLE t)
	{
		IntPtr intPtr = (IntPtr)checked(GCHandle.Alloc(t));
		*(void**)root = intPtr.ToPointer();
		return root;
	}

	/// <summary>
	/// Looks up the CHANDLE rooted in p and calls its m_pDelegate, passing p itself so the delegate
	/// receives the same native block.
	/// </summary>
	internal static unsafe void InvokeDeleteDelegate(void* p)
	{
		CHANDLE.DeleteDelegate pDelegate = GetRootTarget((aq*)p).m_pDelegate;
		IntPtr pDelegate2 = new IntPtr(p);
		pDelegate(pDelegate2);
	}

	/// <summary>
	/// Always frees the GCHandle first. Bit 0 of flags decides whether the block is deleted too:
	/// flags 1 frees both, while flags 0 or 2 frees only the handle.
	/// </summary>
	internal static unsafe void* DeleteHandleRoot(_CHANDLE* root, uint flags)
	{
		FreeRoot((aq*)root);
		if ((flags & 1u) != 0)
		{
			delete((void*)root);
		}
		return root;
	}
	/// <summary>
	/// Frees the handle but leaves the block allocated, like DeleteHandleRoot with flags 0.
	/// </summary>
	internal static unsafe void DestroyHandleRoot(_CHANDLE* root)
	{
		FreeRoot((aq*)root);
	}
	/// <summary>
	/// Casts the handle's target to CHANDLE, so the slot must have been allocated for a CHANDLE;
	/// any other target type throws InvalidCastException.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe CHANDLE GetRootTarget(aq* root)
	{
		IntPtr value = new IntPtr(checked(*(long*)root));
		GCHandle gCHandle = (GCHandle)value;
		object? temp_target = gCHandle.Target;
		return (CHANDLE)temp_target!;
	}
	internal static unsafe char* wcsrchr(char* _String, [MarshalAs(UnmanagedType.U2)] char _C)
	{
		return si(_String, _C);
	}

	internal static unsafe char* wcsstr(char* _String, char* _SubStr)
	{
		return sj(_String, _SubStr);
	}
	internal static unsafe sbyte* pcGetDotNetStack_C()
	{
		return pcGetDotNetStack();
	}

	internal static unsafe int FilterFunctionStub_C(_EXCEPTION_POINTERS* pExp)
	{
		return FilterFunctionStub(pExp);
	}

	/// <summary>
	/// Carries both the failure that stopped loading and the one raised while cleaning up.
	/// nestedException is null when Cleanup catches a non-Exception throw.
	/// </summary>
	internal static void ThrowNestedModuleLoadException(Exception innerException, Exception nestedException)
	{
		String errorMessage = "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n";
		throw new ModuleLoadExceptionHandlerException(errorMessage, innerException, nestedException);
	}

	internal static void ThrowModuleLoadException(String errorMessage)
	{
		throw new ModuleLoadException(errorMessage);
	}

	internal static void ThrowModuleLoadException(String errorMessage, Exception innerException)
	{
		throw new ModuleLoadException(errorMessage, innerException);
	}
	internal static void RegisterModuleUninitializer(EventHandler handler)
	{
		ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
	}
	/// <summary>
	/// Returns true only when __scrt_native_dllmain_reason is neither 0 nor 1: 0 and 1 give false,
	/// 2 gives true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool __scrt_is_safe_for_managed_code()
	{
		uint num = __scrt_native_dllmain_reason;
		if (num != 0 && num != 1)
		{
			return true;
		}
		return false;
	}
	/// <summary>
	/// Returns 0 and changes nothing; it has the same int(void*) shape as
	/// UninitializeDefaultDomain.
	/// </summary>
	[SecuritySafeCritical]
	internal static int DoNothing(void* cookie)
	{
		GC.KeepAlive(int.MaxValue);
		return 0;
	}
	/// <summary>
	/// True when iy() holds and eq is false, or when iz() holds, ew is false and native startup is
	/// still uninitialized; otherwise false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	[SecuritySafeCritical]
	internal static bool NeedsInitialization()
	{
		int num;
		if ((iy() && !eq) || (iz() && !ew && __scrt_current_native_startup_state == __scrt_native_startup_state.uninitialized))
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		return (byte)num != 0;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool NeedsUninitialization()
	{
		return eo;
	}
	/// <summary>
	/// Each Reset method below sets one flag back to 0, false or Progress.NotStarted and does
	/// nothing else.
	/// </summary>
	internal static void ResetInitialized()
	{
		es = 0;
	}

	internal static void ResetUninitialized()
	{
		ei = 0;
	}

	internal static void ResetIsDefaultDomain()
	{
		eu = false;
	}

	internal static void ResetInitializedVtables()
	{
		ev = Progress.NotStarted;
	}

	internal static void ResetInitializedNative()
	{
		ek = Progress.NotStarted;
	}

	internal static void ResetInitializedPerProcess()
	{
		ex = Progress.NotStarted;
	}

	internal static void ResetInitializedPerAppDomain()
	{
		en = Progress.NotStarted;
	}
	/// <summary>
	/// The error message is stored before the step runs, so a later GetErrorMessage on the same
	/// support names the stage that failed.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe void InitializeDefaultAppDomain(LanguageSupport* support)
	{
		String errorMessage = "The C++ module failed to load while attempting to initialize the default appdomain.\n";
		SetErrorMessage((bk*)support, errorMessage);
		jc();
	}
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void InitializeUninitializer(LanguageSupport* support)
	{
		String errorMessage = "The C++ module failed to load during registration for the unload events.\n";
		SetErrorMessage((bk*)support, errorMessage);
		// DomainUnload is added through ModuleUninitializer, so unload events reach it.
		RegisterModuleUninitializer(checked(new EventHandler(DomainUnload)));
	}
	[SecurityCritical]
	internal static void UninitializeAppDomain()
	{
		_app_exit_callback();
	}
	/// <summary>
	/// Runs _exit_callback and clears eq. Only when et is set does it also call _cexit, mark native
	/// startup uninitialized and clear et. ew is cleared either way, and 0 is returned.
	/// </summary>
	[SecurityCritical]
	internal static int UninitializeDefaultDomain(void* cookie)
	{
		_exit_callback();
		eq = false;
		if (et)
		{
			_cexit();
			__scrt_current_native_startup_state = __scrt_native_startup_state.uninitialized;
			et = false;
		}
		ew = false;
		return 0;
	}
	[PrePrepareMethod]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	internal static void DomainUnload(object? sender, EventArgs e)
	{
		// Does nothing unless es is nonzero. Interlocked.Exchange lets only the first caller that
		// finds ei at 0 continue, so repeated unload events run the teardown once.
		if (es != 0 && Interlocked.Exchange(ref ei, 1) == 0)
		{
			// jt runs only for the call that takes er to 0; for example, er 2 becomes 1 and jt is
			// skipped.
			bool flag = Interlocked.Decrement(ref er) == 0;
			UninitializeAppDomain();
			if (flag)
			{
				jt();
			}
		}
	}
	/// <summary>
	/// Undoes Initialize's increment of er after a failed load. Any exception from the teardown is
	/// rethrown as a nested load exception carrying innerException.
	/// </summary>
	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[DebuggerStepThrough]
	internal static unsafe void Cleanup(LanguageSupport* support, Exception innerException)
	{
		try
		{
			bool flag = Interlocked.Decrement(ref er) == 0;
			UninitializeAppDomain();
			if (flag)
			{
				jt();
			}
		}
		catch (Exception ex)
		{
			ThrowNestedModuleLoadException(innerException, ex);
		}
		catch
		{
			ThrowNestedModuleLoadException(innerException, null);
		}
	}
	/// <summary>
	/// Allocates the error-message handle, which must exist before any SetErrorMessage or
	/// GetErrorMessage on this support.
	/// </summary>
	[SecurityCritical]
	unsafe internal static LanguageSupport* ConstructLanguageSupport(LanguageSupport* support)
	{
		AllocErrorMessage((bk*)support);
		return support;
	}
	[SecurityCritical]
	internal static unsafe void DestructLanguageSupport(LanguageSupport* support)
	{
		FreeErrorMessage((bk*)support);
	}
	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[DebuggerStepThrough]
	internal static unsafe void Initialize(LanguageSupport* support)
	{
		bool flag = false;
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			String errorMessage = "The C++ module failed to load.\n";
			SetErrorMessage((bk*)support, errorMessage);
			// The increment sits in the finally of an empty try inside a constrained region, so er
			// and flag change together and an asynchronous abort cannot split them.
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
			}
			finally
			{
				Interlocked.Increment(ref er);
				flag = true;
			}
			jq(support);
		}
		catch (Exception ex)
		{
			// flag is set only after er was incremented, so Cleanup decrements er only when this
			// call actually added to it.
			if (flag)
			{
				Cleanup(support, ex);
			}
			// The message reported is whichever stage message was stored last before the failure.
			ThrowModuleLoadException(GetErrorMessage((bk*)support), ex);
		}
		catch
		{
			if (flag)
			{
				Cleanup(support, null);
			}
			ThrowModuleLoadException(GetErrorMessage((bk*)support), null);
		}
	}
	/// <summary>
	/// Returns the string target of the handle in the slot; the cast yields null when no message
	/// was set since AllocErrorMessage.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe String GetErrorMessage(bk* message)
	{
		IntPtr value = new IntPtr(checked(*(long*)message));
		GCHandle gCHandle = (GCHandle)value;
		object? target = gCHandle.Target;
		return (global::System.String)target!;
	}
	/// <summary>
	/// Replaces the handle's target in place, so the slot keeps the same handle and nothing has to
	/// be freed.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe bk* SetErrorMessage(bk* message, String t)
	{
		IntPtr value = new IntPtr(checked(*(long*)message));
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Target = t;
		return message;
	}
	/// <summary>
	/// Frees the message handle and zeroes the slot; DestructLanguageSupport calls it to undo
	/// AllocErrorMessage.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	unsafe internal static void FreeErrorMessage(bk* message)
	{
		IntPtr intPtr = new IntPtr(checked(*(long*)message));
		GCHandle gCHandle = (GCHandle)intPtr;
		IntPtr value = intPtr;
		if (value != IntPtr.Zero)
		{
			gCHandle.Free();
		}
		*(long*)message = 0L;
	}
	/// <summary>
	/// Starts the slot with a handle whose target is null.
	/// </summary>
	[SecuritySafeCritical]
	[DebuggerStepThrough]
	unsafe internal static bk* AllocErrorMessage(bk* message)
	{
		IntPtr intPtr = (IntPtr)checked(GCHandle.Alloc(null));
		*(void**)message = intPtr.ToPointer();
		return message;
	}
	/// <summary>
	/// Returns null when gu is null; otherwise returns the GCHandle for gu, boxed as a ValueType.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	unsafe internal static ValueType GetLockHandle()
	{
		if (gu == null)
		{
			return null;
		}
		IntPtr value = new IntPtr(gu);
		return GCHandle.FromIntPtr(value);
	}
	/// <summary>
	/// Clears gu before passing the new object to kf.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void SetLockObject(object value)
	{
		gu = null;
		kf(value);
	}
	[DebuggerStepThrough]
	[SecurityCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsLockInitialized()
	{
		int num = ((kg() == null) ? 0 : 1);
		return (byte)num != 0;
	}
	/// <summary>
	/// The first reference creates a fresh lock object and restarts gv at 0, so after n calls
	/// without a removal gv is n, for example 1 after the first.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void AddLockRef()
	{
		if (!IsLockInitialized())
		{
			SetLockObject(checked(new object()));
			gv = 0;
		}
		gv = gv + 1;
	}
	/// <summary>
	/// Calls kh when the count returns to 0, for example after two AddLockRef and two RemoveLockRef
	/// calls.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void RemoveLockRef()
	{
		gv = gv - 1;
		if (gv == 0)
		{
			kh();
		}
	}
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void EnterLock()
	{
		Monitor.Enter(kg());
	}
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void ExitLock()
	{
		Monitor.Exit(kg());
	}
	/// <summary>
	/// Enters the monitor only when the lock exists and reports whether it did, so the caller knows
	/// whether a matching exit is needed.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TryEnterLock()
	{
		bool flag = false;
		if (IsLockInitialized())
		{
			EnterLock();
			flag = true;
		}
		return flag;
	}
	[DebuggerStepThrough]
	[SecurityCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TryExitLock()
	{
		bool flag = false;
		if (IsLockInitialized())
		{
			ExitLock();
			flag = true;
		}
		return flag;
	}
	/// <summary>
	/// Adds a reference and reports whether a lock object now exists.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool InitializeLock()
	{
		AddLockRef();
		return IsLockInitialized();
	}
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void UninitializeLock()
	{
		RemoveLockRef();
	}
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static int _initatexit_m()
	{
		// obj is always true, so the test reduces to InitializeLock() returning true, and only
		// then is 1 returned.
		bool? obj = true;
		int result = 0;
		if ((InitializeLock() ? true : false) == (obj ?? true))
		{
			// 256 bytes give room for 32 eight-byte pointers, the value written to gt. The block's
			// address is stored through EncodePointer, and gw starts equal to gr.
			IntPtr intPtr = Marshal.AllocHGlobal(256);
			gr = (delegate*<void>*)EncodePointer(intPtr.ToPointer());
			gw = gr;
			gt = 32uL;
			result = 1;
		}
		return result;
	}
	/// <summary>
	/// Same allocation for the per-app-domain table, but it returns 1 whether or not the lock could
	/// be initialized.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static int _initatexit_app_domain()
	{
		bool? obj = true;
		if ((InitializeLock() ? true : false) == (obj ?? true))
		{
			IntPtr intPtr = Marshal.AllocHGlobal(256);
			__onexitbegin_app_domain = (delegate*<void>*)EncodePointer(intPtr.ToPointer());
			__onexitend_app_domain = __onexitbegin_app_domain;
			__exit_list_size_app_domain = 32uL;
		}
		return 1;
	}
	[DebuggerStepThrough]
	internal static ModuleHandle GetThisModuleHandle()
	{
		return typeof(ThisModule).Module.ModuleHandle;
	}
	/// <summary>
	/// Treats the pointer's value as a metadata token of this module, truncated to int, and returns
	/// the resolved method's native entry point.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static delegate*<void*> ResolveMethodToken(delegate*<void*> methodToken)
	{
		RuntimeMethodHandle method = GetThisModuleHandle().ResolveMethodHandle((int)(nint)methodToken);
		IntPtr functionPointer = method.GetFunctionPointer();
		return (delegate*<void*>)functionPointer.ToPointer();
	}
}
