using System;
using System.Collections;
using System.Collections.Generic;


using NHibernate;
using NHibernate.Criterion;

using Common.DAO;
using Common.VO;
using Data.VO;
using Data.VO.Account;


namespace Data.DAO.Account
{
    /// <summary>
    /// Data access for branches, numbered by BNo.
    /// </summary>
    public class BranchDAO : BaseDAO<BranchVO>
    {
        protected BranchDAO(ISession session) : base(session) { }
        protected BranchDAO() { }

        [ManagedSession]
        public virtual IList<BranchVO> GetBy(string code)
        {
            IQuery cmd = CreateQuery(@"
	FROM BranchVO as s
	WHERE
	(
	s.ANa LIKE :code
	OR s.ENa LIKE :code
	OR s.BNo LIKE :code
	OR s.Note LIKE :code
	)
	")
                 .SetParameter("code", "%" + code + "%");
            IList<BranchVO> branchs = cmd.List<BranchVO>();
            return branchs;
        }

        /// <summary>
        /// For a new branch any match is a clash; on edit the branch's own row (id) is allowed, so
        /// only a row of another branch counts.
        /// </summary>
        [ManagedSession]
        public virtual bool CheckExistNumber(string number, bool isAdd, int id = 0)
        {
            IQuery cmd = CreateQuery(@"
	FROM BranchVO as s
	WHERE
	s.BNo = :number
	")
                 .SetParameter("number", number);
            IList<BranchVO> banks = cmd.List<BranchVO>();
            if (isAdd)
            {
                if (banks.Count >= 1)
                    return true;
                else
                    return false;
            }
            else
            {
                if (banks.Count > 1 || (banks.Count == 1 && banks[0].Id != id))
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Adds one to the newest branch's BNo, so "7" gives "8".
        /// </summary>
        [ManagedSession]
        public virtual string GetLastNumber()
        {
            IQuery cmd = CreateQuery(@"
	FROM BranchVO as b
	Order BY b.Id DESC
	")
                .SetMaxResults(1);
            BranchVO bank = cmd.UniqueResult<BranchVO>();

            try
            {
                int num = Convert.ToInt32(bank.BNo);
                num++;
                return num.ToString();
            }
            catch (Exception)
            {
                if(bank!=null)
                return bank.BNo + bank.Id.ToString();
                return "1";
            }
        }
    }
}
