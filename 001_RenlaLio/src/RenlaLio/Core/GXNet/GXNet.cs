/*
 * Gives managed callers handle-based wrapper classes. CGXNETCore supplies static helpers: the
 * per-thread handle kept in the named thread slot "geogx_handle", forwarders for stack and
 * exception-filter routines, and parent-window lock and unlock events. CHANDLE is the base of the
 * handle classes: it holds an integer handle where 0 means none, roots itself through a GCHandle
 * stored in a small native block, and records the constructing thread's slot value. The derived
 * classes add fixed size arguments to string-returning calls and run their own teardown before
 * CHANDLE's.
 */
using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using System.Windows.Forms;
using f;

namespace RenlaLio.Core.GXNet
{
	/// <summary>
	/// Thrown by CHANDLE.CheckValid once the handle is 0.
	/// </summary>
	public class CREFERENCE_ERROR : ApplicationException
	{
		public CREFERENCE_ERROR()
			: base("Class handle has been previously deleted")
		{
		}
	}
	public partial class CGXNETCore : IDisposable
	{
		/// <summary>
		/// A lock handler returns a lock handle and can write the previous handle through the ref
		/// argument; the unlock handler receives both values back.
		/// </summary>
		public delegate IntPtr LockParentWindowHandler(IWin32Window parentWnd, ref IntPtr hWndPrevHandle);

		public delegate void UnlockParentWindowHandler(IntPtr hWndLockHandle, IntPtr hWndPrevHandle);

		protected IntPtr m_hGeoGxHandle;

		protected IntPtr m_hPrevGeoGxHandle;

		private static LockParentWindowHandler s_lockParentWindow;

		private static UnlockParentWindowHandler s_unlockParentWindow;

		public IntPtr GeoGxHandle => m_hGeoGxHandle;

		/// <summary>
		/// Named data slots are per thread, so each thread sees only the value it stored itself;
		/// IntPtr.Zero comes back when this thread's slot is empty.
		/// </summary>
		public static IntPtr GetGeoGXHandle()
		{
			object data = Thread.GetData(Thread.GetNamedDataSlot("geogx_handle"));
			if (data != null)
			{
				return (IntPtr)data;
			}
			return IntPtr.Zero;
		}

		public static unsafe int FilterSEH(IntPtr pExp)
		{
			return Module1.FilterFunctionStub((_EXCEPTION_POINTERS*)pExp.ToPointer());
		}

		/// <summary>
		/// Pair each GetStack with a ReleaseStack on the returned pointer, which hands it to
		/// Module1.DestroyStack.
		/// </summary>
		public static unsafe IntPtr GetStack()
		{
			IntPtr result = new IntPtr(Module1.CheckStack());
			return result;
		}

		public static unsafe void ReleaseStack(IntPtr pStack)
		{
			Module1.DestroyStack(pStack.ToPointer());
		}

		public static event LockParentWindowHandler OnLockParentWindow
		{
			// Synchronized accessors on a static event lock on the type, so concurrent add and
			// remove calls cannot lose a subscriber.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				s_lockParentWindow = (LockParentWindowHandler)Delegate.Combine(s_lockParentWindow, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				s_lockParentWindow = (LockParentWindowHandler)Delegate.Remove(s_lockParentWindow, value);
			}
		}

		/// <summary>
		/// The field is copied to a local first, so a concurrent remove cannot clear it between the
		/// check and the call. With several subscribers, each sees value1 as left by the one
		/// before, and the last one's return value comes back. IntPtr.Zero is returned when there
		/// are no subscribers.
		/// </summary>
		protected static IntPtr raise_OnLockParentWindow(IWin32Window value0, ref IntPtr value1)
		{
			LockParentWindowHandler lockParentWindowHandler = s_lockParentWindow;
			if (lockParentWindowHandler != null)
			{
				return lockParentWindowHandler(value0, ref value1);
			}
			return default(IntPtr);
		}

		public static event UnlockParentWindowHandler OnUnlockParentWindow
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				s_unlockParentWindow = (UnlockParentWindowHandler)Delegate.Combine(s_unlockParentWindow, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				s_unlockParentWindow = (UnlockParentWindowHandler)Delegate.Remove(s_unlockParentWindow, value);
			}
		}

		protected static void raise_OnUnlockParentWindow(IntPtr value0, IntPtr value1)
		{
			UnlockParentWindowHandler unlockParentWindowHandler = s_unlockParentWindow;
			if (unlockParentWindowHandler != null)
			{
				unlockParentWindowHandler(value0, value1);
			}
		}

		/// <summary>
		/// Public counterpart of raise_OnLockParentWindow, with the same snapshot and return rules.
		/// </summary>
		public static IntPtr LockParentWindow(IWin32Window parentWnd, ref IntPtr hWndPrevHandle)
		{
			LockParentWindowHandler lockParentWindowHandler = s_lockParentWindow;
			if (lockParentWindowHandler != null)
			{
				return lockParentWindowHandler(parentWnd, ref hWndPrevHandle);
			}
			return default(IntPtr);
		}

		/// <summary>
		/// Does nothing when no handler is subscribed.
		/// </summary>
		public static void UnlockParentWindow(IntPtr hWndLockHandle, IntPtr hWndPrevHandle)
		{
			UnlockParentWindowHandler unlockParentWindowHandler = s_unlockParentWindow;
			if (unlockParentWindowHandler != null)
			{
				unlockParentWindowHandler(hWndLockHandle, hWndPrevHandle);
			}
		}

		private void Destroy()
		{
			lb();
		}

		/// <summary>
		/// Both branches end in lb, one through Destroy, so the disposing flag does not change the
		/// outcome here.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				Destroy();
				return;
			}
			lb();
		}

		public void Dispose()
		{
			Dispose(disposing: true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
	public partial class CHANDLE : IDisposable
	{
		public delegate void DeleteDelegate(IntPtr p);

		protected int m_hHandle;

		protected IntPtr m_pGeoGXHandle;

		protected bool m_bDisposed;

		/// <summary>
		/// Public field read by Module1.InvokeDeleteDelegate; the constructors set it to null.
		/// </summary>
		public unsafe DeleteDelegate m_pDelegate;

		/// <summary>
		/// Native 8-byte block whose first slot holds this object's GCHandle pointer value, or null
		/// when the allocation returned null.
		/// </summary>
		private unsafe _CHANDLE* m_pHandle;

		/// <summary>
		/// Copied from the constructor argument; the one-argument and parameterless constructors
		/// set it to true.
		/// </summary>
		protected bool m_bDestroy;

		public int Handle
		{
			get
			{
				return m_hHandle;
			}
			set
			{
				m_hHandle = value;
			}
		}

		public IntPtr GeoGXHandle
		{
			get
			{
				return m_pGeoGXHandle;
			}
			private set
			{
				m_pGeoGXHandle = value;
			}
		}

		public DeleteDelegate Delegate => m_pDelegate;

		public unsafe CHANDLE(int iHandle, [MarshalAs(UnmanagedType.U1)] bool bDestroy)
		{
			m_hHandle = iHandle;
			m_bDisposed = false;
			m_pDelegate = null;
			m_bDestroy = bDestroy;

			_CHANDLE* temp_result1 = (_CHANDLE*)Module1.@new(8ul);
			// flag2 is set in both branches, so the finally deletes the block only when
			// GCHandle.Alloc throws, and that exception still propagates.
			bool flag2 = false;
			_CHANDLE* result1;
			try
			{
				_CHANDLE* pNew = temp_result1;
				if (pNew != null)
				{
					// A normal GCHandle keeps this object reachable, even without other
					// references, until the handle is freed.
					IntPtr intPtr = (IntPtr)checked(GCHandle.Alloc(this));
					*(void**)pNew = intPtr.ToPointer();
					result1 = pNew;
					flag2 = true;
				}
				else
				{
					result1 = null;
					flag2 = true;
				}
			}
			finally
			{
				if (!flag2)
				{
					Module1.delete(temp_result1);
				}
			}
			m_pHandle = result1;
			// Captures the value in the constructing thread's slot; a CHANDLE built on another
			// thread gets that thread's value or IntPtr.Zero.
			IntPtr geoGXHandle = (m_pGeoGXHandle = CGXNETCore.GetGeoGXHandle());
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Same as the two-argument constructor with bDestroy true.
		/// </summary>
		public unsafe CHANDLE(int iHandle)
		{
			m_hHandle = iHandle;
			m_bDisposed = false;
			m_pDelegate = null;
			m_bDestroy = true;

			_CHANDLE* temp_result = (_CHANDLE*)Module1.@new(8ul);
			bool flag2 = false;
			_CHANDLE* result;
			try
			{
				_CHANDLE* pNew = temp_result;
				if (pNew != null)
				{
					IntPtr intPtr = (IntPtr)checked(GCHandle.Alloc(this));
					*(void**)pNew = intPtr.ToPointer();
					result = pNew;
					flag2 = true;
				}
				else
				{
					result = null;
					flag2 = true;
				}
			}
			finally
			{
				if (!flag2)
				{
					Module1.delete(temp_result);
				}
			}
			m_pHandle = result;
			IntPtr geoGXHandle = (m_pGeoGXHandle = CGXNETCore.GetGeoGXHandle());
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Starts with handle 0, so CheckValid throws until Handle is set.
		/// </summary>
		protected unsafe CHANDLE()
		{
			m_hHandle = 0;
			m_bDisposed = false;
			m_pDelegate = null;
			m_bDestroy = true;

			_CHANDLE* tempResult = (_CHANDLE*)Module1.@new(8ul);
			bool flag2 = false;
			_CHANDLE* result;
			try
			{
				_CHANDLE* pNew = tempResult;
				if (pNew != null)
				{
					IntPtr intPtr = (IntPtr)checked(GCHandle.Alloc(this));
					*(void**)pNew = intPtr.ToPointer();
					result = pNew;
					flag2 = true;
				}
				else
				{
					result = null;
					flag2 = true;
				}
			}
			finally
			{
				if (!flag2)
				{
					Module1.delete(tempResult);
				}
			}
			m_pHandle = result;
			IntPtr geoGXHandle = (m_pGeoGXHandle = CGXNETCore.GetGeoGXHandle());
			GC.KeepAlive(this);
		}

		private void Destroy()
		{
			ld();
		}

		/// <summary>
		/// Throws CREFERENCE_ERROR when the handle is 0; any nonzero value, negative included,
		/// passes.
		/// </summary>
		public void CheckValid()
		{
			if (m_hHandle == 0)
			{
				throw new CREFERENCE_ERROR();
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool bIsValid()
		{
			int num;
			if (m_hHandle != 0)
			{
				num = 1;
			}
			else
			{
				num = 0;
			}
			return (byte)num != 0;
		}

		/// <summary>
		/// Always the opposite of bIsValid.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool bIsNull()
		{
			return m_hHandle == 0;
		}

		/// <summary>
		/// Zeroes the handle so later CheckValid calls throw; the pointer argument is not used.
		/// </summary>
		protected void OnDelete(IntPtr p)
		{
			m_hHandle = 0;
		}

		/// <summary>
		/// Both paths reach ld; the derived C3DN and CAGG run their own teardown first and then
		/// call this.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				Destroy();
				return;
			}
			ld();
		}

		public void Dispose()
		{
			Dispose(disposing: true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
	/// <summary>
	/// Carries a module name and an integer code alongside the message.
	/// </summary>
	public class CERROR : ApplicationException
	{
		private string m_szModuleName;

		private int m_iErrorCode;

		public string ModuleName => m_szModuleName;

		public int Code => m_iErrorCode;

		public CERROR(string szModuleName, string szError, int iCode)
			: base(szError)
		{
			m_szModuleName = szModuleName;
			m_iErrorCode = iCode;
		}
	}
	/// <summary>
	/// The constructors only forward to CHANDLE; the parameterless one leaves the handle at 0.
	/// </summary>
	public class C3DC : CHANDLE
	{
		internal C3DC(int iHandle, [MarshalAs(UnmanagedType.U1)] bool bDestroy)
			: base(iHandle, bDestroy)
		{
		}

		internal C3DC(int iHandle)
			: base(iHandle)
		{
		}

		internal C3DC()
		{
		}
	}
	public partial class C3DN : CHANDLE
	{
		internal C3DN(int iHandle, [MarshalAs(UnmanagedType.U1)] bool bDestroy)
			: base(iHandle, bDestroy)
		{
		}

		internal C3DN(int iHandle)
			: base(iHandle)
		{
		}

		internal C3DN()
		{
		}

		private void Destroy()
		{
			lf();
		}

		/// <summary>
		/// Passes a fixed 1024 with the string to the longer overload.
		/// </summary>
		public void IGetAxisFont(ref string font)
		{
			IGetAxisFont(ref font, 1024);
		}

		public void IGetRenderControls(ref int box, ref int axis, ref string label_x, ref string label_y, ref string label_z)
		{
			// Each label is paired with the same fixed 1024.
			IGetRenderControls(ref box, ref axis, ref label_x, 1024, ref label_y, 1024, ref label_z, 1024);
		}

		/// <summary>
		/// lf runs inside a try, so base.Dispose, and with it ld, still runs with the same
		/// disposing value when lf throws.
		/// </summary>
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					lf();
				}
				finally
				{
					base.Dispose(disposing: true);
				}
			}
			else
			{
				try
				{
					lf();
				}
				finally
				{
					base.Dispose(disposing: false);
				}
			}
		}
	}
	public partial class C3DV : CHANDLE
	{
		internal C3DV(int iHandle, [MarshalAs(UnmanagedType.U1)] bool bDestroy)
			: base(iHandle, bDestroy)
		{
		}

		internal C3DV(int iHandle)
			: base(iHandle)
		{
		}

		internal C3DV()
		{
		}

		/// <summary>
		/// new_view is paired with 1040 and problem_files with 16384 for the longer overload.
		/// </summary>
		public void ICopyToMAP(CMAP map, string mview, double min_x, double min_y, double max_x, double max_y, int force_overwrite, ref string new_view, ref string problem_files)
		{
			ICopyToMAP(map, mview, min_x, min_y, max_x, max_y, force_overwrite, ref new_view, 1040, ref problem_files, 16384);
		}
	}
	public partial class CAGG : CHANDLE
	{
		internal CAGG(int iHandle, [MarshalAs(UnmanagedType.U1)] bool bDestroy)
			: base(iHandle, bDestroy)
		{
		}

		internal CAGG(int iHandle)
			: base(iHandle)
		{
		}

		internal CAGG()
		{
		}

		private void Destroy()
		{
			lh();
		}

		/// <summary>
		/// Pairs name with 1040, as ICopyToMAP does for new_view.
		/// </summary>
		public void ILayerPIC(int pic, ref string name)
		{
			ILayerPIC(pic, ref name, 1040);
		}

		/// <summary>
		/// Same ordering as C3DN: lh first, then CHANDLE's Dispose in a finally.
		/// </summary>
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					lh();
				}
				finally
				{
					base.Dispose(disposing: true);
				}
			}
			else
			{
				try
				{
					lh();
				}
				finally
				{
					base.Dispose(disposing: false);
				}
			}
		}
	}
}
