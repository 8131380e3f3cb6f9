/*
 * Base for application entities. It adds an XML property mapped as a CLOB and a helper that reads
 * a type's ClassName attribute.
 */
using System;
using NHibernate.Mapping.Attributes;
using Common.VO;

namespace Data.VO
{
	public class AppBaseVO : BaseVO, ICustomPropertyEntity
	{
		private string _customPropertyXml;

		public static string GetClassName(BaseVO entity)
		{
		    // The inherit flag is true, so a subclass reports a base class's name. The entity must
		    // be non-null. For example, MenuItemVO gives "Menu Item" and LanguageVO gives null.
		    var nameAttr = (entity.GetType().GetCustomAttributes(typeof(ClassNameAttribute), true) as ClassNameAttribute[]);

		    if (nameAttr.Length > 0) return nameAttr[0].Name;

		    return null;
		}


		[Property(Length = 10000, Type="StringClob")]
		public virtual string CustomPropertyXml
		{
		    set { _customPropertyXml = value; }
		    get { return _customPropertyXml; }
		}
	}
}
