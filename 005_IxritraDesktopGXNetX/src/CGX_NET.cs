/*
 * CGX_NET extends CGXNETCore with a setup path that records program name, version, registry key,
 * memory limit, window and flags, then calls LoadMontaj. That setup runs either from the main
 * constructor or later from Initialize. The other two constructors skip it and only clear
 * m_bCreate. Dispose calls kc before the base cleanup.
 */
using System;
using System.Runtime;
using System.Runtime.Versioning;
using System.Security;
using System.Windows.Forms;
using f;
using RenlaLio.Core.GXNetX;

namespace Ixritra.Desktop.GXNetX
{
	public partial class CGX_NET : CGXNETCore
	{
		protected bool m_bCreate;

		protected string m_szProgramName;

		protected string m_szVersion;

		protected string m_szRegistryKey;

		protected int m_iMaxVirtualMemory;

		protected IWin32Window m_iWindow;

		protected int m_iFlags;

		protected unsafe void* m_hLibrary;

		public CGX_NET(string szRegistrySetAs, string szProgramName, string szVersion, int iMaxVirtualMemory, IWin32Window iWindow, int iFlags)
		{
			// flag turns true only after LoadMontaj returns. If any step throws, the finally calls
			// base.Dispose(true) and the exception still propagates; that cleanup goes straight to
			// the base, so kc is not called.
			bool flag = false;
			try
			{
				m_szProgramName = szProgramName;
				m_szVersion = szVersion;
				m_iMaxVirtualMemory = iMaxVirtualMemory;
				m_iWindow = iWindow;
				m_iFlags = iFlags;
				m_szRegistryKey = szRegistrySetAs;
				LoadMontaj();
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

		public CGX_NET()
		{
			bool flag = false;
			try
			{
				m_bCreate = false;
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

		public CGX_NET(IntPtr hHandle)
			: base(hHandle)
		{
			bool flag = false;
			try
			{
				m_bCreate = false;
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

		private void Destruct()
		{
			kc();
		}

		/// <summary>
		/// Same field setup as the main constructor, but with no cleanup if LoadMontaj throws.
		/// </summary>
		protected void Initialize(string szRegistrySetAs, string szProgramName, string szVersion, int iMaxVirtualMemory, IWin32Window iWindow, int iFlags)
		{
			m_szProgramName = szProgramName;
			m_szVersion = szVersion;
			m_iMaxVirtualMemory = iMaxVirtualMemory;
			m_iWindow = iWindow;
			m_iFlags = iFlags;
			m_szRegistryKey = szRegistrySetAs;
			LoadMontaj();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					Destruct();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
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
	}
}
