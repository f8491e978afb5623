using System;
using System.Windows.Forms;
using GeoEngine;
using RenlaLio.Core.GXNetX;

namespace Ixritra.Desktop.GXNetX
{
	/// <summary>
	/// The native halves of the desktop wrappers: engine calls with the marshalling the short forms
	/// imply (handle and context checked, output cut to the buffer size, engine errors raised as
	/// CERROR, a released handle as CREFERENCE_ERROR, owner windows locked for the call through the
	/// context). Desktop state is kept on the session of the context each static call is given.
	/// </summary>
	internal static class GXD
	{
		/// <summary>
		/// Engine errors surface as wrapper exceptions: a stale handle becomes CREFERENCE_ERROR,
		/// and any other code becomes CERROR carrying the module, message and code.
		/// </summary>
		internal static T Call<T>(Func<T> f)
		{
			try { return f(); }
			catch (EngineError e) when (e.Code == Engine.InvalidHandle) { throw new CREFERENCE_ERROR(); }
			catch (EngineError e) { throw new CERROR(e.Module, e.Message, e.Code); }
		}

		/// <summary>
		/// CheckValid runs before the lookup, so an invalid handle fails here without reaching the
		/// engine.
		/// </summary>
		internal static EngineObject O(CHANDLE h) { h.CheckValid(); return Call(() => Engine.Get(h.Handle)); }
		internal static EngineObject O(CGXNETCore c) => Call(() => Engine.Session(c.GetGeoGXHandle()));
		internal static string Cut(string s, int size) => Engine.Cut(s, size);
		internal static string K(string name, params object[] args) => EngineObject.Key(name, args);
		/// <summary>
		/// The output is overwritten whether or not the key exists. The return value is 1 only when
		/// the object has the key.
		/// </summary>
		internal static int Get(CHANDLE h, string key, ref string v, int size) { var o = O(h); v = Cut(o.Str(key), size); return o.Has(key) ? 1 : 0; }
		/// <summary>
		/// The current value of v is passed in as the default that Get is given.
		/// </summary>
		internal static void Get(CHANDLE h, string key, ref int v) => v = O(h).Get(key, v);
		internal static void Get(CHANDLE h, string key, ref double v) => v = O(h).Get(key, v);
		/// <summary>
		/// This mirrors the handle getters, but reads from the session of the context instead of
		/// from an object.
		/// </summary>
		internal static int Session(CGXNETCore c, string key, ref string v, int size) { var o = O(c); v = Cut(o.Str(key), size); return o.Has(key) ? 1 : 0; }
		internal static void Session(CGXNETCore c, string key, ref int v) => v = O(c).Get(key, v);
		internal static void Session(CGXNETCore c, string key, ref double v) => v = O(c).Get(key, v);

		/// <summary>Parents the engine's dialogs to owner for the call: the context locks now, unlocks on Dispose.</summary>
		internal static IDisposable Lock(CGXNETCore c, IWin32Window owner) => new Locked(c, owner);

		/// <summary>
		/// Holds the lock token and the previous owner. Dispose must run exactly once per Lock to
		/// restore the window state.
		/// </summary>
		sealed class Locked : IDisposable
		{
			readonly CGXNETCore mCore;
			readonly IntPtr mLock, mPrev;
			/// <summary>
			/// LockParentWindow fills mPrev through ref. Both values go back unchanged to
			/// UnlockParentWindow.
			/// </summary>
			internal Locked(CGXNETCore c, IWin32Window owner) { mCore = c; mLock = c.LockParentWindow(owner, ref mPrev); }
			public void Dispose() => mCore.UnlockParentWindow(mLock, mPrev);
		}
	}

	public partial class CGX_NET
	{
		/// <summary>Starts the engine session for this program; the session handle is this context's.</summary>
		private void LoadMontaj()
		{
			// m_bCreate is set only after Start returns. A failed start throws first, so kc has
			// nothing to stop.
			m_hGeoGxHandle = GXD.Call(() => Engine.Start(m_szProgramName, m_szVersion, this));
			m_bCreate = true;
			// Settings are applied only once the session exists. With no window, ParentWindow is
			// IntPtr.Zero.
			Engine.Session(m_hGeoGxHandle).Set("RegistryKey", m_szRegistryKey).Set("MaxVirtualMemory", m_iMaxVirtualMemory).Set("Flags", m_iFlags)
				.Set("ParentWindow", m_iWindow?.Handle ?? IntPtr.Zero);
		}

		/// <summary>Ends the session only when this instance started it.</summary>
		private void kc()
		{
			if (m_bCreate) Engine.Stop(m_hGeoGxHandle);
			// Clearing the flag makes a second kc call stop nothing.
			m_bCreate = false;
		}
	}

	public partial class CEMAP
	{
		/// <summary>
		/// Every output is read from a StartShading key on this map. If the Handle key is absent,
		/// the CSHD is built from handle 0.
		/// </summary>
		public CSHD StartShading(ref string primary_grid_path, int primary_grid_path_size, ref string shading_grid_path, int shading_grid_path_size, ref double inclination, ref double declination, ref double scale, ref double contrast, ref double brightness, ref int wet_look, IDisposable disposable) { GXD.Get(this, "StartShading.primary_grid_path", ref primary_grid_path, primary_grid_path_size); GXD.Get(this, "StartShading.shading_grid_path", ref shading_grid_path, shading_grid_path_size); GXD.Get(this, "StartShading.inclination", ref inclination); GXD.Get(this, "StartShading.declination", ref declination); GXD.Get(this, "StartShading.scale", ref scale); GXD.Get(this, "StartShading.contrast", ref contrast); GXD.Get(this, "StartShading.brightness", ref brightness); GXD.Get(this, "StartShading.wet_look", ref wet_look); return new CSHD(m_gxNetShared, GXD.O(this).Get("StartShading.Handle", 0), false); }
	}

	public static partial class CSQLSRV
	{
		/// <summary>The sign-in dialog: the stand-in shows none and signs no one in; the outputs stay as given.</summary>
		public static void IGetLoginGUI(CGXNETCore gxNetShared, string server, ref string user, int user_size, ref string password, int password_size, int mode, ref int win_auth) { GXD.O(gxNetShared); }
	}

	public static partial class CUNC
	{
		/// <summary>
		/// The session lookup runs only for its checks. ConvertFromUtf32 throws for surrogate or
		/// out-of-range values, and yields two UTF-16 chars above 0xFFFF.
		/// </summary>
		public static void UTF16ValToSTR(CGXNETCore gxNetShared, int ch, ref string str_val, int str_val_size) { GXD.O(gxNetShared); str_val = GXD.Cut(char.ConvertFromUtf32(ch), str_val_size); }
	}

	public partial class CACQUIRE { private void ke() => DestroyNative(); }
	public partial class CBIGRID { private void kg() => DestroyNative(); }
	public partial class CCOM { private void ki() => DestroyNative(); }
	public partial class CDGW { private void kk() => DestroyNative(); }
	public partial class CDH { private void km() => DestroyNative(); }
	public partial class CDMPPLY { private void ko() => DestroyNative(); }
	public partial class CDOCU { private void kq() => DestroyNative(); }
	public partial class CDXFI { private void ks() => DestroyNative(); }
	public partial class CEDB { private void ReleaseNativeResources() => DestroyNative(); }
	public partial class CEDOC { private void ReleaseNativeResources() => DestroyNative(); }
	public partial class CEMAP { private void ReleaseNativeResources() => DestroyNative(); }
	public partial class CEMAPTEMPLATE { private void ReleaseNativeResources() => DestroyNative(); }
	public partial class CEXP { private void ReleaseNativeResources() => DestroyNative(); }
	public partial class CFFT { private void ReleaseNativeResources() => DestroyNative(); }
	public partial class CFLT { private void ReleaseNativeResources() => DestroyNative(); }
	public partial class CGD { private void ReleaseNativeResources() => DestroyNative(); }
	public partial class CGER { private void ReleaseNativeResources() => DestroyNative(); }
	public partial class CHTTP { private void ReleaseNativeResources() => DestroyNative(); }
	public partial class CIEXP { private void ReleaseNativeResources() => DestroyNative(); }
	public partial class CIP { private void ReleaseUnmanaged() => DestroyNative(); }
	public partial class CKGRD { private void ReleaseUnmanaged() => DestroyNative(); }
	public partial class CMSTK { private void ReleaseUnmanaged() => DestroyNative(); }
	public partial class CMVG { private void ReleaseUnmanaged() => DestroyNative(); }
	public partial class CNASVD { private void ReleaseUnmanaged() => DestroyNative(); }
	public partial class CPGEXP { private void ReleaseUnmanaged() => DestroyNative(); }
	public partial class CRGRD { private void ReleaseUnmanaged() => DestroyNative(); }
	public partial class CSHP { private void ReleaseUnmanaged() => DestroyNative(); }
	public partial class CTC { private void ReleaseUnmanaged() => DestroyNative(); }
	public partial class CTIN { private void ReleaseUnmanaged() => DestroyNative(); }
	public partial class CVVEXP { private void ReleaseUnmanaged() => DestroyNative(); }
}
