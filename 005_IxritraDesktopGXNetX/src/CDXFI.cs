/*
 * CDXFI adds a ks call on disposal to the CHANDLE handle wrapper and otherwise only forwards its
 * constructors.
 */
using System.Runtime;
using System.Runtime.Versioning;
using System.Security;
using System.Windows.Forms;
using f;
using RenlaLio.Core.GXNetX;

namespace Ixritra.Desktop.GXNetX
{
	public partial class CDXFI : CHANDLE
	{
		internal CDXFI(CGXNETCore gxNetShared, int iHandle, bool bDestroy)
			: base(gxNetShared, iHandle, bDestroy)
		{
		}

		internal CDXFI(CGXNETCore gxNetShared, int iHandle)
			: base(gxNetShared, iHandle)
		{
		}

		internal CDXFI()
		{
		}

		private void Destruct()
		{
			ks();
		}

		/// <summary>
		/// ks runs on both branches, via Destruct when disposing; base.Dispose in finally runs even
		/// if ks throws.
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
					ks();
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}
	}
}
