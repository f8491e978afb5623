namespace RenlaLio.Core.GXNetX
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// CPJ class
	/// </summary>
	public partial class CPJ : CHANDLE
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="gxNetShared">Core object with common methods</param>
		/// <param name="iHandle">Handle to GX object</param>
		/// <param name="bDestroy">
		///	Indicator if the gx handle should be destroyed when the object that references it gets destroyed
		/// </param>
	    internal CPJ(CGXNETCore gxNetShared, int iHandle, [MarshalAs(UnmanagedType.U1)] bool bDestroy) : 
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
	    internal CPJ(CGXNETCore gxNetShared, int iHandle) : 
		    base(gxNetShared, iHandle)
	    {
	    }

	    /// <summary>
	    /// Constructor.
	    /// </summary>
	    internal CPJ()
	    {
	    }

		private void Cleanup()
		{
			this.mg();
		}

		/// <summary>
		/// Called when the object is being disposed (typically when the 
		///	managed object is destroyed during garbage collection)
		///	</summary>
		///	<param name="disposing">True is called from Dispose function or false if called 
		///		from the class destructor </param>
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// The class-level call precedes base.Dispose on the explicit path and the finalizer
			// path alike. The flag passes through unchanged.
			if (disposing)
			{
				// base.Dispose sits in finally so that an exception from the call above cannot
				// skip it.
				try
				{
					this.mg();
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
					this.mg();
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}
    }
}
