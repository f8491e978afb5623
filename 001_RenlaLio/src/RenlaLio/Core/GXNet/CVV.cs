using System;
using System.Runtime.InteropServices;

namespace RenlaLio.Core.GXNet
{
	public partial class CVV : CHANDLE
	{
		internal CVV(int iHandle, [MarshalAs(UnmanagedType.U1)] bool bDestroy) : base(iHandle, bDestroy)
		{
		}

		internal CVV(int iHandle) : base(iHandle)
		{
		}

		internal CVV()
		{
		}

		private void Destruct()
		{
			nu();
		}

		public void IGetString(int element, ref string str_val)
		{
			// The element index is passed on unchanged; the text capacity is 16384.
			IGetString(element, ref str_val, 16384);
		}

		/// <summary>
		/// base.Dispose sits in finally so it still runs when nu() throws, and that exception then
		/// reaches the caller.
		/// </summary>
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			try
			{
				nu();
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
	}
}
