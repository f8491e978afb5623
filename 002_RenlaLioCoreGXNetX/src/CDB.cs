/*
 * Binds an integer handle and a shared CGXNETCore to a CHANDLE-derived object and adds
 * string-returning convenience calls. Every public method here forwards its arguments unchanged to
 * the same-named overload that takes one more int. The wrapper fixes that int per method at 16,
 * 64, 128, 1024 or 1040. Text comes back through the ref string, and IiCoordPair also returns that
 * overload's int. The static members take gxNetShared explicitly because they have no instance to
 * supply it. Disposal runs DestroyNative before the base class's Dispose, and finally blocks make
 * the base call happen even if DestroyNative throws.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RenlaLio.Core.GXNetX
{
	public partial class CDB : RenlaLio.Core.GXNetX.CHANDLE
	{
		/// <summary>
		/// bDestroy is marshalled as a single byte and handed to the base unchanged; the
		/// two-argument form leaves that choice to the two-argument base constructor.
		/// </summary>
		internal CDB(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int iHandle, [MarshalAs(UnmanagedType.U1)] bool bDestroy)
			: base(gxNetShared, iHandle, bDestroy)
		{
		}

		internal CDB(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int iHandle)
			: base(gxNetShared, iHandle)
		{
		}

		/// <summary>
		/// Chains to the base class's parameterless constructor, so no core or handle is passed in
		/// here.
		/// </summary>
		internal CDB()
		{
		}

		/// <summary>
		/// Uses 1024 as the extra argument, so every caller of this shortcut gets that value with
		/// no way to choose another.
		/// </summary>
		public void GetChanStr(int line, int chan, int ind, ref string str_val)
		{
			GetChanStr(line, chan, ind, ref str_val, 1024);
		}

		public void GetRegSymbSetting(int symb, string name, ref string setting)
		{
			GetRegSymbSetting(symb, name, ref setting, 1024);
		}

		public void IFormatChan(int chan, double val, ref string str_val)
		{
			IFormatChan(chan, val, ref str_val, 128);
		}

		public void IGetChanClass(int chan, ref string cl)
		{
			IGetChanClass(chan, ref cl, 16);
		}

		public void IGetChanLabel(int chan, ref string label)
		{
			IGetChanLabel(chan, ref label, 128);
		}

		public void IGetChanName(int chan, ref string name)
		{
			IGetChanName(chan, ref name, 64);
		}

		public void IGetChanUnit(int chan, ref string unit)
		{
			IGetChanUnit(chan, ref unit, 128);
		}

		public void IGetName(int name, ref string psz_name)
		{
			IGetName(name, ref psz_name, 1040);
		}

		public void IGetSymbName(int symb, ref string name)
		{
			IGetSymbName(symb, ref name, 64);
		}

		public int IiCoordPair(string chan, ref string pair)
		{
			return IiCoordPair(chan, ref pair, 64);
		}

		/// <summary>
		/// Private path to the same DestroyNative teardown that Dispose performs.
		/// </summary>
		private void Release()
		{
			DestroyNative();
		}

		public void ILineLabel(int line, ref string label, int format)
		{
			ILineLabel(line, ref label, 128, format);
		}

		public void ILineNumber2(int line, ref string line_number)
		{
			ILineNumber2(line, ref line_number, 64);
		}

		public static void ISetLineName(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int num, int type, int ver, ref string name)
		{
			ISetLineName(gxNetShared, num, type, ver, ref name, 64);
		}

		public static void ISetLineName2(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, string al_num, int type, int ver, ref string name)
		{
			ISetLineName2(gxNetShared, al_num, type, ver, ref name, 64);
		}

		public void IGetXYZChan(int chan_symb, ref string chan)
		{
			IGetXYZChan(chan_symb, ref chan, 64);
		}

		public static void GenValidChanSymb(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, string str_in, ref string str_out)
		{
			GenValidChanSymb(gxNetShared, str_in, ref str_out, 64);
		}

		public static void GenValidLineSymb(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, string str_in, ref string str_out)
		{
			// GenValidLineSymb passes 1040 while GenValidChanSymb passes 64, so the two static
			// helpers differ in that argument.
			GenValidLineSymb(gxNetShared, str_in, ref str_out, 1040);
		}

		public void GetVABaseCoordinateInfo(int ch, ref int domain, ref double @base, RenlaLio.Core.GXNetX.CVV vv, ref string units)
		{
			GetVABaseCoordinateInfo(ch, ref domain, ref @base, vv, ref units, 128);
		}

		public void IGetGroupClass(int symb, ref string cl)
		{
			IGetGroupClass(symb, ref cl, 16);
		}

		public void IGetVAProfColorFile(int ch, ref string @file)
		{
			IGetVAProfColorFile(ch, ref @file, 1040);
		}

		public void IGetVAProfSectOption(int ch, ref string option)
		{
			IGetVAProfSectOption(ch, ref option, 128);
		}

		public void IGetVASectColorFile(int ch, ref string @file)
		{
			IGetVASectColorFile(ch, ref @file, 1040);
		}

		/// <summary>
		/// With A_0 true, the return inside try still runs the finally, so base.Dispose(true)
		/// follows DestroyNative. With false, the second block does the same with
		/// base.Dispose(false), so the base receives the caller's flag either way.
		/// </summary>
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
