/*
 * Empty marker class with only a parameterless constructor and no members.
 */
namespace vc.cppcli.modopts {
    internal class IsChar16_t {
        public IsChar16_t() {
        }
    }
}
