/*
 * Data access for RegionPropertyVO; it adds only two constructors on top of BaseDAO.
 */
using NHibernate;

using Common.DAO;
using Common.VO;
using NHibernate.Criterion;
using Data.VO;
using Data.VO.Employee;

namespace Data.DAO.Employee
{
    public class RegionPropertyDAO : BaseDAO<RegionPropertyVO>
    {
        protected RegionPropertyDAO(ISession session) : base(session) { }
        protected RegionPropertyDAO() { }
    }
}
