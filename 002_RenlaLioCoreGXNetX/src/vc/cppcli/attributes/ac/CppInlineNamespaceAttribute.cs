/*
 * Assembly attribute, allowed more than once, whose constructor ignores its name argument.
 */
namespace vc.cppcli.attributes.ac {
    [System.AttributeUsage(System.AttributeTargets.Assembly, AllowMultiple = true)]
    internal class CppInlineNamespaceAttribute : System.Attribute {
        public CppInlineNamespaceAttribute(string name) {
        }
    }
}
