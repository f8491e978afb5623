/*
 * Adds an iIsAcquireChan overload that forwards to the full one, passing 64 after both chan and
 * units, and returns its result unchanged.
 */
using System.Runtime;
using System.Runtime.Versioning;
using System.Security;
using System.Windows.Forms;
using f;
using RenlaLio.Core.GXNetX;

namespace Ixritra.Desktop.GXNetX
{
	public static partial class CCHIMERA
	{
		public static int iIsAcquireChan(CGXNETCore gxNetShared, string input_chan, ref string chan, ref string units, ref double factor, ref int oxide)
		{
			return iIsAcquireChan(gxNetShared, input_chan, ref chan, 64, ref units, 64, ref factor, ref oxide);
		}
	}
}
