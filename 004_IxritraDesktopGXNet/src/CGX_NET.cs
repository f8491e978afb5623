/*
 * Starts a CGXNETCore session and keeps dialog parenting in step with it. The six-argument
 * constructor stores the start settings, calls LoadMontaj, then subscribes LockParentWindow and
 * UnlockParentWindow to the static CGXNETCore events. The other constructors only subscribe;
 * Initialize can store the settings and call LoadMontaj afterwards. Disposing unsubscribes and
 * calls kc(), while the finalizer path calls only kc().
 */
namespace Ixritra.Desktop.GXNet;

using System;

using Ixritra.Desktop.GXNet;

using RenlaLio.Core;

using RenlaLio.Core.GXNet;

using global::System.Diagnostics;

using global::System.Runtime.InteropServices;

using global::System.Windows.Forms;

public partial class CGX_NET : CGXNETCore
{
    /// <summary>
    /// Set to false by the parameterless and handle constructors; the other constructors leave it
    /// at its default.
    /// </summary>
    protected bool m_bCreate;

    protected string m_szProgramName;

    protected string m_szVersion;

    protected string m_szRegistryKey;

    protected int m_iMaxVirtualMemory;

    /// <summary>
    /// The fallback parent for LockParentWindow when the caller passes no window.
    /// </summary>
    protected IWin32Window m_iWindow;

    protected int m_iFlags;

    protected unsafe void* m_hLibrary;

    public CGX_NET(string registryKey, string programName, string version, int maxVirtualMemory, IWin32Window window, int flags)
    {
        // Stays false unless every step below completes; if any step throws, the finally disposes
        // the base before the exception leaves the constructor.
        bool flag = false;

        try
        {
            m_szProgramName = programName;
            m_szVersion = version;
            m_iMaxVirtualMemory = maxVirtualMemory;
            m_iWindow = window;
            m_iFlags = flags;
            m_szRegistryKey = registryKey;
            LoadMontaj();
            SetupParentWindowHandlers();
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                base.Dispose(true);
            }
        }
    }

    /// <summary>The same start without a registry key (the form SurveyManagerApp uses).</summary>
    public CGX_NET(string programName, string version, int maxVirtualMemory, IWin32Window window, int flags)
      : this(null, programName, version, maxVirtualMemory, window, flags)
    {
    }

    public CGX_NET()
      : base()
    {
        bool flag = false;

        try
        {
            m_bCreate = false;
            SetupParentWindowHandlers();
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                base.Dispose(true);
            }
        }
    }

    public CGX_NET(nint hHandle)
      : base(hHandle)
    {
        bool flag = false;

        try
        {
            m_bCreate = false;
            SetupParentWindowHandlers();
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                base.Dispose(true);
            }
        }
    }

    private void DisposeManaged()
    {
        // Unsubscribing first means the static events stop calling into this instance before kc()
        // runs.
        TearDownParentWindowHandlers();
        kc();
    }

    protected void Initialize(string registryKey, string programName, string version, int maxVirtualMemory, IWin32Window window, int flags)
    {
        m_szProgramName = programName;
        m_szVersion = version;
        m_iMaxVirtualMemory = maxVirtualMemory;
        m_iWindow = window;
        m_iFlags = flags;
        m_szRegistryKey = registryKey;
        // Unlike the six-argument constructor, this does not subscribe the parent-window handlers,
        // because whichever constructor ran has already added them.
        LoadMontaj();
    }

    protected void SetupParentWindowHandlers()
    {
        // Each call adds one more subscription, so calling this twice makes every lock and unlock
        // run twice; TearDownParentWindowHandlers removes one of each.
        CGXNETCore.OnLockParentWindow += LockParentWindow;
        CGXNETCore.OnUnlockParentWindow += UnlockParentWindow;
        GC.KeepAlive(this);
    }

    /// <summary>
    /// The handlers the subscription means: the engine's dialogs are parented to parentWnd (or the
    /// window given at start) until the unlock puts the previous parent back.
    /// </summary>
    protected new IntPtr LockParentWindow(IWin32Window parentWnd, ref IntPtr hWndPrevHandle)
    {
        // With no running engine, it returns IntPtr.Zero and leaves hWndPrevHandle as it was
        // passed.
        if (!GeoEngine.Engine.IsRunning(m_hGeoGxHandle)) return IntPtr.Zero;
        var session = GeoEngine.Engine.Session(m_hGeoGxHandle);
        // Example: with parentWnd null and m_iWindow's handle 0x1234, hWnd is 0x1234; with both
        // null, hWnd is IntPtr.Zero.
        IntPtr hWnd = (parentWnd ?? m_iWindow)?.Handle ?? IntPtr.Zero;
        // The old value is saved before it is overwritten, so nested locks must unlock in reverse
        // order for each parent to be restored.
        hWndPrevHandle = session.Get("ParentWindow", IntPtr.Zero);
        session.Set("ParentWindow", hWnd);
        return hWnd;
    }

    protected new void UnlockParentWindow(IntPtr hWndLockHandle, IntPtr hWndPrevHandle)
    {
        // hWndLockHandle is not read; the session value goes back to what the matching lock saved.
        if (GeoEngine.Engine.IsRunning(m_hGeoGxHandle)) GeoEngine.Engine.Session(m_hGeoGxHandle).Set("ParentWindow", hWndPrevHandle);
    }

    protected void TearDownParentWindowHandlers()
    {
        CGXNETCore.OnLockParentWindow -= LockParentWindow;
        CGXNETCore.OnUnlockParentWindow -= UnlockParentWindow;
        GC.KeepAlive(this);
    }

    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            try
            {
                DisposeManaged();
                return;
            }
            finally
            {
                base.Dispose(true);
            }
        }

        try
        {
            kc();
        }
        finally
        {
            base.Dispose(false);
        }
    }
}
