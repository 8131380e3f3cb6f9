/*
 * Attribute holding a display name that AppBaseVO.GetClassName reads back.
 */
using System;

namespace Data.VO
{
	public class ClassNameAttribute : Attribute
	{
		public ClassNameAttribute(string name)
		{
		    Name = name;
		}
		public string Name { get; set; }
	}
}
