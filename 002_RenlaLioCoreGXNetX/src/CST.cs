namespace RenlaLio.Core.GXNetX
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// CST class
	/// </summary>
	public partial class CST : CHANDLE
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="gxNetShared">Core object with common methods</param>
		/// <param name="iHandle">Handle to GX object</param>
		/// <param name="bDestroy">
		///	Indicator if the gx handle should be destroyed when the object that references it gets destroyed
		/// </param>
	    internal CST(CGXNETCore gxNetShared, int iHandle, [MarshalAs(UnmanagedType.U1)] bool bDestroy) : 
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
	    internal CST(CGXNETCore gxNetShared, int iHandle) : 
		    base(gxNetShared, iHandle)
	    {
	    }

	    /// <summary>
	    /// Constructor.
	    /// </summary>
	    internal CST()
	    {
	    }

		private void Cleanup()
		{
			this.mq();
		}

		/// <summary>
		/// Called when the object is being disposed (typically when the 
		///	managed object is destroyed during garbage collection)
		///	</summary>
		///	<param name="disposing">True is called from Dispose function or false if called 
		///		from the class destructor </param>
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Both branches run the class-level call before base.Dispose and forward the received
			// flag, so the base still knows which path it was called from.
			if (disposing)
			{
				// The finally keeps base.Dispose running even if the call in the try throws.
				try
				{
					this.mq();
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
					this.mq();
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}
	}
}
