/*
 * Creates employee records numbered from the last stored number and saves them inside a session
 * transaction after checking that Num is not taken.
 */
namespace Business.Lists
{
	using Common.BE;
    using Common.DAO;
    using Common.VO;
    using Data.DAO.Employee;
    using Data.VO.Employee;

    public class EmployeeBE : BaseBE
    {
		public tblEmployeeVO GetNew() {
			var daoEmployee = SessionHolder.Create<tblEmployeeDAO>(Session);
			var employee = new tblEmployeeVO {
				Num = daoEmployee.GetLastNumber()
			};
			return employee;
		}

        public void Persist(tblEmployeeVO employee)
        {
            var daoEmployee = SessionHolder.Create<tblEmployeeDAO>(Session);
            Session.Transaction.Begin();
            // A New employee's Num is checked with true; any other state is checked with false
            // plus its Id.
            if (employee.State == VOState.New)
            {
                if (daoEmployee.CheckNumber(employee.Num, true))
                {
                    throw new BEException("mat Number is Exist ! Please input another Number");
                }
            }
            else if (employee.State != VOState.New || employee.State != VOState.Delete)
            {
                if (daoEmployee.CheckNumber(employee.Num, false, employee.Id))
                {
                    throw new BEException("mat Number is Exist ! Please input another Number");
                }
            }

            // The session is cleared after the checks, just before the write.
            Session.Clear();
            daoEmployee.Persist(employee);
            // Commit runs only if no check threw.
            Session.Transaction.Commit();
        }
    }
}
