/*
 * Serves the employee form and its department list: reads go to tblEmployeeDAO or EmployeePartDAO
 * on the current session, and both Persist overloads run their BE inside Write, which rolls back
 * and clears the session on failure.
 */
using System.Collections.Generic;
using Business.Lists;
using Data.DAO.Employee;
using Data.VO.Employee;
using FormData.Trip;

namespace FormData.Employee
{
	/// <summary>Employees and the departments (parts) they belong to.</summary>
	public class tblEmployeeFDM : BaseFDM
	{
		public IList<tblEmployeeVO> GetBy(TripFDM.Search search, int parentID)
		{
			return Dao<tblEmployeeDAO>().GetBy(search.Code, parentID);
		}

		public IList<tblEmpPartsVO> GetBy(TripFDM.Search search)
		{
			return Dao<EmployeePartDAO>().GetBy(search.Code);
		}

		public tblEmployeeVO GetById(int id)
		{
			// Part and Account are initialized here so the form can still read them after a BE
			// write clears the session; a null employee passes straight through.
			return Load(Dao<tblEmployeeDAO>().GetById(id), e => e.Part, e => e.Account);
		}

		public tblEmpPartsVO GetEmployeePartById(int id)
		{
			return Dao<EmployeePartDAO>().GetById(id);
		}

		public tblEmployeeVO GetNew()
		{
			return new EmployeeBE().GetNew();
		}

		public void Persist(tblEmployeeVO employee)
		{
			Write(() => new EmployeeBE().Persist(employee));
		}

		public void Persist(tblEmpPartsVO part)
		{
			Write(() => new EmployeePartBE().Persist(part));
		}
	}
}
