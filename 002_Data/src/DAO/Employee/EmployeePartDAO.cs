using System;
using System.Collections;
using System.Collections.Generic;


using NHibernate;

using Common.DAO;
using Common.VO;
using NHibernate.Criterion;
using Data.VO;
using Data.VO.Employee;

namespace Data.DAO.Employee
{
    /// <summary>
    /// Data access for employee parts, searched and numbered by their Num field.
    /// </summary>
    public class EmployeePartDAO : BaseDAO<tblEmpPartsVO>
    {
        protected EmployeePartDAO(ISession session) : base(session) { }
        protected EmployeePartDAO() { }

        
        public IList<tblEmpPartsVO> GetBy(string code)
        {
            IQuery cmd = CreateQuery(@"
	FROM tblEmpPartsVO AS m
	WHERE
	m.Num LIKE :code
	OR m.ANa LIKE :code
	OR m.ENa LIKE :code
	")
                .SetParameter("code", "%" + code + "%");
            IList<tblEmpPartsVO> employees = cmd.List<tblEmpPartsVO>();
            return employees;
        }

        /// <summary>
        /// With isAdd, any existing row with this number counts as taken; when editing, only a row
        /// other than the record's own (id) counts.
        /// </summary>
        [ManagedSession]
        public virtual bool CheckNumber(string  number,bool isAdd, int id = 0)
        {
            IQuery cmd = CreateQuery(@"
	FROM tblEmpPartsVO AS m
	WHERE
	m.Num = :number
	")
                .SetParameter("number",number);
            IList<tblEmpPartsVO> employees = cmd.List<tblEmpPartsVO>();
            if(isAdd)
            {
                if(employees.Count>=1)
                    return true;
                else
                    return false;
            }
            else
            {
                if (employees.Count > 1 || (employees.Count == 1 && employees[0].Id != id))
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Proposes the next number from the newest row by Id: "41" gives "42".
        /// </summary>
        [ManagedSession]
        public virtual string GetLastNumber()
        {
            IQuery cmd = CreateQuery(@"
	FROM tblEmpPartsVO as b
	Order BY b.Id DESC
	")
                .SetMaxResults(1);
            tblEmpPartsVO bank = cmd.UniqueResult<tblEmpPartsVO>();

            // A non-numeric Num, or an empty table where bank is null, lands in the catch.
            try
            {
                int num = Convert.ToInt32(bank.Num);
                num++;
                return num.ToString();
            }
            catch (Exception)
            {
                // Falls back to Num followed by Id, e.g. "A7" with Id 12 gives "A712"; an empty
                // table gives "1".
                if (bank != null)
                    return bank.Num+bank.Id.ToString();
                return "1";
            }
        }
    }
}
