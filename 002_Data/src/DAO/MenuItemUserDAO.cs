/*
 * BaseDAO for MenuItemUserVO that adds just a public parameterless constructor and no queries of
 * its own.
 */
using Data.VO;
using NHibernate;
using NHibernate.Type;

using Common.DAO;

namespace Data.DAO
{
	/// <summary>
	/// MenuItemUserDAO implementation
	/// </summary>
	public class MenuItemUserDAO : BaseDAO<MenuItemUserVO>
	{
		
		public MenuItemUserDAO()
			: base()
		{
		}
	}
}
