/*
 * Handle wrapper whose public methods each take a ref string output and forward to an overload
 * with one extra int placed after that string. The value varies by method, from 16 for the class
 * getters up to 1040 for the file getters, IGetName and GenValidLineSymb. Static helpers need no
 * handle, and Dispose calls iDestroy before handing off to CHANDLE.
 */
namespace RenlaLio.Core.GXNet
{
	public partial class CDB : CHANDLE
	{
		
		private void Destruct()
		{
			this.iDestroy();
		}
		
		/// <summary>
		/// The 128 goes between label and format, so the overload's argument order differs from
		/// this one's; keep both in step when changing either signature.
		/// </summary>
		public void ILineLabel(int line, ref string label, int format)
		{
			this.ILineLabel(line, ref label, 128, format);
		}
		
		public void ILineNumber2(int line, ref string line_number)
		{
			this.ILineNumber2(line, ref line_number, 64);
		}
		
		/// <summary>
		/// Static, so no handle is needed; ISetLineName2 below is the same call with the number
		/// given as a string.
		/// </summary>
		public static void ISetLineName(int num, int type, int ver, ref string name)
		{
			CDB.ISetLineName(num, type, ver, ref name, 64);
		}
		
		public static void ISetLineName2(string al_num, int type, int ver, ref string name)
		{
			CDB.ISetLineName2(al_num, type, ver, ref name, 64);
		}
		
		public void IGetXYZChan(int chan_symb, ref string chan)
		{
			this.IGetXYZChan(chan_symb, ref chan, 64);
		}
		
		public static void GenValidChanSymb(string str_in, ref string str_out)
		{
			CDB.GenValidChanSymb(str_in, ref str_out, 64);
		}
		
		/// <summary>
		/// Unlike GenValidChanSymb, which passes 64, this line variant passes 1040.
		/// </summary>
		public static void GenValidLineSymb(string str_in, ref string str_out)
		{
			CDB.GenValidLineSymb(str_in, ref str_out, 1040);
		}
		
		/// <summary>
		/// The trailing 128 follows units; domain, base and vv pass through this wrapper unchanged.
		/// </summary>
		public void GetVABaseCoordinateInfo(int ch, ref int domain, ref double @base, CVV vv, ref string units)
		{
			this.GetVABaseCoordinateInfo(ch, ref domain, ref @base, vv, ref units, 128);
		}
		
		public void IGetGroupClass(int symb, ref string cl)
		{
			this.IGetGroupClass(symb, ref cl, 16);
		}
		
		public void IGetVAProfColorFile(int ch, ref string @file)
		{
			this.IGetVAProfColorFile(ch, ref @file, 1040);
		}
		
		public void IGetVAProfSectOption(int ch, ref string option)
		{
			this.IGetVAProfSectOption(ch, ref option, 128);
		}
		
		public void IGetVASectColorFile(int ch, ref string @file)
		{
			this.IGetVASectColorFile(ch, ref @file, 1040);
		}

		/// <summary>
		/// Both branches call iDestroy first and use finally, so base.Dispose still receives the
		/// same flag if iDestroy throws; the return in the true branch only skips the second block.
		/// </summary>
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
		/// <summary>
		/// Constructors are internal, so instances come only from code in this assembly.
		/// </summary>
		internal CDB(int iHandle, bool bDestroy) : base(iHandle, bDestroy)
		{
		}
		
		internal CDB(int iHandle) : base(iHandle)
		{
		}
		
		internal CDB() : base()
		{
		}
		
		public void GetChanStr(int line, int chan, int ind, ref string str_val)
		{
			this.GetChanStr(line, chan, ind, ref str_val, 1024);
		}
		
		public void GetRegSymbSetting(int symb, string name, ref string setting)
		{
			this.GetRegSymbSetting(symb, name, ref setting, 1024);
		}
		
		public void IFormatChan(int chan, double val, ref string str_val)
		{
			this.IFormatChan(chan, val, ref str_val, 128);
		}
		
		public void IGetChanClass(int chan, ref string cl)
		{
			this.IGetChanClass(chan, ref cl, 16);
		}
		
		public void IGetChanLabel(int chan, ref string label)
		{
			this.IGetChanLabel(chan, ref label, 128);
		}
		
		public void IGetChanName(int chan, ref string name)
		{
			this.IGetChanName(chan, ref name, 64);
		}
		
		public void IGetChanUnit(int chan, ref string unit)
		{
			this.IGetChanUnit(chan, ref unit, 128);
		}
		
		public void IGetName(int name, ref string psz_name)
		{
			this.IGetName(name, ref psz_name, 1040);
		}
		
		public void IGetSymbName(int symb, ref string name)
		{
			this.IGetSymbName(symb, ref name, 64);
		}
		
		/// <summary>
		/// Returns the overload's int result unchanged; pair is filled through ref.
		/// </summary>
		public int IiCoordPair(string chan, ref string pair)
		{
			return this.IiCoordPair(chan, ref pair, 64);
		}
	}
}
