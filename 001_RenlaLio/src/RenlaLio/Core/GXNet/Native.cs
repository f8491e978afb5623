using System;
using GeoEngine;

namespace RenlaLio.Core.GXNet
{
	/// <summary>
	/// The native halves of the wrappers: calls into the engine with the marshalling the short
	/// forms imply (handle checked, output strings cut to the buffer size, engine errors raised as
	/// CERROR, a released handle as CREFERENCE_ERROR).
	/// </summary>
	internal static class GX
	{
		internal static T Call<T>(Func<T> f)
		{
			try { return f(); }
			catch (EngineError e) when (e.Code == Engine.InvalidHandle) { throw new CREFERENCE_ERROR(); }
			catch (EngineError e) { throw new CERROR(e.Module, e.Message, e.Code); }
		}

		internal static EngineObject O(CHANDLE h) { h.CheckValid(); return Call(() => Engine.Get(h.Handle)); }
		internal static EngineObject O(int handle) => Call(() => Engine.Get(handle));
		internal static string Cut(string s, int size) => Engine.Cut(s, size);

		// What the engine keeps on an object is read back under the member's name (and its inputs).
		internal static int Get(CHANDLE h, string key, ref string v, int size) { var o = O(h); v = Cut(o.Str(key), size); return o.Has(key) ? 1 : 0; }
		internal static void Get(CHANDLE h, string key, ref int v) => v = O(h).Get(key, v);
		internal static void Get(CHANDLE h, string key, ref double v) => v = O(h).Get(key, v);
		// ... or on the object of a symbol/line handle the call names.
		internal static void Sym(CHANDLE h, int symb, string key, ref string v, int size) { O(h); v = Cut(O(symb).Str(key), size); }
		internal static string K(string name, params object[] args) => EngineObject.Key(name, args);
	}

	public partial class CGXNETCore
	{
		public CGXNETCore()
		{
			m_hPrevGeoGxHandle = GetGeoGXHandle();
		}

		/// <summary>Attaches to a running engine: publishes its handle on this thread; Dispose puts the previous one back and leaves the engine running.</summary>
		public CGXNETCore(IntPtr hHandle) : this()
		{
			m_hGeoGxHandle = hHandle;
			Engine.Publish(hHandle);
		}

		private void lb()
		{
			// The slot is still this instance's when it holds its handle, or is empty because a session it started has just been stopped.
			IntPtr current = GetGeoGXHandle();
			if (m_hGeoGxHandle != IntPtr.Zero && (current == m_hGeoGxHandle || current == IntPtr.Zero)) Engine.Publish(m_hPrevGeoGxHandle);
			m_hGeoGxHandle = IntPtr.Zero;
		}
	}

	public partial class CHANDLE
	{
		/// <summary>Releases the engine object when this wrapper owns it; the wrapper is invalid afterwards.</summary>
		protected void iDestroy()
		{
			if (m_bDestroy && m_hHandle != 0) Engine.Release(m_hHandle);
			m_hHandle = 0;
		}

		private unsafe void ld()
		{
			iDestroy();
			if (m_pHandle != null) Module1.DeleteHandleRoot(m_pHandle, 1u);
			m_pHandle = null;
			m_bDisposed = true;
		}
	}

	public partial class C3DN { private void lf() => iDestroy(); }
	public partial class CAGG { private void lh() => iDestroy(); }
	public partial class CVV { private void nu() => iDestroy(); }
	public partial class CWA { private void nw() => iDestroy(); }
	public partial class CMETA { private void nk() => iDestroy(); }
	public partial class CMPLY { private void nm() => iDestroy(); }
	public partial class CMVIEW { private void np() => iDestroy(); }
	public partial class CMXD { private void nr() => iDestroy(); }
	public partial class CPAT { private void nt() => iDestroy(); }
	public partial class CPG { private void nv() => iDestroy(); }
	public partial class CPJ { private void oa() => iDestroy(); }
	public partial class CPLY { private void oc() => iDestroy(); }
	public partial class CRA { private void oe() => iDestroy(); }
	public partial class CREG { private void og() => iDestroy(); }
	public partial class CSBF { private void oi() => iDestroy(); }
	public partial class CST { private void ok() => iDestroy(); }
	public partial class CST2 { private void om() => iDestroy(); }
	public partial class CSURFACE { private void op() => iDestroy(); }
	public partial class CSURFACEITEM { private void os() => iDestroy(); }
	public partial class CTB { private void ou() => iDestroy(); }
	public partial class CTPAT { private void ow() => iDestroy(); }
	public partial class CTR { private void pb() => iDestroy(); }
	public partial class CUSERMETA { private void pd() => iDestroy(); }
	public partial class CVA { private void pf() => iDestroy(); }
}
