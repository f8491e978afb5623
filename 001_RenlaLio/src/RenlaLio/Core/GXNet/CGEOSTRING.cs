/*
 * Handle wrapper whose three property getters, each keyed by a guid string, forward to overloads
 * that expect an int right after every string output. It uses 1040 for names, 16384 for
 * description and 64 for the guid outputs. Internal constructors pass the handle to CHANDLE, and
 * Dispose calls iDestroy before base disposal.
 */
namespace RenlaLio.Core.GXNet
{
	public partial class CGEOSTRING : CHANDLE
	{
		
		private void Destruct()
		{
			this.iDestroy();
		}
		
		/// <summary>
		/// Only name and description are strings among the ref outputs; the wrapper inserts 1040
		/// after name and 16384 after description, and passes the integer and double outputs
		/// straight through in the same order.
		/// </summary>
		public void GetFeatureProperties(string guid, ref string name, ref string description, ref int polygon, ref int pat_number, ref double pat_size, ref double pat_thick, ref double pat_density, ref int pat_color, ref int pat_bg_color, ref int line_style, ref double line_thickness, ref double line_pitch, ref int line_color)
		{
			this.GetFeatureProperties(guid, ref name, 1040, ref description, 16384, ref polygon, ref pat_number, ref pat_size, ref pat_thick, ref pat_density, ref pat_color, ref pat_bg_color, ref line_style, ref line_thickness, ref line_pitch, ref line_color);
		}
		
		/// <summary>
		/// name and container_name each get 1040 placed right after them; every remaining ref value
		/// is forwarded in its original order.
		/// </summary>
		public void GetSectionProperties(string guid, ref string name, ref string container_name, ref int orientation, ref double easting, ref double northing, ref double elevation, ref double azimuth, ref double swing, ref double a, ref double b, ref double c, ref double d)
		{
			this.GetSectionProperties(guid, ref name, 1040, ref container_name, 1040, ref orientation, ref easting, ref northing, ref elevation, ref azimuth, ref swing, ref a, ref b, ref c, ref d);
		}
		
		/// <summary>
		/// feature_guid and section_guid get 64 each, and the three CVV arguments are passed
		/// through as given, without ref.
		/// </summary>
		public void GetShapeProperties(string guid, ref string feature_guid, ref string section_guid, CVV vert_v_vx, CVV vert_v_vy, CVV vert_v_vz)
		{
			this.GetShapeProperties(guid, ref feature_guid, 64, ref section_guid, 64, vert_v_vx, vert_v_vy, vert_v_vz);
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
		internal CGEOSTRING(int iHandle, bool bDestroy) : base(iHandle, bDestroy)
		{
		}
		
		internal CGEOSTRING(int iHandle) : base(iHandle)
		{
		}
		
		internal CGEOSTRING() : base()
		{
		}
	}
}
