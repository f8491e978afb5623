namespace Ixritra.Desktop.GXNetX {

  /// <summary>
  /// Class for reading Ixritra document file
  /// </summary>
  public partial class CEDOC : RenlaLio.Core.GXNetX.CHANDLE {
    /// <summary>
    /// Wraps an existing native handle; bDestroy is passed to the base and decides whether the
    /// handle is released with this object.
    /// </summary>
    internal CEDOC(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int iHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bDestroy) : base(gxNetShared, iHandle, bDestroy) {
    }
    
    internal CEDOC(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int iHandle) : base(gxNetShared, iHandle) {
    }
    
    internal CEDOC() {
    }
    
    /// <summary>
    /// Explicit disposal releases the native handle before the base class disposes.
    /// </summary>
    private void DisposeManagedResources() {
      ReleaseNativeResources();
    }
    
    /// <summary>
    /// Returns document file name without path or extension
    /// </summary>
    /// <param name="name">
    /// Reference to document file name </param>
    public void IGetName(ref string name) {
        // Document names are returned through the 1040-character file name buffer.
        IGetName(ref name, 1040);
    }
    
    /// <summary>
    /// The native handle is released on both paths, and finally makes sure base.Dispose runs even
    /// if that release throws.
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
