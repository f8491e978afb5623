/*
 * One static overload forwarding to the longer one with 1040 after the ref output string.
 */
namespace Ixritra.Desktop.GXNet
{
    public static partial class CGU
    {
        public static void IGenUXDetectSymbolsGroupName(string target_gdb, string targets, ref string ostr)
        {
            IGenUXDetectSymbolsGroupName(target_gdb, targets, ref ostr, 1040);
        }
    }
}
