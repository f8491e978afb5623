namespace RenlaLio.Core.GXNetX
{
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// CMVIEW class
    /// </summary>
	/// <remarks>
	/// CMVIEW class
	/// </remarks>
    public partial class CMVIEW : CHANDLE
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="gxNetShared">Core object with common methods</param>
        /// <param name="iHandle">Handle to GX object</param>
        /// <param name="bDestroy">
        ///	Indicator if the gx handle should be destroyed when the object that references it gets destroyed
        /// </param>
        internal CMVIEW(CGXNETCore gxNetShared, int iHandle, [MarshalAs(UnmanagedType.U1)] bool bDestroy) : 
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
        internal CMVIEW(CGXNETCore gxNetShared, int iHandle) : 
                base(gxNetShared, iHandle)
        {
        }
        
        /// <summary>
        /// Constructor.
        /// </summary>
        internal CMVIEW()
        {
        }
        
        /// <summary>
        /// Each overload below passes a fixed buffer size to its full overload, and that size is
        /// the only difference between them. When a longer text may come back, call the full
        /// overload with a larger size.
        /// </summary>
        public CMETA IGetMeta(string group, ref string meta)
        {
            // This uses 1024, while plane, name and filename lookups below use 1040. Keep each
            // size tied to its own call rather than unifying them.
            return this.IGetMeta(group, ref meta, 1024);
        }
        
		public void IGetDefPlane(ref string name)
		{
			this.IGetDefPlane(ref name, 1040);
		}
        
        public void GetPlaneSurface(int plane, ref string surface)
        {
            this.GetPlaneSurface(plane, ref surface, 1040);
        }
        
		/// <summary>
		/// GUID outputs use 64 throughout this class.
		/// </summary>
		public void Capture3DSnapshot(string name, string description, int light_weight, ref string guid)
        {
            this.Capture3DSnapshot(name, description, light_weight, ref guid, 64);
        }
        
		public void IGetNameExtClipPLY(int ext_ply, ref string name)
        {
            this.IGetNameExtClipPLY(ext_ply, ref name, 1040);
        }
        
        /// <summary>
        /// Static, so the shared core is passed in place of an instance handle.
        /// </summary>
        public static void ColorDescr(CGXNETCore gxNetShared, int color, ref string color_descr)
        {
            ColorDescr(gxNetShared, color, ref color_descr, 128);
        }
        
		public void GetMakerName(int group, ref string str_val)
        {
            this.GetMakerName(group, ref str_val, 1024);
        }
        
		public void IGenNewGroupName(string group, ref string new_name)
        {
            this.IGenNewGroupName(group, ref new_name, 1040);
        }
        
        public void GetGroupGUID(int group, ref string guid)
        {
            this.GetGroupGUID(group, ref guid, 64);
        }
        
		public void AddFolder3D(string name, string parent_guid, ref string guid)
        {
            this.AddFolder3D(name, parent_guid, ref guid, 64);
        }
        
        public void IGroupName(int group_num, ref string group_name)
        {
            this.IGroupName(group_num, ref group_name, 128);
        }
        
        private void Cleanup()
        {
            this.ly();
        }
        
        public void IGetName(ref string name)
        {
            // 2080 is twice the 1040 used for the other names.
            this.IGetName(ref name, 2080);
        }
        
        public void GetGUID(ref string guid)
        {
            this.GetGUID(ref guid, 64);
        }
        
        public void IGetClassName(string cl, ref string name)
        {
            this.IGetClassName(cl, ref name, 128);
        }
        
        public void GetSurfaceFilename(string group, ref string filename)
        {
            this.GetSurfaceFilename(group, ref filename, 1040);
        }
        
        /// <summary>
        /// Called when the object is being disposed (typically when the 
		///	managed object is destroyed during garbage collection)
		///	</summary>
		///	<param name="disposing">True is called from Dispose function or false if called 
		///		from the class destructor </param>
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Both branches make the same call before base.Dispose. The flag reaches the base
			// unchanged, so it still sees whether this came from Dispose or the finalizer.
			if (disposing)
			{
				// The finally makes base.Dispose run even when the call above it throws.
				try
				{
					this.ly();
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
					this.ly();
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}
    }
}
