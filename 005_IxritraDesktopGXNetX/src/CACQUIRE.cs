/*
 * CACQUIRE wraps a handle through CHANDLE and adds one teardown step: every dispose path calls ke
 * before the base cleanup.
 */
using System.Runtime;
using System.Runtime.Versioning;
using System.Security;
using System.Windows.Forms;
using f;
using RenlaLio.Core.GXNetX;

namespace Ixritra.Desktop.GXNetX
{
	public partial class CACQUIRE : CHANDLE
	{
		internal CACQUIRE(CGXNETCore gxNetShared, int iHandle, bool bDestroy)
			: base(gxNetShared, iHandle, bDestroy)
		{
		}

		internal CACQUIRE(CGXNETCore gxNetShared, int iHandle)
			: base(gxNetShared, iHandle)
		{
		}

		internal CACQUIRE()
		{
		}

		private void Destruct()
		{
			ke();
		}

		/// <summary>
		/// Both branches call ke, the true one by way of Destruct. The base Dispose sits in
		/// finally, so it still runs if ke throws.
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
					ke();
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}
	}
}
