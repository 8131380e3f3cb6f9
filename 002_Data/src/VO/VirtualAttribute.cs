using System;

namespace Data.VO
{
	/// <summary>
	/// Marks a mapped member as virtual; it changes nothing in the mapping.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class VirtualAttribute : Attribute
	{
	}
}
