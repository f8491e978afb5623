/*
 * Module1 holds the load and unload machinery of a C++ module in managed code. It includes
 * wrappers over ucrtbase, kernel32 and CGXNETCore, error helpers that throw ModuleLoadException,
 * and exit-list setup. Load failure messages live in a GCHandle whose address sits in the
 * LanguageSupport block, so each stage writes its message first and a failure reports the last one
 * written. The count eh decides which unload path runs the final teardown.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security;
using System.Threading;
using System.Windows.Forms;
using f;
using RenlaLio.Core.GXNetX;

internal partial class Module1
{
	/// <summary>
	/// Once-only flag for iz: Interlocked.Exchange swaps in 1, and only the caller that saw 0
	/// proceeds. ig clears it.
	/// </summary>
	[FixedAddressValueType]
	internal static int dw;

	/// <summary>
	/// The Progress fields eb, ed, el and en are only reset to NotStarted here, by ij, il, ii and
	/// ik.
	/// </summary>
	[FixedAddressValueType]
	internal static Progress eb;

	[FixedAddressValueType]
	internal static Progress ed;

	/// <summary>
	/// iz does nothing while this is 0; ie sets it back to 0.
	/// </summary>
	[FixedAddressValueType]
	internal static int ei;

	[FixedAddressValueType]
	internal static bool ek;

	[FixedAddressValueType]
	internal static Progress el;

	[FixedAddressValueType]
	internal static Progress en;

	[DllImport("KERNEL32.dll")]
	[SuppressUnmanagedCodeSecurity]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	public unsafe static extern void* EncodePointer(void* _Ptr);

	[FixedAddressValueType]
	internal unsafe static delegate*<void>* __onexitend_app_domain;

	/// <summary>
	/// Address of a GCHandle. ji boxes it back into a GCHandle when it is non-null, and jj sets it
	/// to null.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static void* gj;

	[FixedAddressValueType]
	internal static int gk;

	/// <summary>
	/// Capacity of the exit list: 32 entries for the 256 bytes allocated, at 8 bytes per function
	/// pointer.
	/// </summary>
	[FixedAddressValueType]
	internal static ulong __exit_list_size_app_domain;

	[FixedAddressValueType]
	internal unsafe static delegate*<void>* __onexitbegin_app_domain;

	[DllImport("ucrtbase.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "wcsstr", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern char* px(char* p0, char* p1);

	[DllImport("ucrtbase.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_cexit", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void _cexit();

	/// <summary>
	/// Wraps the raw exception pointers in an IntPtr for CGXNETCore.FilterSEH and returns its
	/// filter result unchanged.
	/// </summary>
	internal unsafe static int FilterSEHWrapper(_EXCEPTION_POINTERS* pExp)
	{
		IntPtr pExp2 = new IntPtr((void*)pExp);
		return CGXNETCore.FilterSEH(pExp2);
	}

	internal unsafe static void* GetStackWrapper()
	{
		IntPtr stack = CGXNETCore.GetStack();
		return stack.ToPointer();
	}

	internal unsafe static void ReleaseStackWrapper(void* pStack)
	{
		IntPtr pStack2 = new IntPtr(pStack);
		CGXNETCore.ReleaseStack(pStack2);
	}

	internal unsafe static char* wcsstr(char* _String, char* _SubStr)
	{
		return px(_String, _SubStr);
	}

	internal static void hr(Exception innerException, Exception nestedException)
	{
		// Keeps both the first load failure and the one raised while undoing it, so neither is
		// lost.
		throw new ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
	}

	internal static void hs(string errorMessage)
	{
		throw new ModuleLoadException(errorMessage);
	}

	internal static void hs(string errorMessage, Exception innerException)
	{
		throw new ModuleLoadException(errorMessage, innerException);
	}

	internal static void ht(EventHandler handler)
	{
		ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool __scrt_is_safe_for_managed_code()
	{
		// Reasons 0 and 1 report false; every other value reports true.
		switch (__scrt_native_dllmain_reason)
		{
		case 0u:
		case 1u:
			return false;
		default:
			return true;
		}
	}

	[SecuritySafeCritical]
	internal unsafe static int hx(void* cookie)
	{
		GC.KeepAlive(int.MaxValue);
		return 0;
	}

	[SecuritySafeCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ia()
	{
		if ((hy() && !eg) || (hz() && !em && __scrt_current_native_startup_state == __scrt_native_startup_state.uninitialized))
		{
			return true;
		}
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ib()
	{
		return ee;
	}

	internal static void ie()
	{
		ei = 0;
	}

	internal static void ig()
	{
		dw = 0;
	}

	internal static void ih()
	{
		ek = false;
	}

	internal static void ii()
	{
		el = Progress.NotStarted;
	}

	internal static void ij()
	{
		eb = Progress.NotStarted;
	}

	internal static void ik()
	{
		en = Progress.NotStarted;
	}

	internal static void il()
	{
		ed = Progress.NotStarted;
	}

	[SecuritySafeCritical]
	internal unsafe static void io(LanguageSupport* a)
	{
		jf((bz*)a, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
		ic();
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void iu(LanguageSupport* a)
	{
		jf((bz*)a, "The C++ module failed to load during registration for the unload events.\n");
		ht(iz);
	}

	[SecurityCritical]
	internal static void iw()
	{
		_app_exit_callback();
	}

	[SecurityCritical]
	internal unsafe static int ix(void* cookie)
	{
		// Runs the exit callbacks. Only if ej is set does it call _cexit, put native startup back
		// to uninitialized and clear ej, so that part runs once. eg and em are cleared on every
		// call.
		_exit_callback();
		eg = false;
		if (ej)
		{
			_cexit();
			__scrt_current_native_startup_state = __scrt_native_startup_state.uninitialized;
			ej = false;
		}
		em = false;
		return 0;
	}

	[PrePrepareMethod]
	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal static void iz(object A_0, EventArgs A_1)
	{
		// Example: with ei at 1, the first call swaps dw to 1 and proceeds, while later calls see
		// 1 and return. Only the caller that brings eh to 0 also runs iy.
		if (ei != 0 && Interlocked.Exchange(ref dw, 1) == 0)
		{
			bool flag = Interlocked.Decrement(ref eh) == 0;
			iw();
			if (flag)
			{
				iy();
			}
		}
	}

	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void ja(LanguageSupport* a, Exception innerException)
	{
		try
		{
			bool flag = Interlocked.Decrement(ref eh) == 0;
			iw();
			if (flag)
			{
				iy();
			}
		}
		catch (Exception nestedException)
		{
			hr(innerException, nestedException);
		}
		catch
		{
			hr(innerException, null);
		}
	}

	[SecurityCritical]
	internal unsafe static LanguageSupport* jb(LanguageSupport* a)
	{
		jh((bz*)a);
		return a;
	}

	[SecurityCritical]
	internal unsafe static void jc(LanguageSupport* a)
	{
		jg((bz*)a);
	}

	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void jd(LanguageSupport* a)
	{
		// flag records whether eh was raised, so the catch undoes the increment through ja only
		// when it was.
		bool flag = false;
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			jf((bz*)a, "The C++ module failed to load.\n");
			// The increment sits in a finally of a constrained region so it is not cut off part
			// way, which keeps eh and flag in step.
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
			}
			finally
			{
				Interlocked.Increment(ref eh);
				flag = true;
			}
			iv(a);
		}
		catch (Exception innerException)
		{
			if (flag)
			{
				ja(a, innerException);
			}
			hs(je((bz*)a), innerException);
		}
		catch
		{
			if (flag)
			{
				ja(a, null);
			}
			hs(je((bz*)a), null);
		}
	}

	[SecuritySafeCritical]
	internal unsafe static string je(bz* a)
	{
		// The first 8 bytes of a hold a GCHandle's address as set by jh; its target is the message
		// string.
		IntPtr intPtr = new IntPtr(*(long*)a);
		GCHandle gCHandle = (GCHandle)intPtr;
		string value = (string)gCHandle.Target;
		return value;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static bz* jf(bz* a, string t)
	{
		IntPtr intPtr = new IntPtr(*(long*)a);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Target = t;
		return a;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void jg(bz* a)
	{
		IntPtr intPtr = new IntPtr(*(long*)a);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Free();
		*(long*)a = 0L;
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static bz* jh(bz* a)
	{
		// Trace: jh stores a handle with a null target, jf then sets that target to a message, and
		// je returns the same message.
		GCHandle gCHandle = GCHandle.Alloc(null);
		IntPtr intPtr = (IntPtr)gCHandle;
		*(long*)a = (long)intPtr.ToPointer();
		return a;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static ValueType ji()
	{
		if (gj != null)
		{
			IntPtr intPtr = new IntPtr(gj);
			GCHandle gCHandle = (GCHandle)intPtr;
			return gCHandle;
		}
		return null;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void jj(object value)
	{
		gj = null;
		jk(value);
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool jn()
	{
		if (jl() == null)
		{
			return false;
		}
		return true;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void jo()
	{
		// Trace: with no object yet, the first jo passes a new object to jj and sets gk to 0 then
		// 1. A second jo makes it 2, and two jp calls bring it back to 0, calling jm.
		if (!jn())
		{
			jj(new object());
			gk = 0;
		}
		gk++;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void jp()
	{
		int num = gk - 1;
		gk = num;
		if (num == 0)
		{
			jm();
		}
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void jq()
	{
		// jq and jr lock and unlock on whatever jl returns. js and jt call them only when jn
		// reports an object exists, and return whether they did.
		Monitor.Enter(jl());
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void jr()
	{
		Monitor.Exit(jl());
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool js()
	{
		bool result = false;
		if (jn())
		{
			jq();
			result = true;
		}
		return result;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool jt()
	{
		bool result = false;
		if (jn())
		{
			jr();
			result = true;
		}
		return result;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ju()
	{
		jo();
		return jn();
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void jv()
	{
		jp();
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static int _initatexit_m()
	{
		int result = 0;
		if (ju())
		{
			// 256 bytes hold 32 eight-byte function pointers, hence gh is 32. The start is stored
			// encoded, and gl begins equal to it.
			gg = (delegate*<void>*)EncodePointer(Marshal.AllocHGlobal(256).ToPointer());
			gl = gg;
			gh = 32uL;
			result = 1;
		}
		return result;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static int _initatexit_app_domain()
	{
		// Unlike _initatexit_m, this returns 1 even when ju fails and nothing is allocated.
		if (ju())
		{
			__onexitbegin_app_domain = (delegate*<void>*)EncodePointer(Marshal.AllocHGlobal(256).ToPointer());
			__onexitend_app_domain = __onexitbegin_app_domain;
			__exit_list_size_app_domain = 32uL;
		}
		return 1;
	}

	[DebuggerStepThrough]
	internal static ModuleHandle jw()
	{
		return typeof(ThisModule).Module.ModuleHandle;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static delegate*<void*> jx(delegate*<void*> methodToken)
	{
		// The incoming pointer value is used as a metadata token and resolved to a method in this
		// module; that method's native entry point is returned.
		IntPtr functionPointer = jw().ResolveMethodHandle((int)(IntPtr)methodToken).GetFunctionPointer();
        return (delegate*<void*>)functionPointer.ToPointer();
	}
}
