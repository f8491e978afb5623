namespace RenlaLio.Core.GXNetX
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// CRA class
	/// </summary>
	public partial class CRA : CHANDLE
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="gxNetShared">Core object with common methods</param>
		/// <param name="iHandle">Handle to GX object</param>
		/// <param name="bDestroy">
		///	Indicator if the gx handle should be destroyed when the object that references it gets destroyed
		/// </param>
	    internal CRA(CGXNETCore gxNetShared, int iHandle, [MarshalAs(UnmanagedType.U1)] bool bDestroy) : 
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
	    internal CRA(CGXNETCore gxNetShared, int iHandle) : 
		    base(gxNetShared, iHandle)
	    {
	    }

	    /// <summary>
	    /// Constructor.
	    /// </summary>
	    internal CRA()
	    {
	    }

		private void Cleanup()
		{
			this.mk();
		}

        /// <summary>
        /// Returns exactly what the full overload returns, using 16384 as the buffer size for the
        /// text read.
        /// </summary>
        public int IiGets(ref string strbuff)
        {
        	return this.IiGets(ref strbuff, 16384);
        }

		/// <summary>
		/// Called when the object is being disposed (typically when the 
		///	managed object is destroyed during garbage collection)
		///	</summary>
		///	<param name="disposing">True is called from Dispose function or false if called 
		///		from the class destructor </param>
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Both paths run the class-level call and then base.Dispose, forwarding the received
			// flag. The finally keeps the base step from being skipped on an exception.
			if (disposing)
			{
				try
				{
					this.mk();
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
					this.mk();
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}
    }
}
