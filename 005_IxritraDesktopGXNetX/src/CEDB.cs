namespace Ixritra.Desktop.GXNetX {

  /// <summary>
  /// Class for the edited Ixritra database
  /// </summary>
  public partial class CEDB : RenlaLio.Core.GXNetX.CHANDLE {
    /// <summary>
    /// Wraps an existing native handle; bDestroy is passed through to the base, which decides from
    /// it whether this wrapper releases the handle.
    /// </summary>
    internal CEDB(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int iHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bDestroy) : base(gxNetShared, iHandle, bDestroy) {
    }
    
    /// <summary>
    /// Same as above without bDestroy, so ownership of the handle follows the base class default.
    /// </summary>
    internal CEDB(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, int iHandle) : base(gxNetShared, iHandle) {
    }
    
    /// <summary>
    /// Parameterless form with no handle, used where the instance is filled in later.
    /// </summary>
    internal CEDB() {
    }
    
    /// <summary>
    /// Explicit disposal releases the native handle first, before the base class runs its own
    /// disposal.
    /// </summary>
    private void DisposeManagedResources() {
      ReleaseNativeResources();
    }
    
    /// <summary>
    /// Get current channel
    /// </summary>
    /// <param name="str_val">
    /// Name for current channel </param>
    public void IGetCurChan(ref string str_val) {
        // Fixed buffer of 64 characters for the channel name; longer names cannot come back in
        // full.
        IGetCurChan(ref str_val, 64);
    }
    
    /// <summary>
    /// Returns current selected Fid as string
    /// </summary>
    /// <param name="val">
    /// Current fid </param>
    public void IGetCurFidString(ref string val) {
        // Fiducial text comes back through a 64-character buffer.
        IGetCurFidString(ref val, 64);
    }
    
    /// <summary>
    /// Get current line name
    /// </summary>
    /// <param name="str_val">
    /// Name for current line </param>
    public void IGetCurLine(ref string str_val) {
        // Line names share the 64-character limit used for channel names.
        IGetCurLine(ref str_val, 64);
    }
    
    /// <summary>
    /// Get current selection (db, chan, line, fid)
    /// </summary>
    /// <remarks>
    /// Fetch current selection
    /// </remarks>
    /// <param name="db">
    /// Database name $(SELECT_BOX_DB) </param>
    /// <param name="chan">
    /// Channel name $(SELECT_BOX_CHAN) </param>
    /// <param name="line">
    /// Line name $(SELECT_BOX_LINE) </param>
    /// <param name="fid">
    /// Fiducial $(SELECT_BOX_FID) </param>
    public void IGetCurrentSelection(ref string db, ref string chan, ref string line, ref string fid) {
        // The database name gets a 1040-character buffer because it is a file name, while channel,
        // line and fid each get 64.
        IGetCurrentSelection(ref db, 1040, ref chan, 64, ref line, 64, ref fid, 64);
    }
    
    /// <summary>
    /// Returns database name without path or extension
    /// </summary>
    /// <param name="name">
    /// Reference to database name </param>
    public void IGetName(ref string name) {
        // Database names use the 1040-character buffer shared by the other file names in this
        // layer.
        IGetName(ref name, 1040);
    }
    
    /// <summary>
    /// Both paths release the native handle before base.Dispose runs, and the finally blocks make
    /// sure the base still runs if that release throws.
    /// </summary>
    protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
      if (disposing) {
        try {
          // Explicit Dispose call: release through the managed path, then let the base finish with
          // disposing true.
          DisposeManagedResources();
        }
        finally {
          base.Dispose(true);
        }
      }
      else {
        try {
          // Finalizer path: release only the native handle here, since other managed objects must
          // not be touched during finalization.
          ReleaseNativeResources();
        }
        finally {
          base.Dispose(false);
        }
      }
    }
  }
}
