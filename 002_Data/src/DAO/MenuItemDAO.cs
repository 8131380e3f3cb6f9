/*
 * BaseDAO for MenuItemVO with only protected constructors, so outside code cannot create it with
 * new.
 */
using Data.VO;
using NHibernate;
using NHibernate.Type;

using Common.DAO;

namespace Data.DAO
{
	/// <summary>
	/// MenuItemDAO implementation
	/// </summary>
	public class MenuItemDAO : BaseDAO<MenuItemVO>
	{
		protected MenuItemDAO(ISession session)
			: base(session)
		{
		}
		
		protected MenuItemDAO()
			: base()
		{
		}
	}
}
