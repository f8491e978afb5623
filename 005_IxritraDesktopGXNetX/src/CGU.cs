namespace Ixritra.Desktop.GXNetX {

  /// <summary>
  /// General Utility
  /// </summary>
  public static partial class CGU {
    
    /// <summary>
    /// Unique name generator for ux detect symbols processes
    /// </summary>
    /// <remarks>
    /// Internal use only.
    /// </remarks>
    /// <param name="target_gdb">
    /// Target gdb </param>
    /// <param name="targets">
    /// List of detect targets; wildcards are accepted </param>
    /// <param name="ostr">
    /// Group name </param>
    public static void IGenUXDetectSymbolsGroupName(RenlaLio.Core.GXNetX.CGXNETCore gxNetShared, string target_gdb, string targets, ref string ostr) {
        // The generated group name is limited to the 1040-character file name buffer; targets may
        // contain wildcards.
        IGenUXDetectSymbolsGroupName(gxNetShared, target_gdb, targets, ref ostr, 1040);
    }
  }
}
