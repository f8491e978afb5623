/*
 * CDMPPLY adds one teardown call, ko, to CHANDLE; every dispose path makes this call before the
 * base cleanup.
 */
using System.Runtime;
using System.Runtime.Versioning;
using System.Security;
using System.Windows.Forms;
using f;
using RenlaLio.Core.GXNetX;

namespace Ixritra.Desktop.GXNetX
{
	public partial class CDMPPLY : CHANDLE
	{
		internal CDMPPLY(CGXNETCore gxNetShared, int iHandle, bool bDestroy)
			: base(gxNetShared, iHandle, bDestroy)
		{
		}

		internal CDMPPLY(CGXNETCore gxNetShared, int iHandle)
			: base(gxNetShared, iHandle)
		{
		}

		internal CDMPPLY()
		{
		}

		private void Destruct()
		{
			ko();
		}

		/// <summary>
		/// Disposing true reaches ko via Destruct, while false calls it directly; base.Dispose sits
		/// in finally, so it still runs when ko throws.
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
					ko();
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}
	}
}
