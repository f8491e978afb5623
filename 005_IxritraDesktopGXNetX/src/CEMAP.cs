namespace Ixritra.Desktop.GXNetX {

  /// <summary>
  /// Class for reading Ixritra map file
  /// </summary>
  public partial class CEMAP : RenlaLio.Core.GXNetX.CHANDLE {
    /// <summary>
    /// Wraps an existing native handle; bDestroy tells the base whether this wrapper owns the
    /// handle.
    /// </summary>
    internal CEMAP(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int iHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bDestroy) : base(gxNetShared, iHandle, bDestroy) {
    }
    
    internal CEMAP(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int iHandle) : base(gxNetShared, iHandle) {
    }
    
    internal CEMAP() {
    }
    
    /// <summary>
    /// Explicit disposal releases the native handle before the base class disposes.
    /// </summary>
    private void DisposeManagedResources() {
      ReleaseNativeResources();
    }
    
    /// <summary>
    /// Get name of active 3D view
    /// </summary>
    /// <param name="name">
    /// 3D view name </param>
    public void IGet3DViewName(ref string name) {
        // 3D view names use a 128-character buffer, which is larger than item names and smaller
        // than file names.
        IGet3DViewName(ref name, 128);
    }
    
    /// <summary>
    /// Get the current group for the map.
    /// </summary>
    /// <param name="group">
    /// group </param>
    public void IGetCurrentGroup(ref string group) {
        // Group names get 2080 characters, twice the 1040-character file name size.
        IGetCurrentGroup(ref group, 2080);
    }
    
    /// <summary>
    /// Get the name of the current view for the map
    /// </summary>
    /// <param name="view">
    /// view </param>
    public void IGetCurrentView(ref string view) {
        // View names use the same 2080-character buffer as group names.
        IGetCurrentView(ref view, 2080);
    }
    
    /// <summary>
    /// Returns map file name without path or extension
    /// </summary>
    /// <param name="name">
    /// Reference to map file name </param>
    public void IGetName(ref string name) {
        // Map names come back through the 1040-character file name buffer.
        IGetName(ref name, 1040);
    }
    
    /// <summary>
    /// Get the first map that has the specified field and value equal in its user data
    /// </summary>
    /// <param name="field">
    /// Field </param>
    /// <param name="value">
    /// Value </param>
    /// <param name="name">
    /// Name </param>
    public static int iIGetSpecifiedMapName(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, string field, string value, ref string name) {
        // Static call that needs the shared core passed in; the matched map name is limited to
        // 1040 characters, and the int result comes straight from the native overload.
        return iIGetSpecifiedMapName(gxNetShared, field, value, ref name, 1040);
    }
    
    /// <summary>
    /// Generate a shading map from a grid.
    /// </summary>
    /// <param name="primary_grid_path">
    /// Grid to generate shading on </param>
    /// <param name="shading_grid_path">
    /// Grid filename to create </param>
    /// <param name="inclination">
    /// Inclination of the illumination source </param>
    /// <param name="declination">
    /// Declination of the illumination source </param>
    /// <param name="scale">
    /// Scale factor applied to the second derivative of the surface </param>
    /// <param name="contrast">
    /// Gain applied to the intensity </param>
    /// <param name="brightness">
    /// Bias value added to the intensity </param>
    /// <param name="wet_look">
    /// Performs directional blur to the shaded area </param>
    /// <param name="disposable">
    /// Optional progress disposable object </param>
    public CSHD StartShading(ref string primary_grid_path, ref string shading_grid_path, ref double inclination, ref double declination, ref double scale, ref double contrast, ref double brightness, ref int wet_look, System.IDisposable disposable) {
        // Both grid paths are passed by ref, each with its own 1040-character buffer; the numeric
        // shading settings are passed by ref as well, so the call may write back to them.
        return StartShading(ref primary_grid_path, 1040, ref shading_grid_path, 1040, ref inclination, ref declination, ref scale, ref contrast, ref brightness, ref wet_look, disposable);
    }
    
    /// <summary>
    /// The native handle is released on both paths, and finally makes sure base.Dispose always
    /// runs.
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
