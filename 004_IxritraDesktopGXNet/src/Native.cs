using System;
using System.Windows.Forms;
using GeoEngine;
using RenlaLio.Core.GXNet;

namespace Ixritra.Desktop.GXNet
{
	/// <summary>
	/// The native halves of the desktop wrappers: engine calls with the marshalling the short forms
	/// imply (handle checked, output cut to the buffer size, engine errors raised as CERROR, a
	/// released handle as CREFERENCE_ERROR, owner windows locked for the call).
	/// </summary>
	internal static class GXD
	{
		internal static T Call<T>(Func<T> f)
		{
			try { return f(); }
			catch (EngineError e) when (e.Code == Engine.InvalidHandle) { throw new CREFERENCE_ERROR(); }
			catch (EngineError e) { throw new CERROR(e.Module, e.Message, e.Code); }
		}

		internal static EngineObject O(CHANDLE h) { h.CheckValid(); return Call(() => Engine.Get(h.Handle)); }
		internal static string Cut(string s, int size) => Engine.Cut(s, size);
		internal static string K(string name, params object[] args) => EngineObject.Key(name, args);
		internal static int Get(CHANDLE h, string key, ref string v, int size) { var o = O(h); v = Cut(o.Str(key), size); return o.Has(key) ? 1 : 0; }
		internal static void Get(CHANDLE h, string key, ref int v) => v = O(h).Get(key, v);
		internal static void Get(CHANDLE h, string key, ref double v) => v = O(h).Get(key, v);

		// The desktop state (current project, document...) is kept on this thread's engine session.
		internal static EngineObject S() => Call(() => Engine.Session(Engine.Current));
		internal static int Session(string key, ref string v, int size) { var o = S(); v = Cut(o.Str(key), size); return o.Has(key) ? 1 : 0; }
		internal static void Session(string key, ref int v) => v = S().Get(key, v);
		internal static void Session(string key, ref double v) => v = S().Get(key, v);

		/// <summary>Parents the engine's dialogs to owner for the call: lock now, unlock on Dispose.</summary>
		internal static IDisposable Lock(IWin32Window owner) => new Locked(owner);

		sealed class Locked : IDisposable
		{
			readonly IntPtr mLock, mPrev;
			internal Locked(IWin32Window owner) { mLock = CGXNETCore.LockParentWindow(owner, ref mPrev); }
			public void Dispose() => CGXNETCore.UnlockParentWindow(mLock, mPrev);
		}
	}

	public partial class CGX_NET
	{
		/// <summary>Starts the engine session for this program and publishes it on the thread.</summary>
		private void LoadMontaj()
		{
			m_hGeoGxHandle = GXD.Call(() => Engine.Start(m_szProgramName, m_szVersion, this));
			m_bCreate = true;
			Engine.Session(m_hGeoGxHandle).Set("RegistryKey", m_szRegistryKey).Set("MaxVirtualMemory", m_iMaxVirtualMemory).Set("Flags", m_iFlags)
				.Set("ParentWindow", m_iWindow?.Handle ?? IntPtr.Zero);
		}

		/// <summary>Ends the session only when this instance started it.</summary>
		private void kc()
		{
			if (m_bCreate) Engine.Stop(m_hGeoGxHandle);
			m_bCreate = false;
		}
	}

	public partial class CACQUIRE { private void ke() => iDestroy(); }
	public partial class CBIGRID { private void kg() => iDestroy(); }
	public partial class CCOM { private void ki() => iDestroy(); }
	public partial class CDGW { private void kk() => iDestroy(); }
	public partial class CDH { private void km() => iDestroy(); }
	public partial class CDMPPLY { private void ko() => iDestroy(); }
	public partial class CDOCU { private void kq() => iDestroy(); }
	public partial class CDXFI { private void ks() => iDestroy(); }
	public partial class CEDB { private void ku() => iDestroy(); }
	public partial class CEDOC { private void kw() => iDestroy(); }
	public partial class CEMAP { private void ReleaseNativeHandle() => iDestroy(); }
	public partial class CEMAPTEMPLATE { private void ReleaseNativeHandle() => iDestroy(); }
	public partial class CEXP { private void ReleaseNativeHandle() => iDestroy(); }
	public partial class CFFT { private void ReleaseNativeHandle() => iDestroy(); }
	public partial class CFLT { private void ReleaseNativeHandle() => iDestroy(); }
	public partial class CGD { private void ReleaseNativeHandle() => iDestroy(); }
	public partial class CGER { private void ReleaseNativeHandle() => iDestroy(); }
	public partial class CHTTP { private void ReleaseNativeHandle() => iDestroy(); }
	public partial class CIEXP { private void ReleaseNativeHandle() => iDestroy(); }
	public partial class CIP { private void ReleaseNativeHandle() => iDestroy(); }
	public partial class CKGRD { private void ReleaseNativeHandle() => iDestroy(); }
	public partial class CMSTK { private void ReleaseNativeHandle() => iDestroy(); }
	public partial class CMVG { private void ReleaseNativeHandle() => iDestroy(); }
	public partial class CNASVD { private void ReleaseNativeHandle() => iDestroy(); }
	public partial class CPGEXP { private void ReleaseNativeHandle() => iDestroy(); }
	public partial class CRGRD { private void ReleaseNativeHandle() => iDestroy(); }
	public partial class CSHP { private void ReleaseNativeHandle() => iDestroy(); }
}
