/*
 * BaseDAO for PropertyDetailsVO with protected constructors only; PropertiesDAO holds the queries
 * over these details.
 */
using Data.VO;
using NHibernate;
using NHibernate.Type;

using Common.DAO;

namespace Data.DAO
{
	/// <summary>
	/// PropertyDetails implementation
	/// </summary>
	public class PropertyDetailsDAO : BaseDAO<PropertyDetailsVO>
	{
		protected PropertyDetailsDAO(ISession session)
			: base(session)
		{
		}
		
		protected PropertyDetailsDAO()
			: base()
		{
		}
	}
}
