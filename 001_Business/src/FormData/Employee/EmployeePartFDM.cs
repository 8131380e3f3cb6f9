/*
 * Departments are read through EmployeePartDAO on the current session; new and saved departments
 * go through EmployeePartBE, with saves wrapped in Write so a failure rolls back and clears the
 * session.
 */
using System.Collections.Generic;
using Business.Lists;
using Data.DAO.Employee;
using Data.VO.Employee;
using FormData.Trip;

namespace FormData.Employee
{
	/// <summary>Departments (employee parts).</summary>
	public class EmployeePartFDM : BaseFDM
	{
		public IList<tblEmpPartsVO> GetBy(TripFDM.Search search)
		{
			return Dao<EmployeePartDAO>().GetBy(search.Code);
		}

		public tblEmpPartsVO GetById(int id)
		{
			return Dao<EmployeePartDAO>().GetById(id);
		}

		public tblEmpPartsVO GetNew()
		{
			return new EmployeePartBE().GetNew();
		}

		public void Persist(tblEmpPartsVO part)
		{
			Write(() => new EmployeePartBE().Persist(part));
		}
	}
}
