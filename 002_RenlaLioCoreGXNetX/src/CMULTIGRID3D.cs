namespace RenlaLio.Core.GXNetX
{
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Thin handle wrapper with no members of its own. Ownership depends only on the constructor
    /// used: bDestroy, passed as a one-byte boolean, tells CHANDLE whether to destroy the handle.
    /// </summary>
    public class CMULTIGRID3D : CHANDLE
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="gxNetShared">Core object with common methods</param>
        /// <param name="iHandle">Handle to GX object</param>
        /// <param name="bDestroy">
        ///	Indicator if the gx handle should be destroyed when the object that references it gets destroyed
        /// </param>
        internal CMULTIGRID3D(CGXNETCore gxNetShared, int iHandle, [MarshalAs(UnmanagedType.U1)] bool bDestroy) : 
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
        internal CMULTIGRID3D(CGXNETCore gxNetShared, int iHandle) : 
                base(gxNetShared, iHandle)
        {
        }
        
        /// <summary>
        /// Constructor.
        /// </summary>
        internal CMULTIGRID3D()
        {
        }
    }
}
