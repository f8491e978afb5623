namespace RenlaLio.Core.GXNetX
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// CREG class
	/// </summary>
	public partial class CREG : CHANDLE
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="gxNetShared">Core object with common methods</param>
		/// <param name="iHandle">Handle to GX object</param>
		/// <param name="bDestroy">
		///	Indicator if the gx handle should be destroyed when the object that references it gets destroyed
		/// </param>
	    internal CREG(CGXNETCore gxNetShared, int iHandle, [MarshalAs(UnmanagedType.U1)] bool bDestroy) : 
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
	    internal CREG(CGXNETCore gxNetShared, int iHandle) : 
		    base(gxNetShared, iHandle)
	    {
	    }

	    /// <summary>
	    /// Constructor.
	    /// </summary>
	    internal CREG()
	    {
	    }

		private void Cleanup()
		{
			this.mm();
		}

        /// <summary>
        /// 16384 for data, the same as the data buffer in GetOne and MatchString.
        /// </summary>
        public void Get(string parm, ref string data)
        {
        	this.Get(parm, ref data, 16384);
        }

        /// <summary>
        /// Two sizes, one for each ref string: 1024 for parm and 16384 for data. Each size must
        /// directly follow the string it bounds, or a buffer gets the wrong size.
        /// </summary>
        public void GetOne(int loc, ref string parm, ref string data)
        {
        	this.GetOne(loc, ref parm, 1024, ref data, 16384);
        }

        public void MatchString(string parm, ref string data)
        {
        	this.MatchString(parm, ref data, 16384);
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
			// received. The finally keeps the base step from being skipped if the call throws.
			if (disposing)
			{
				try
				{
					this.mm();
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
					this.mm();
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}
    }
}
