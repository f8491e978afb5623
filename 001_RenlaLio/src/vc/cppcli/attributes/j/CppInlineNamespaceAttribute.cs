/*
 * Repeatable assembly-level attribute; its constructor takes a name and stores nothing.
 */
using System;
using System.Runtime.CompilerServices;

namespace vc.cppcli.attributes.j
{
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	internal class CppInlineNamespaceAttribute : Attribute
	{
		public CppInlineNamespaceAttribute(string name)
		{
		}
	}
}
