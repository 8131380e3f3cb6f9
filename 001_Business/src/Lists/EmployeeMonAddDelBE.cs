/*
 * Saves a list of EmployeeMonAddDelVO rows in one session transaction; there is no number check,
 * only a session clear before the DAO writes the whole list.
 */
namespace Business.Lists
{
    using System.Collections.Generic;
    using Common.BE;
    using Common.DAO;
    using Common.VO;
    using Data.DAO.Employee;
    using Data.VO.Employee;

    public class EmployeeMonAddDelBE : AppBEBase
    {
        public void Persist(IList<EmployeeMonAddDelVO> employeesWS)
        {
            var daoEmployeeAddDel = SessionHolder.Create<EmployeeMonAddDelDAO>(Session);
            Session.Transaction.Begin();

            Session.Clear();
            daoEmployeeAddDel.Persist(employeesWS);
            Session.Transaction.Commit();

        }
    }
}
