namespace RenlaLio.Core.GXNetX
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// CMXD class
	/// </summary>
	public partial class CMXD : CHANDLE
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="gxNetShared">Core object with common methods</param>
		/// <param name="iHandle">Handle to GX object</param>
		/// <param name="bDestroy">
		///	Indicator if the gx handle should be destroyed when the object that references it gets destroyed
		/// </param>
	    internal CMXD(CGXNETCore gxNetShared, int iHandle, [MarshalAs(UnmanagedType.U1)] bool bDestroy) : 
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
	    internal CMXD(CGXNETCore gxNetShared, int iHandle) : 
		    base(gxNetShared, iHandle)
	    {
	    }

	    /// <summary>
	    /// Constructor.
	    /// </summary>
	    internal CMXD()
	    {
	    }

		private void Cleanup()
		{
			this.ma();
		}

		/// <summary>
		/// Called when the object is being disposed (typically when the 
		///	managed object is destroyed during garbage collection)
		///	</summary>
		///	<param name="disposing">True is called from Dispose function or false if called 
		///		from the class destructor </param>
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// On both the explicit and the finalizer path, the class-level call always runs first
			// and base.Dispose last. The flag handed to the base matches the one received.
			if (disposing)
			{
				// The finally keeps base.Dispose running even if the call in the try throws, so
				// base teardown is never skipped.
				try
				{
					this.ma();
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
					this.ma();
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}
	}
}
