/*
 * CCOM is a CHANDLE subclass with a ki teardown on dispose. It has four read overloads, each
 * forwarding to a fuller overload with 16384 added after the ref line.
 */
using System.Runtime;
using System.Runtime.Versioning;
using System.Security;
using System.Windows.Forms;
using f;
using RenlaLio.Core.GXNetX;

namespace Ixritra.Desktop.GXNetX
{
	public partial class CCOM : CHANDLE
	{
		internal CCOM(CGXNETCore gxNetShared, int iHandle, bool bDestroy)
			: base(gxNetShared, iHandle, bDestroy)
		{
		}

		internal CCOM(CGXNETCore gxNetShared, int iHandle)
			: base(gxNetShared, iHandle)
		{
		}

		internal CCOM()
		{
		}

		private void Destruct()
		{
			ki();
		}

		/// <summary>
		/// Returns whatever the full overload returns; the only change is the added 16384 argument.
		/// </summary>
		public int IiReadLineNoTerminate(ref string line)
		{
			return IiReadLineNoTerminate(ref line, 16384);
		}

		public int iReadCharsNoTerminate(ref string line)
		{
			return iReadCharsNoTerminate(ref line, 16384);
		}

		public void IReadLine(ref string line)
		{
			IReadLine(ref line, 16384);
		}

		public void ReadChars(ref string line)
		{
			ReadChars(ref line, 16384);
		}

		/// <summary>
		/// Either branch calls ki, then calls base.Dispose from finally, so base cleanup is not
		/// skipped if ki throws.
		/// </summary>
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
					ki();
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}
	}
}
