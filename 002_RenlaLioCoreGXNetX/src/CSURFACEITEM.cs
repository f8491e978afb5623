namespace RenlaLio.Core.GXNetX
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// CSURFACEITEM class
	/// </summary>
	public partial class CSURFACEITEM : CHANDLE
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="gxNetShared">Core object with common methods</param>
		/// <param name="iHandle">Handle to GX object</param>
		/// <param name="bDestroy">
		///	Indicator if the gx handle should be destroyed when the object that references it gets destroyed
		/// </param>
	    internal CSURFACEITEM(CGXNETCore gxNetShared, int iHandle, [MarshalAs(UnmanagedType.U1)] bool bDestroy) : 
			    base(gxNetShared, iHandle, bDestroy)
	    {
	    }

	    /// <summary>
	    /// Constructor.
	    /// </summary>
	    /// <param name="gxNetShared">Core object with common methods</param>
	    /// <param name="iHandle">Handle to GX object</param>
	    /// <remarks>
	    /// This handle will not be destroyed with the object that references it.
	    /// </remarks>
	    internal CSURFACEITEM(CGXNETCore gxNetShared, int iHandle) : 
		    base(gxNetShared, iHandle)
	    {
	    }

	    /// <summary>
	    /// Constructor.
	    /// </summary>
	    internal CSURFACEITEM()
	    {
	    }

		private void Cleanup()
		{
			this.mw();
		}

		public void GetGUID(ref string guid)
		{
			this.GetGUID(ref guid, 64);
		}

		/// <summary>
		/// Each string is followed by its own size: 64 for type and the GUIDs, 1040 for the names.
		/// The doubles take no size. Reordering the arguments would pair a size with the wrong
		/// string.
		/// </summary>
		public void GetProperties(ref string type, ref string name, ref string source_guid, ref string source_name, ref double source_measure, ref string secondary_source_guid, ref string secondary_source_name, ref double secondary_source_measure)
		{
			this.GetProperties(ref type, 64, ref name, 1040, ref source_guid, 64, ref source_name, 1040, ref source_measure, ref secondary_source_guid, 64, ref secondary_source_name, 1040, ref secondary_source_measure);
		}

		/// <summary>
		/// Same pairing as GetProperties, plus secondary_source_option and a second measure,
		/// neither of which takes a size.
		/// </summary>
		public void GetPropertiesEx(ref string type, ref string name, ref string source_guid, ref string source_name, ref double source_measure, ref string secondary_source_guid, ref string secondary_source_name, ref int secondary_source_option, ref double secondary_source_measure, ref double secondary_source_measure2)
		{
			this.GetPropertiesEx(ref type, 64, ref name, 1040, ref source_guid, 64, ref source_name, 1040, ref source_measure, ref secondary_source_guid, 64, ref secondary_source_name, 1040, ref secondary_source_option, ref secondary_source_measure, ref secondary_source_measure2);
		}

		/// <summary>
		/// Called when the object is being disposed (typically when the 
		///	managed object is destroyed during garbage collection)
		///	</summary>
		///	<param name="disposing">True is called from Dispose function or false if called 
		///		from the class destructor </param>
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// The class-level call runs first on both paths, then base.Dispose with the flag as
			// received. The finally keeps the base step even if the call throws.
			if (disposing)
			{
				try
				{
					this.mw();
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
					this.mw();
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}
	}
}
