/*
 * Searches the payments of one project by text taken from their linked entry, newest first.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using NHibernate;

using Common.DAO;
using Common.VO;
using NHibernate.Criterion;
using Data.VO;
using Data.VO.Projects;
using Data.VO.Trip;
using NHibernate.Transform;

namespace Data.DAO.Projects
{
    public class ProjectPaymentDAO : BaseDAO<ProjectPaymentVO>
    {
        protected ProjectPaymentDAO(ISession session) : base(session) { }
        protected ProjectPaymentDAO() { }

        /// <summary>
        /// The fragment may match the Entry's Enum, Edoc, Code or Book, so payments without an
        /// Entry cannot match. Returns at most 500 rows, highest Id first; project must not be
        /// null.
        /// </summary>
        [ManagedSession]
        public virtual IList<ProjectPaymentVO> GetBy(string code, ProjectVO project)
        {
            IQuery cmd = CreateQuery(@"
	FROM ProjectPaymentVO as pro 
	LEFT JOIN FETCH pro.Entry
	LEFT JOIN FETCH pro.Project
	WHERE 
	(
	pro.Entry.Enum LIKE :code
	OR pro.Entry.Edoc LIKE :code
	OR pro.Entry.Code LIKE :code
	OR pro.Entry.Book LIKE :code
	)
	AND ( pro.Project.Id= :project)
	order by pro.Id DESC
	")
            .SetParameter("code", "%" + code + "%")
            .SetParameter("project", project.Id)
            .SetMaxResults(500);
            IList<ProjectPaymentVO> projectPayments = cmd.List<ProjectPaymentVO>();
            return projectPayments;
        }
    }
}
