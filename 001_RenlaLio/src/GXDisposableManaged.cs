/*
 * Links a managed IDisposable to a native GXDisposable object. The static
 * DisposeOfGXDisposableManaged turns a GCHandle pointer back into the instance and releases it,
 * disposing the wrapped object. The managed Dispose, Destroy and FinalizeInstance paths release
 * without disposing the wrapped object.
 */
using System;
using System.Runtime.InteropServices;

public class GXDisposableManaged : IDisposable
{
	private delegate void DisposeOfGXDisposableManagedDelegate(IntPtr ptr_to_managed);

	private IDisposable m_disposable;

	private unsafe GXDisposable* m_gx_disposable;

	private GCHandle m_gch;

	private DisposeOfGXDisposableManagedDelegate m_dispose_delegate;

	/// <summary>
	/// The GCHandle behind ptr_to_managed must still be allocated, because FromIntPtr needs it to
	/// find the instance and release then frees it.
	/// </summary>
	private static void DisposeOfGXDisposableManaged(IntPtr ptr_to_managed)
	{
		GCHandle gCHandle = GCHandle.FromIntPtr(ptr_to_managed);
		unsafe
		{
			((GXDisposableManaged)gCHandle.Target).release(call_disposable: true);
		}
	}

	/// <summary>
	/// Each field is cleared and the handle freed, so a second call finds nothing left to dispose,
	/// delete or free.
	/// </summary>
	private unsafe void release([MarshalAs(UnmanagedType.U1)] bool call_disposable)
	{
		if (call_disposable && m_disposable != null)
		{
			m_disposable.Dispose();
		}
		m_disposable = null;
		if (m_gx_disposable != null)
		{
			Module1.delete(m_gx_disposable);
		}
		m_gx_disposable = null;
		m_dispose_delegate = null;
		if (m_gch.IsAllocated)
		{
			m_gch.Free();
		}
		GC.KeepAlive(this);
	}

	public unsafe IntPtr get_gx_disposable()
	{
		IntPtr value = new IntPtr(m_gx_disposable);
		GC.KeepAlive(this);
		return value;
	}

	private unsafe void Destroy()
	{
		release(call_disposable: false);
	}

	private unsafe void FinalizeInstance()
	{
		release(call_disposable: false);
	}

	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			release(call_disposable: false);
			return;
		}
		release(call_disposable: false);
	}

	public void Dispose()
	{
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}
}
