/*
 * Lazily proxied entity tagged "Menu Item User". It holds only a database-generated integer key,
 * plus the custom property XML it inherits from AppBaseVO.
 */
using System;
using NHibernate.Mapping.Attributes;
using Validation;

namespace Data.VO
{
	[Serializable]
	[Class(Lazy = true)]
	[ClassName("Menu Item User")]
	public class MenuItemUserVO : AppBaseVO
	{
		int _id;
		[Id(-1,  Name = "Id", Column = "Id", TypeType = typeof(int))]
		[Generator(Class = "identity")]
		[Int]
		public override int Id
		{
			get { return _id; }
			set { Set(ref _id, value); }
		}
	}
}
