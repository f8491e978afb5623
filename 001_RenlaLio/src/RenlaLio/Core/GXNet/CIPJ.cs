/*
 * Handle wrapper whose methods forward ref string outputs with a fixed extra int. It uses 1024 for
 * names and comparison feedback, 128 for unit strings, 64 for the authority, 160 for the GXF
 * strings and 16384 for ESRI, XML, binary-as-string and CompareTo output. The methods comparing
 * with ipj2 return the overload's int, while CompareTo returns nothing. Dispose calls iDestroy
 * before base disposal.
 */
using System;

namespace RenlaLio.Core.GXNet
{
	public partial class CIPJ : CHANDLE
	{
		
		private void Destruct()
		{
			this.iDestroy();
		}
		
		/// <summary>
		/// sig_digits is passed as given; 1024 follows str_val, and the int result is returned
		/// unchanged.
		/// </summary>
		public int iCompareDatumsToSpecifiedToleranceWithFeedback(CIPJ ipj2, int sig_digits, ref string str_val)
		{
			return this.iCompareDatumsToSpecifiedToleranceWithFeedback(ipj2, sig_digits, ref str_val, 1024);
		}
		
		/// <summary>
		/// Takes two digit counts, sig_digits and sig_digits_EN, forwarded in that order before
		/// str_val.
		/// </summary>
		public int iCoordinateSystemsAreTheSameToSpecifiedToleranceWithFeedback(CIPJ ipj2, int sig_digits, int sig_digits_EN, ref string str_val)
		{
			return this.iCoordinateSystemsAreTheSameToSpecifiedToleranceWithFeedback(ipj2, sig_digits, sig_digits_EN, ref str_val, 1024);
		}
		
		public void IGetDisplayName(ref string str_val)
		{
			this.IGetDisplayName(ref str_val, 1024);
		}
		
		public void IGetESRI(ref string esri)
		{
			this.IGetESRI(ref esri, 16384);
		}
		
		/// <summary>
		/// A single 160 follows all five strings, so one value is shared by str1 to str5 rather
		/// than each having its own.
		/// </summary>
		public void IGetGXF(ref string str1, ref string str2, ref string str3, ref string str4, ref string str5)
		{
			this.IGetGXF(ref str1, ref str2, ref str3, ref str4, ref str5, 160);
		}
		
		/// <summary>
		/// Here each string gets its own 1024 placed right after it, unlike IGetGXF.
		/// </summary>
		public void IGetMICoordSys(ref string coord, ref string units)
		{
			this.IGetMICoordSys(ref coord, 1024, ref units, 1024);
		}
		
		public void IGetName(int type, ref string str_val)
		{
			this.IGetName(type, ref str_val, 1024);
		}
		
		public void IGetOrientationName(ref string str_val)
		{
			this.IGetOrientationName(ref str_val, 1024);
		}
		
		/// <summary>
		/// scale is returned through ref alongside the unit string, which is paired with 128.
		/// </summary>
		public void IGetUnits(ref double scale, ref string str_val)
		{
			this.IGetUnits(ref scale, ref str_val, 128);
		}
		
		public void IGetXML(ref string str_val)
		{
			this.IGetXML(ref str_val, 16384);
		}
		
		public int iOrientationsAreTheSameToSpecifiedToleranceWithFeedback(CIPJ ipj2, int sig_digits, ref string str_val)
		{
			return this.iOrientationsAreTheSameToSpecifiedToleranceWithFeedback(ipj2, sig_digits, ref str_val, 1024);
		}
		
		/// <summary>
		/// Static: needs no handle, only val and type.
		/// </summary>
		public static void IUnitName(double val, int type, ref string name)
		{
			CIPJ.IUnitName(val, type, ref name, 128);
		}
		
		public int iWarpsAreTheSameToSpecifiedToleranceWithFeedback(CIPJ ipj2, int sig_digits, ref string str_val)
		{
			return this.iWarpsAreTheSameToSpecifiedToleranceWithFeedback(ipj2, sig_digits, ref str_val, 1024);
		}
		
		public void GetFromBinaryAsString(ref string str_val)
		{
			this.GetFromBinaryAsString(ref str_val, 16384);
		}
		
		public int iGetAuthorityID(ref string authority)
		{
			return this.iGetAuthorityID(ref authority, 64);
		}
		
		/// <summary>
		/// Void, unlike the i-prefixed comparisons; message is the only ref output.
		/// </summary>
		public void CompareTo(CIPJ ipj2, ref string message)
		{
			this.CompareTo(ipj2, ref message, 16384);
		}

		protected override void Dispose(bool A_0)
		{
			if (A_0)
			{
				try
				{
					this.iDestroy();
					return;
				}
				finally
				{
					base.Dispose(true);
				}
			}
			try
			{
				this.iDestroy();
			}
			finally
			{
				base.Dispose(false);
			}
		}
		internal CIPJ(int iHandle, bool bDestroy) : base(iHandle, bDestroy)
		{
		}
		
		internal CIPJ(int iHandle) : base(iHandle)
		{
		}
		
		internal CIPJ() : base()
		{
		}
	}
}
