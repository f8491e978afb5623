/*
 * Wraps a CHANDLE handle and exposes three property readers keyed by a guid string, returning many
 * values through ref parameters. Each reader inserts a fixed int right after each ref string it
 * passes on and forwards everything else untouched to the longer overload. Dispose tears down the
 * native side first and calls base.Dispose from a finally, so the base step survives a throw.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RenlaLio.Core.GXNetX
{
	public partial class CGEOSTRING : RenlaLio.Core.GXNetX.CHANDLE
	{
		internal CGEOSTRING(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int iHandle, [MarshalAs(UnmanagedType.U1)] bool bDestroy)
			: base(gxNetShared, iHandle, bDestroy)
		{
		}

		internal CGEOSTRING(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int iHandle)
			: base(gxNetShared, iHandle)
		{
		}

		internal CGEOSTRING()
		{
		}

		private void Release()
		{
			DestroyNative();
		}

		/// <summary>
		/// name is followed by 1040 and description by 16384; polygon and the pattern and line
		/// settings pass straight through in order.
		/// </summary>
		public void GetFeatureProperties(string guid, ref string name, ref string description, ref int polygon, ref int pat_number, ref double pat_size, ref double pat_thick, ref double pat_density, ref int pat_color, ref int pat_bg_color, ref int line_style, ref double line_thickness, ref double line_pitch, ref int line_color)
		{
			GetFeatureProperties(guid, ref name, 1040, ref description, 16384, ref polygon, ref pat_number, ref pat_size, ref pat_thick, ref pat_density, ref pat_color, ref pat_bg_color, ref line_style, ref line_thickness, ref line_pitch, ref line_color);
		}

		/// <summary>
		/// name and container_name are each followed by 1040; the ten numeric outputs from
		/// orientation to d follow unchanged.
		/// </summary>
		public void GetSectionProperties(string guid, ref string name, ref string container_name, ref int orientation, ref double easting, ref double northing, ref double elevation, ref double azimuth, ref double swing, ref double a, ref double b, ref double c, ref double d)
		{
			GetSectionProperties(guid, ref name, 1040, ref container_name, 1040, ref orientation, ref easting, ref northing, ref elevation, ref azimuth, ref swing, ref a, ref b, ref c, ref d);
		}

		/// <summary>
		/// feature_guid and section_guid each get 64, and the three CVV objects are passed on as
		/// given.
		/// </summary>
		public void GetShapeProperties(string guid, ref string feature_guid, ref string section_guid, RenlaLio.Core.GXNetX.CVV vert_v_vx, RenlaLio.Core.GXNetX.CVV vert_v_vy, RenlaLio.Core.GXNetX.CVV vert_v_vz)
		{
			GetShapeProperties(guid, ref feature_guid, 64, ref section_guid, 64, vert_v_vx, vert_v_vy, vert_v_vz);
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
