using System;
using System.Runtime.InteropServices;

namespace RenlaLio.Core.GXNet
{
	public partial class CWA : CHANDLE
	{
		internal CWA(int iHandle, [MarshalAs(UnmanagedType.U1)] bool bDestroy) : base(iHandle, bDestroy)
		{
		}

		internal CWA(int iHandle) : base(iHandle)
		{
		}

		internal CWA()
		{
		}

		private void Destruct()
		{
			nw();
		}

		/// <summary>
		/// The finally block keeps base.Dispose running when nw() throws, after which the exception
		/// propagates.
		/// </summary>
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			try
			{
				nw();
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
	}
}
