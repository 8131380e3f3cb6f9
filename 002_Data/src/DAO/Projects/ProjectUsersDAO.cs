using NHibernate;

using Common.DAO;
using Common.VO;
using NHibernate.Criterion;
using Common.Utilities;
using Data.VO;
using Data.VO.Projects;
using Data.DAO.Finance;
using NHibernate.Transform;

namespace Data.DAO.Projects
{
    /// <summary>
    /// Data access for project users; only the base operations are available here.
    /// </summary>
    public class ProjectUsersDAO : BaseDAO<ProjectUsersVO>
    {
        protected ProjectUsersDAO(ISession session) : base(session) { }
        protected ProjectUsersDAO() { }
    }
}
