/*
 * Empty internal class with no members or behavior.
 */
using System.Runtime.CompilerServices;

namespace vc.cppcli.modopts
{
	internal class IsChar16_t
	{
	}
}
