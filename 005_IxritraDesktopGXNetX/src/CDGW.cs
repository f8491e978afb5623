/*
 * CDGW is a CHANDLE subclass whose dispose paths each call kk before base cleanup; GtInfo forwards
 * to the overload with 16384 after buff.
 */
using System.Runtime;
using System.Runtime.Versioning;
using System.Security;
using System.Windows.Forms;
using f;
using RenlaLio.Core.GXNetX;

namespace Ixritra.Desktop.GXNetX
{
	public partial class CDGW : CHANDLE
	{
		internal CDGW(CGXNETCore gxNetShared, int iHandle, bool bDestroy)
			: base(gxNetShared, iHandle, bDestroy)
		{
		}

		internal CDGW(CGXNETCore gxNetShared, int iHandle)
			: base(gxNetShared, iHandle)
		{
		}

		internal CDGW()
		{
		}

		private void Destruct()
		{
			kk();
		}

		public void GtInfo(int id, int info, ref string buff)
		{
			GtInfo(id, info, ref buff, 16384);
		}

		/// <summary>
		/// The true branch reaches kk through Destruct and the false branch calls it directly;
		/// base.Dispose runs in finally either way.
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
					kk();
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}
	}
}
