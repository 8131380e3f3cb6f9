/*
 * Fetches one EmployeeMonAddDelVO row for an employee: the one with Kind 1 and Ord 1.
 */
using NHibernate;

using Common.DAO;
using Common.VO;
using NHibernate.Criterion;
using Data.VO;
using Data.VO.Employee;

namespace Data.DAO.Employee
{
    public class EmployeeMonAddDelDAO : BaseDAO<EmployeeMonAddDelVO>
    {
        protected EmployeeMonAddDelDAO(ISession session) : base(session) { }
        protected EmployeeMonAddDelDAO() { }

        /// <summary>
        /// SetMaxResults(1) keeps UniqueResult from throwing when several rows match; it returns
        /// whichever row the database yields first, or null when none match.
        /// </summary>
        [ManagedSession]
        public virtual EmployeeMonAddDelVO GetByEmployeeId(int empId)
        {
            IQuery cmd = CreateQuery(@"
	FROM EmployeeMonAddDelVO AS m
	WHERE
	m.Employee.Id = :EmpId
	AND m.Kind = :kind
	AND m.Ord = :ord
	")
                .SetParameter("EmpId", empId)
            .SetParameter("kind", 1)
                .SetParameter("ord", 1)
                .SetMaxResults(1);
            EmployeeMonAddDelVO paySheetRow = cmd.UniqueResult<EmployeeMonAddDelVO>();
            return paySheetRow;
        }
    }
}
