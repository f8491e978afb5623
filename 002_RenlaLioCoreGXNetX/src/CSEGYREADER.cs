namespace RenlaLio.Core.GXNetX
{
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// CSEGYREADER class
    /// </summary>
    public partial class CSEGYREADER : CHANDLE
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="gxNetShared">Core object with common methods</param>
        /// <param name="iHandle">Handle to GX object</param>
        /// <param name="bDestroy">
        ///	Indicator if the gx handle should be destroyed when the object that references it gets destroyed
        /// </param>
        internal CSEGYREADER(CGXNETCore gxNetShared, int iHandle, [MarshalAs(UnmanagedType.U1)] bool bDestroy) : 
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
        internal CSEGYREADER(CGXNETCore gxNetShared, int iHandle) : 
                base(gxNetShared, iHandle)
        {
        }
        
        /// <summary>
        /// Constructor.
        /// </summary>
        internal CSEGYREADER()
        {
        }
        
        /// <summary>
        /// Unit and type names here use 128. Text header, slice file list and trace JSON use 16384.
        /// Call the full overload when a value may need more room.
        /// </summary>
        public void GetXYUnits(ref string xy_units)
        {
            this.GetXYUnits(ref xy_units, 128);
        }
        
        public void GetZType(ref string z_type)
        {
            this.GetZType(ref z_type, 128);
        }
        
        public void GetPossibleZUnits(ref string z_units_list)
        {
            this.GetPossibleZUnits(ref z_units_list, 128);
        }
        
        public void GetZUnits(ref string z_units)
        {
            this.GetZUnits(ref z_units, 128);
        }
        
        public void GetZOffsetUnits(ref string z_units)
        {
            this.GetZOffsetUnits(ref z_units, 128);
        }
        
        public void GetTextHeader(ref string text)
        {
            this.GetTextHeader(ref text, 16384);
        }
        
        /// <summary>
        /// Static, so the shared core is passed instead of an instance handle. The size is 128, the
        /// same as the other type names.
        /// </summary>
        public static void GetTraceDataTypeName(CGXNETCore gxNetShared, int index, ref string name)
        {
            GetTraceDataTypeName(gxNetShared, index, ref name, 128);
        }
        
        public static void GetTraceDataTypeDisplayName(CGXNETCore gxNetShared, int index, ref string name)
        {
            GetTraceDataTypeDisplayName(gxNetShared, index, ref name, 128);
        }
        
        public void GetTraceDataType(ref string name)
        {
            this.GetTraceDataType(ref name, 128);
        }
        
        /// <summary>
        /// The size 128 goes directly after which_header and before location, next to the string it
        /// bounds. The two configuration overloads below follow the same argument order.
        /// </summary>
        public void GetTraceLengthConfiguration(ref string which_header, ref int location)
        {
            this.GetTraceLengthConfiguration(ref which_header, 128, ref location);
        }
        
        public void GetSampleIntervalConfiguration(ref string which_header, ref int location)
        {
            this.GetSampleIntervalConfiguration(ref which_header, 128, ref location);
        }
        
        public void GetZOffsetConfiguration(ref string which_header, ref int location)
        {
            this.GetZOffsetConfiguration(ref which_header, 128, ref location);
        }
        
        /// <summary>
        /// The file list comes back as one string, so its size must cover every name together, not
        /// just one.
        /// </summary>
        public void GetSliceFilenames(ref string filename_list)
        {
            this.GetSliceFilenames(ref filename_list, 16384);
        }
        
        /// <summary>
        /// 16384 bounds the header text returned for one trace number.
        /// </summary>
        public void GetTraceHeaderAsJson(int trace_number, ref string text)
        {
            this.GetTraceHeaderAsJson(trace_number, ref text, 16384);
        }
    }
}
