/*
 * Binds a native handle through the shared core for the HTTP-related class and releases its native
 * side on disposal, on both the managed and the unmanaged path.
 */
namespace Ixritra.Desktop.GXNetX {

  /// <summary>
  /// Class for CHTTP overloads
  /// </summary>
  public partial class CHTTP : RenlaLio.Core.GXNetX.CHANDLE {
    internal CHTTP(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int iHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bDestroy) : base(gxNetShared, iHandle, bDestroy) {
    }
    
    internal CHTTP(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int iHandle) : base(gxNetShared, iHandle) {
    }
    
    internal CHTTP() {
    }
    
    private void DisposeManagedResources() {
      ReleaseNativeResources();
    }
    
    /// <summary>
    /// Whichever branch runs, native release comes first and base.Dispose follows in a finally
    /// block, receiving the same disposing flag.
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
