/*
 * Wraps a CHANDLE handle and adds shortcuts that return text through ref strings. Each shortcut
 * forwards to the same-named overload with a fixed int placed after the string or strings, chosen
 * per method: 64, 128, 160, 1024 or 16384. The i-prefixed comparison methods return that
 * overload's int and pass ipj2 and the digit counts through untouched. Dispose runs DestroyNative
 * before base.Dispose, which sits in a finally so it still runs if teardown throws.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RenlaLio.Core.GXNetX
{
	public partial class CIPJ : RenlaLio.Core.GXNetX.CHANDLE
	{
		internal CIPJ(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int iHandle, [MarshalAs(UnmanagedType.U1)] bool bDestroy)
			: base(gxNetShared, iHandle, bDestroy)
		{
		}

		internal CIPJ(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int iHandle)
			: base(gxNetShared, iHandle)
		{
		}

		internal CIPJ()
		{
		}

		private void Release()
		{
			DestroyNative();
		}

		/// <summary>
		/// str_val receives feedback text with 1024, and the int result comes straight back from
		/// the extended overload.
		/// </summary>
		public int iCompareDatumsToSpecifiedToleranceWithFeedback(RenlaLio.Core.GXNetX.CIPJ ipj2, int sig_digits, ref string str_val)
		{
			return iCompareDatumsToSpecifiedToleranceWithFeedback(ipj2, sig_digits, ref str_val, 1024);
		}

		public int iCoordinateSystemsAreTheSameToSpecifiedToleranceWithFeedback(RenlaLio.Core.GXNetX.CIPJ ipj2, int sig_digits, int sig_digits_EN, ref string str_val)
		{
			return iCoordinateSystemsAreTheSameToSpecifiedToleranceWithFeedback(ipj2, sig_digits, sig_digits_EN, ref str_val, 1024);
		}

		public void IGetDisplayName(ref string str_val)
		{
			IGetDisplayName(ref str_val, 1024);
		}

		public void IGetESRI(ref string esri)
		{
			IGetESRI(ref esri, 16384);
		}

		/// <summary>
		/// A single 160 follows all five strings. IGetMICoordSys instead gives each of its two
		/// strings its own 1024.
		/// </summary>
		public void IGetGXF(ref string str1, ref string str2, ref string str3, ref string str4, ref string str5)
		{
			IGetGXF(ref str1, ref str2, ref str3, ref str4, ref str5, 160);
		}

		public void IGetMICoordSys(ref string coord, ref string units)
		{
			IGetMICoordSys(ref coord, 1024, ref units, 1024);
		}

		public void IGetName(int type, ref string str_val)
		{
			IGetName(type, ref str_val, 1024);
		}

		public void IGetOrientationName(ref string str_val)
		{
			IGetOrientationName(ref str_val, 1024);
		}

		/// <summary>
		/// scale passes by ref untouched; only str_val gets 128.
		/// </summary>
		public void IGetUnits(ref double scale, ref string str_val)
		{
			IGetUnits(ref scale, ref str_val, 128);
		}

		public void IGetXML(ref string str_val)
		{
			IGetXML(ref str_val, 16384);
		}

		public int iOrientationsAreTheSameToSpecifiedToleranceWithFeedback(RenlaLio.Core.GXNetX.CIPJ ipj2, int sig_digits, ref string str_val)
		{
			return iOrientationsAreTheSameToSpecifiedToleranceWithFeedback(ipj2, sig_digits, ref str_val, 1024);
		}

		/// <summary>
		/// Static, so gxNetShared is passed explicitly alongside val and type.
		/// </summary>
		public static void IUnitName(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, double val, int type, ref string name)
		{
			IUnitName(gxNetShared, val, type, ref name, 128);
		}

		public int iWarpsAreTheSameToSpecifiedToleranceWithFeedback(RenlaLio.Core.GXNetX.CIPJ ipj2, int sig_digits, ref string str_val)
		{
			return iWarpsAreTheSameToSpecifiedToleranceWithFeedback(ipj2, sig_digits, ref str_val, 1024);
		}

		/// <summary>
		/// Uses 16384, the same value as IGetESRI, IGetXML and CompareTo.
		/// </summary>
		public void GetFromBinaryAsString(ref string str_val)
		{
			GetFromBinaryAsString(ref str_val, 16384);
		}

		/// <summary>
		/// Returns the extended overload's int, with authority followed by 64.
		/// </summary>
		public int iGetAuthorityID(ref string authority)
		{
			return iGetAuthorityID(ref authority, 64);
		}

		public void CompareTo(RenlaLio.Core.GXNetX.CIPJ ipj2, ref string message)
		{
			CompareTo(ipj2, ref message, 16384);
		}

		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				try
				{
					DestroyNative();
					return;
				}
				finally
				{
					base.Dispose(true);
				}
			}
			try
			{
				DestroyNative();
			}
			finally
			{
				base.Dispose(false);
			}
		}
	}
}
