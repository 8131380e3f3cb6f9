/*
 * Data access for ProjectUsersVO; it adds no queries, only two constructors passing to BaseDAO.
 */
using NHibernate;

using Common.DAO;
using Common.VO;
using NHibernate.Criterion;
using Data.VO;
using Data.VO.Projects;
using NHibernate.Transform;

namespace Data.DAO.Projects
{
    public class ProjectUsersDAO : BaseDAO<ProjectUsersVO>
    {
        protected ProjectUsersDAO(ISession session) : base(session) { }
        protected ProjectUsersDAO() { }
    }
}
