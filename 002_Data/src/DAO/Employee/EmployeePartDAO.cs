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
            IList<tblEmpPartsVO> parts = cmd.List<tblEmpPartsVO>();
            return parts;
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
            IList<tblEmpPartsVO> parts = cmd.List<tblEmpPartsVO>();
            if(isAdd)
            {
                if(parts.Count>=1)
                    return true;
                else
                    return false;
            }
            else
            {
                if (parts.Count > 1 || (parts.Count == 1 && parts[0].Id != id))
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
            tblEmpPartsVO part = cmd.UniqueResult<tblEmpPartsVO>();

            // A non-numeric Num, or an empty table where part is null, lands in the catch.
            try
            {
                int num = Convert.ToInt32(part.Num);
                num++;
                return num.ToString();
            }
            catch (Exception)
            {
                // Falls back to Num followed by Id, e.g. "A7" with Id 12 gives "A712"; an empty
                // table gives "1".
                if (part != null)
                    return part.Num+part.Id.ToString();
                return "1";
            }
        }
    }
}
