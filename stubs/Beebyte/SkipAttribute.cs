// Stand-in for Beebyte Obfuscator's [Skip] attribute (keeps a type's names unobfuscated); no effect here.
using System;

namespace Beebyte.Obfuscator
{
	[AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = false)]
	public class SkipAttribute : Attribute
	{
	}
}
