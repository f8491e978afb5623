using System;
using GeoEngine;

namespace RenlaLio.Core.GXNetX
{
	/// <summary>
	/// The native halves of the wrappers: calls into the engine with the marshalling the short
	/// forms imply (handle and context checked, output strings cut to the buffer size, engine
	/// errors raised as CERROR, a released handle as CREFERENCE_ERROR). Static calls reach the
	/// engine session of the context they are given.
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
		/// <summary>The engine session of the context a static call is given.</summary>
		internal static EngineObject O(CGXNETCore c) => Call(() => Engine.Session(c.GetGeoGXHandle()));
		internal static string Cut(string s, int size) => Engine.Cut(s, size);
		internal static string K(string name, params object[] args) => EngineObject.Key(name, args);

		// What the engine keeps on an object (or on the context's session) is read back under the
		// member's name and its inputs; 1 when the engine holds a value, 0 when not.
		static int Get(EngineObject o, string key, ref string v, int size) { v = Cut(o.Str(key), size); return o.Has(key) ? 1 : 0; }
		internal static int Get(CHANDLE h, string key, ref string v, int size) => Get(O(h), key, ref v, size);
		internal static int Get(CGXNETCore c, string key, ref string v, int size) => Get(O(c), key, ref v, size);
		internal static void Get(CHANDLE h, string key, ref int v) => v = O(h).Get(key, v);
		internal static void Get(CHANDLE h, string key, ref double v) => v = O(h).Get(key, v);
		// ... or on the object of a symbol/line handle the call names.
		internal static void Sym(CHANDLE h, int symb, string key, ref string v, int size) { O(h); v = Cut(O(symb).Str(key), size); }
	}

	public partial class CGXNETCore
	{
		public CGXNETCore() { }

		/// <summary>Wraps a running engine session; the session stays with whoever started it.</summary>
		public CGXNETCore(IntPtr hHandle) { m_hGeoGxHandle = hHandle; }

		private void jl() => m_hGeoGxHandle = IntPtr.Zero;

		/// <summary>0: EXCEPTION_CONTINUE_SEARCH, the fault goes on to the managed handlers.</summary>
		public static int FilterSEH(IntPtr pExp) => 0;
		/// <summary>The managed stack as a native ANSI string; ReleaseStack frees it.</summary>
		public static IntPtr GetStack() => System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(Environment.StackTrace);
		public static void ReleaseStack(IntPtr pStack) => System.Runtime.InteropServices.Marshal.FreeHGlobal(pStack);
	}

	public partial class CHANDLE
	{
		/// <summary>Releases the engine object when this wrapper owns it; the wrapper is invalid afterwards.</summary>
		protected void DestroyNative()
		{
			if (m_bDestroy && m_hHandle != 0) Engine.Release(m_hHandle);
			m_hHandle = 0;
		}

		private unsafe void jn()
		{
			DestroyNative();
			if (m_pHandle != null) Module1.DeleteNativeHandle(m_pHandle, 1u);
			m_pHandle = null;
			m_bDisposed = true;
		}
	}

	public partial class CDATALINKD
	{
		/// <summary>A new data link on the context's session; the root name (read from the layer file by the engine) stays neutral.</summary>
		public static CDATALINKD CreateArcLYRX(CGXNETCore gxNetShared, string arc_lyrx_file, string arc_srylx_file, ref string root_name, int root_name_size)
		{
			GX.O(gxNetShared);
			root_name = "";
			int h = Engine.Create("CDATALINKD", gxNetShared);
			Engine.Get(h).Set("arc_lyrx_file", arc_lyrx_file).Set("arc_srylx_file", arc_srylx_file);
			return new CDATALINKD(gxNetShared, h);
		}
	}

	public partial class CMVIEW
	{
		/// <summary>The group's metadata object kept on the view (not owned); meta is its name.</summary>
		public CMETA IGetMeta(string group, ref string meta, int meta_size) { GX.Get(this, GX.K("Meta", group), ref meta, meta_size); return new CMETA(m_gxNetShared, GX.O(this).Get(GX.K("Meta.Handle", group), 0), false); }
	}

	public partial class C3DN { private void Delete3DN() => DestroyNative(); }
	public partial class CAGG { private void DeleteAGG() => DestroyNative(); }
	public partial class CBF { private void DeleteBF() => DestroyNative(); }
	public partial class CCSYMB { private void DeleteCSYMB() => DestroyNative(); }
	public partial class CCSYMB3D { private void DeleteCSYMB3D() => DestroyNative(); }
	public partial class CDAT { private void DeleteDAT() => DestroyNative(); }
	public partial class CDATALINKD { private void DeleteDATALINKD() => DestroyNative(); }
	public partial class CMVIEW { private void ly() => DestroyNative(); }
	public partial class CMXD { private void ma() => DestroyNative(); }
	public partial class CPAT { private void mc() => DestroyNative(); }
	public partial class CPG { private void me() => DestroyNative(); }
	public partial class CPJ { private void mg() => DestroyNative(); }
	public partial class CPLY { private void mi() => DestroyNative(); }
	public partial class CRA { private void mk() => DestroyNative(); }
	public partial class CREG { private void mm() => DestroyNative(); }
	public partial class CSBF { private void mo() => DestroyNative(); }
	public partial class CST { private void mq() => DestroyNative(); }
	public partial class CST2 { private void ms() => DestroyNative(); }
	public partial class CSURFACE { private void mu() => DestroyNative(); }
	public partial class CSURFACEITEM { private void mw() => DestroyNative(); }
	public partial class CTB { private void my() => DestroyNative(); }
	public partial class CTPAT { private void na() => DestroyNative(); }
	public partial class CTR { private void nc() => DestroyNative(); }
	public partial class CUSERMETA { private void nf() => DestroyNative(); }
	public partial class CVA { private void nh() => DestroyNative(); }
	public partial class CVECTOR3D { private void nj() => DestroyNative(); }
	public partial class CVM { private void nl() => DestroyNative(); }
	public partial class CVOX { private void nn() => DestroyNative(); }
	public partial class CVOXD { private void nq() => DestroyNative(); }
	public partial class CVOXE { private void ns() => DestroyNative(); }
	public partial class CVV { private void nu() => DestroyNative(); }
	public partial class CWA { private void nw() => DestroyNative(); }
}
