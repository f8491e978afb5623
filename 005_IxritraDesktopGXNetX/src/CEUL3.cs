/*
 * Holds a native handle for L3 Euler deconvolution through the base class; it adds only three
 * internal constructors and takes all disposal from the base class.
 */
namespace Ixritra.Desktop.GXNetX {

  /// <summary>
  /// Class for executing L3 Euler Deconvolution
  /// </summary>
  public class CEUL3 : RenlaLio.Core.GXNetX.CHANDLE {
    internal CEUL3(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int iHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bDestroy) : base(gxNetShared, iHandle, bDestroy) {
    }
    
    internal CEUL3(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int iHandle) : base(gxNetShared, iHandle) {
    }
    
    internal CEUL3() {
    }
  }
}
