namespace MagDataLib
{
    /// <summary>
    /// Version facts of this program, imported with "using static" by the project pages.
    /// </summary>
    public static class VersionInformation
    {
    }
}
