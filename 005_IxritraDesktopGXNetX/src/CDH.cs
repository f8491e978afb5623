/*
 * CDH is a CHANDLE subclass whose methods are thin overloads. Each forwards to a fuller overload,
 * inserting a fixed integer right after a ref string argument, and returns that overload's result
 * where there is one. Static overloads pass gxNetShared through, while instance overloads act on
 * this handle. Dispose runs km on both paths, then the base Dispose from finally.
 */
using System.Runtime;
using System.Runtime.Versioning;
using System.Security;
using System.Windows.Forms;
using f;
using RenlaLio.Core.GXNetX;

namespace Ixritra.Desktop.GXNetX
{
	public partial class CDH : CHANDLE
	{
		internal CDH(CGXNETCore gxNetShared, int iHandle, bool bDestroy)
			: base(gxNetShared, iHandle, bDestroy)
		{
		}

		internal CDH(CGXNETCore gxNetShared, int iHandle)
			: base(gxNetShared, iHandle)
		{
		}

		internal CDH()
		{
		}

		public void IGetChanCodeInfo(string chan_code, ref int assay_db_index, ref string chan)
		{
			// Inserts 64 after chan, which is smaller than the 1040 used by most overloads here.
			IGetChanCodeInfo(chan_code, ref assay_db_index, ref chan, 64);
		}

		private void Destruct()
		{
			km();
		}

		public void ExportGeodatabaseLST(CLST lst, string file, string pre, ref string feat_class, int overwrite)
		{
			ExportGeodatabaseLST(lst, file, pre, ref feat_class, 1040, overwrite);
		}

		public static void ICreateCollarTable(CGXNETCore gxNetShared, string project, int chan, ref string db)
		{
			ICreateCollarTable(gxNetShared, project, chan, ref db, 1040);
		}

		public static void ICreateCollarTableDir(CGXNETCore gxNetShared, string project, string dir, int chan, ref string db)
		{
			ICreateCollarTableDir(gxNetShared, project, dir, chan, ref db, 1040);
		}

		public void IGetCollarTableDB(ref string db)
		{
			IGetCollarTableDB(ref db, 1040);
		}

		public void IGetInfo(int hole, string name, ref string data)
		{
			// Uses 1024, not 1040, after data.
			IGetInfo(hole, name, ref data, 1024);
		}

		public void IGetProjectName(ref string project)
		{
			IGetProjectName(ref project, 1040);
		}

		public static void IGetSectionID(CGXNETCore gxNetShared, double azimuth, double east, double north, ref string id)
		{
			IGetSectionID(gxNetShared, azimuth, east, north, ref id, 1040);
		}

		public static void IGetTemplateInfo(CGXNETCore gxNetShared, string templ, ref int data_type, ref string file, ref string table)
		{
			// There are two ref strings, so 1040 is inserted after each of file and table.
			IGetTemplateInfo(gxNetShared, templ, ref data_type, ref file, 1040, ref table, 1040);
		}

		public static void IGetTemplateInfoEx(CGXNETCore gxNetShared, string templ, ref int data_type, ref string file, ref string table, CLST lst)
		{
			// Same shape as IGetTemplateInfo, with lst passed last after both inserted values.
			IGetTemplateInfoEx(gxNetShared, templ, ref data_type, ref file, 1040, ref table, 1040, lst);
		}

		public void IGetUnits(ref string units, ref double conv_factor)
		{
			// Inserts 128 after units, before conv_factor.
			IGetUnits(ref units, 128, ref conv_factor);
		}

		public static int IiHaveCurrent2(CGXNETCore gxNetShared, ref string db)
		{
			return IiHaveCurrent2(gxNetShared, ref db, 1040);
		}

		public int iEditClassificationTableFileGUI(string chan, ref string class_file, int fill_patterns, int colors_only)
		{
			// The 1040 goes between class_file and fill_patterns, so the forwarded argument order
			// differs from this overload's order.
			return iEditClassificationTableFileGUI(chan, ref class_file, 1040, fill_patterns, colors_only);
		}

		public static void GetMXDepositRightsInfo(CGXNETCore gxNetShared, ref int has_rights, ref string base_url, ref string api_version_prefix, ref string api_key, ref string user_key, ref string database_id)
		{
			// A single 1024 is passed at the end, after all five ref strings, rather than one per
			// string.
			GetMXDepositRightsInfo(gxNetShared, ref has_rights, ref base_url, ref api_version_prefix, ref api_key, ref user_key, ref database_id, 1024);
		}

		public static int GetChannelType(CGXNETCore gxNetShared, string channel_name, int database_type, ref string class_name)
		{
			return GetChannelType(gxNetShared, channel_name, database_type, ref class_name, 1024);
		}

		/// <summary>
		/// km runs through Destruct when disposing is true and directly otherwise; base.Dispose in
		/// finally runs even if km throws.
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
					km();
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}
	}
}
