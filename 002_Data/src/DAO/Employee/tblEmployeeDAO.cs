/*
 * Reads employees for listing, searching and number assignment. The two filtered searches fetch
 * each employee's Part and Account and match a fragment in ANa, ENa or Num; one selects the part
 * by its Num, the other by its Id. CheckNumber and GetLastNumber manage the employee Num.
 */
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
    public class tblEmployeeDAO : BaseDAO<tblEmployeeVO>
    {
        protected tblEmployeeDAO(ISession session) : base(session) { }
        protected tblEmployeeDAO() { }


        /// <summary>
        /// Returns every employee with no filter, order or limit. Part and Account are not
        /// fetch-joined here.
        /// </summary>
        [ManagedSession]
        public virtual IList<tblEmployeeVO> GetAll()
        {
            IQuery cmd = CreateQuery(@"
	FROM tblEmployeeVO AS emp
	
	")
            
                ;
            IList<tblEmployeeVO> employees = cmd.List<tblEmployeeVO>();
            return employees;
        }
        
        /// <summary>
        /// part is compared with Part.Num, so employees without a Part never match. A null or empty
        /// code matches any employee with a non-null ANa, ENa or Num.
        /// </summary>
        [ManagedSession]
        public virtual IList<tblEmployeeVO> GetAllEmployees(string part,string code)
        {
            IQuery cmd = CreateQuery(@"
	FROM tblEmployeeVO AS emp
	LEFT JOIN FETCH emp.Part
	LEFT JOIN FETCH emp.Account
	WHERE emp.Part.Num = :part
	AND
	(
	emp.ANa LIKE :code
	OR emp.ENa LIKE :code
	OR emp.Num LIKE :code
	)
	")
                .SetParameter("part", part)
                .SetParameter("code", "%" + code + "%");
            IList<tblEmployeeVO> employees = cmd.List<tblEmployeeVO>();
            return employees;
        }

        /// <summary>
        /// Works like GetAllEmployees but selects the part by its Id. For example, partId 3 with
        /// code "10" finds part 3 employees whose ANa, ENa or Num contains "10".
        /// </summary>
        [ManagedSession]
        public virtual IList<tblEmployeeVO> GetBy(string code,int partId)
        {
            IQuery cmd = CreateQuery(@"
	FROM tblEmployeeVO AS emp
	LEFT JOIN FETCH emp.Part
	LEFT JOIN FETCH emp.Account
	WHERE emp.Part.Id = :part
	AND
	(
	emp.ANa LIKE :code
	OR emp.ENa LIKE :code
	OR emp.Num LIKE :code
	)
	")
                .SetParameter("part", partId)
                .SetParameter("code", "%" + code + "%");
            IList<tblEmployeeVO> employees = cmd.List<tblEmployeeVO>();
            return employees;
        }

        /// <summary>
        /// isAdd true means any match counts as a clash; on edit the employee's own row (id) is
        /// expected, so only another employee's row counts.
        /// </summary>
        [ManagedSession]
        public virtual bool CheckNumber(string number, bool isAdd, int id = 0)
        {
            IQuery cmd = CreateQuery(@"
	FROM tblEmployeeVO AS m
	WHERE
	m.Num = :number
	")
                .SetParameter("number", number);
            IList<tblEmployeeVO> employees = cmd.List<tblEmployeeVO>();
            if (isAdd)
            {
                if (employees.Count >= 1)
                    return true;
                else
                    return false;
            }
            else
            {
                // Two or more matches mean the Num is already duplicated, so it clashes whatever
                // id is.
                if (employees.Count > 1 || (employees.Count == 1 && employees[0].Id != id))
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Takes the Num of the row with the highest Id and adds one, so "99" gives "100". An empty
        /// table (employee is null) returns "1" from the catch. A non-numeric Num such as "E4" with
        /// Id 9 gives "E49".
        /// </summary>
        [ManagedSession]
        public virtual string GetLastNumber()
        {
            IQuery cmd = CreateQuery(@"
	FROM tblEmployeeVO as b
	Order BY b.Id DESC
	")
                .SetMaxResults(1);
            tblEmployeeVO employee = cmd.UniqueResult<tblEmployeeVO>();

            try
            {
                int num = Convert.ToInt32(employee.Num);
                num++;
                return num.ToString();
            }
            catch (Exception)
            {
                if (employee != null)
                    return employee.Num + employee.Id.ToString();
                return "1";
            }
        }
    }
}
