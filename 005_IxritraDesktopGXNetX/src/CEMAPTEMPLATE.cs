namespace Ixritra.Desktop.GXNetX {

  /// <summary>
  /// Class for reading Ixritra template file
  /// </summary>
  public partial class CEMAPTEMPLATE : RenlaLio.Core.GXNetX.CHANDLE {
    /// <summary>
    /// Wraps an existing native handle; bDestroy is handed to the base to decide whether the handle
    /// is released.
    /// </summary>
    internal CEMAPTEMPLATE(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int iHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bDestroy) : base(gxNetShared, iHandle, bDestroy) {
    }
    
    internal CEMAPTEMPLATE(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int iHandle) : base(gxNetShared, iHandle) {
    }
    
    internal CEMAPTEMPLATE() {
    }
    
    /// <summary>
    /// Explicit disposal releases the native handle before the base disposes.
    /// </summary>
    private void DisposeManagedResources() {
      ReleaseNativeResources();
    }
    
    /// <summary>
    /// Returns template file name without path or extension
    /// </summary>
    /// <param name="name">
    /// Reference to template file name </param>
    public void IGetName(ref string name) {
        // Template names come back through the 1040-character file name buffer.
        IGetName(ref name, 1040);
    }
    
    /// <summary>
    /// Get the first map template that has the specified field and value equal in its user data
    /// </summary>
    /// <param name="field">
    /// Field </param>
    /// <param name="value">
    /// Value </param>
    /// <param name="name">
    /// Name </param>
    public static int iIGetSpecifiedMapName(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, string field, string value, ref string name) {
        // Same lookup as the map version, with a 1040-character buffer for the template name.
        return iIGetSpecifiedMapName(gxNetShared, field, value, ref name, 1040);
    }
    
    /// <summary>
    /// Get the index of the highlighted item
    /// </summary>
    /// <remarks>
    /// Get the the highighted item
    /// </remarks>
    /// <returns>
    /// I_FAILURE if no item is highlighted , otherwise I_SUCCESS </returns>
    /// <param name="item">
    /// Name of the highlighted item </param>
    public int iGetItemSelection(ref string item) {
        // The highlighted item name is limited to 1040 characters; when no item is highlighted,
        // the return code is the value to check.
        return iGetItemSelection(ref item, 1040);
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
