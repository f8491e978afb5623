/*
 * Holds a native error-reporting handle and offers a shorter overload of IiGet; disposal releases
 * the native resources and then lets the base class finish.
 */
namespace Ixritra.Desktop.GXNetX {

  /// <summary>
  /// General Error class
  /// </summary>
  public partial class CGER : RenlaLio.Core.GXNetX.CHANDLE {
    internal CGER(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int iHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bDestroy) : base(gxNetShared, iHandle, bDestroy) {
    }
    
    internal CGER(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int iHandle) : base(gxNetShared, iHandle) {
    }
    
    internal CGER() {
    }
    
    private void DisposeManagedResources() {
      ReleaseNativeResources();
    }
    
    /// <summary>
    /// Retrieve an error message
    /// </summary>
    public int IiGet(int num, ref string message) {
        // Fills in 16384 as the trailing integer of the longer overload after the message
        // reference; its integer result is returned unchanged.
        return IiGet(num, ref message, 16384);
    }
    
    /// <summary>
    /// Base.Dispose sits in finally, so it runs even when the native release throws.
    /// </summary>
    protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
      if (disposing) {
        try {
          DisposeManagedResources();
        }
        finally {
          base.Dispose(true);
        }
      }
      else {
        try {
          ReleaseNativeResources();
        }
        finally {
          base.Dispose(false);
        }
      }
    }
  }
}
