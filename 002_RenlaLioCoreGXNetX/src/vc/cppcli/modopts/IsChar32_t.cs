/*
 * Empty marker class with no members beyond its parameterless constructor.
 */
namespace vc.cppcli.modopts {
    internal class IsChar32_t {
        public IsChar32_t() {
        }
    }
}
