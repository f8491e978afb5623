namespace RenlaLio.Core.GXNetX
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// CTB class
	/// </summary>
	public partial class CTB : CHANDLE
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="gxNetShared">Core object with common methods</param>
		/// <param name="iHandle">Handle to GX object</param>
		/// <param name="bDestroy">
		///	Indicator if the gx handle should be destroyed when the object that references it gets destroyed
		/// </param>
	    internal CTB(CGXNETCore gxNetShared, int iHandle, [MarshalAs(UnmanagedType.U1)] bool bDestroy) : 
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
	    internal CTB(CGXNETCore gxNetShared, int iHandle) : 
		    base(gxNetShared, iHandle)
	    {
	    }

	    /// <summary>
	    /// Constructor.
	    /// </summary>
	    internal CTB()
	    {
	    }

		private void Cleanup()
		{
			this.my();
		}

		/// <summary>
		/// Cell text gets 16384 and column names get 1024. Call the full overload when a value may
		/// need more room.
		/// </summary>
		public void GetString(int row, int col, ref string val)
		{
			this.GetString(row, col, ref val, 16384);
		}

		public void IFindColByIndex(int idx, ref string name)
		{
			this.IFindColByIndex(idx, ref name, 1024);
		}

		/// <summary>
		/// Called when the object is being disposed (typically when the 
		///	managed object is destroyed during garbage collection)
		///	</summary>
		///	<param name="disposing">True is called from Dispose function or false if called 
		///		from the class destructor </param>
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Both branches run the class-level call and then base.Dispose with the received flag.
			// The finally means an exception cannot skip the base step.
			if (disposing)
			{
				try
				{
					this.my();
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
					this.my();
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}
    }
}
