/*
 * CDOCU is a CHANDLE subclass that calls kq on every dispose path. Its IDocName and IFileName
 * overloads forward to fuller ones with 1040 after name.
 */
using System.Runtime;
using System.Runtime.Versioning;
using System.Security;
using System.Windows.Forms;
using f;
using RenlaLio.Core.GXNetX;

namespace Ixritra.Desktop.GXNetX
{
	public partial class CDOCU : CHANDLE
	{
		internal CDOCU(CGXNETCore gxNetShared, int iHandle, bool bDestroy)
			: base(gxNetShared, iHandle, bDestroy)
		{
		}

		internal CDOCU(CGXNETCore gxNetShared, int iHandle)
			: base(gxNetShared, iHandle)
		{
		}

		internal CDOCU()
		{
		}

		private void Destruct()
		{
			kq();
		}

		public void IDocName(ref string name)
		{
			IDocName(ref name, 1040);
		}

		public void IFileName(ref string name)
		{
			IFileName(ref name, 1040);
		}

		/// <summary>
		/// kq runs first, through Destruct when disposing; base.Dispose follows from finally, so a
		/// throw from kq does not skip it.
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
					kq();
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}
	}
}
