/*
 * CBIGRID adds a teardown step, kg, to CHANDLE; it runs on each dispose path before the base
 * cleanup.
 */
using System.Runtime;
using System.Runtime.Versioning;
using System.Security;
using System.Windows.Forms;
using f;
using RenlaLio.Core.GXNetX;

namespace Ixritra.Desktop.GXNetX
{
	public partial class CBIGRID : CHANDLE
	{
		internal CBIGRID(CGXNETCore gxNetShared, int iHandle, bool bDestroy)
			: base(gxNetShared, iHandle, bDestroy)
		{
		}

		internal CBIGRID(CGXNETCore gxNetShared, int iHandle)
			: base(gxNetShared, iHandle)
		{
		}

		internal CBIGRID()
		{
		}

		private void Destruct()
		{
			kg();
		}

		/// <summary>
		/// With disposing true, kg runs by way of Destruct, and otherwise it runs directly.
		/// base.Dispose is in finally, so it runs even if kg throws.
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
					kg();
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}
	}
}
