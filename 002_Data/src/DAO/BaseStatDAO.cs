/*
 * Generic BaseDAO subclass for any AppBaseVO type; it only adds public constructors, with or
 * without an ISession.
 */
using Data.VO;
using NHibernate;
using NHibernate.Type;

using Common.DAO;

namespace Data.DAO
{
	/// <summary>
	/// BaseStatDAO implementation
	/// </summary>
	public class BaseStatDAO<T> : BaseDAO<T> where T : AppBaseVO
	{
		public BaseStatDAO()
			: base()
		{
		}
		
		public BaseStatDAO(ISession session)
			: base(session)
		{
		}
	}
}
