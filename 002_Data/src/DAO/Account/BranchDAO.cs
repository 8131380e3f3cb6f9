/*
 * Looks up branches and helps assign and validate branch numbers (BNo). GetBy does a substring
 * search with no row limit. CheckExistNumber tells whether a BNo is already taken, and
 * GetLastNumber proposes the next BNo from the most recently added row.
 */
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
    public class BranchDAO : BaseDAO<BranchVO>
    {
        protected BranchDAO(ISession session) : base(session) { }
        protected BranchDAO() { }

        /// <summary>
        /// Matches the fragment anywhere inside ANa, ENa, BNo or Note, so "12" finds "A12B". There
        /// is no row limit and no ordering.
        /// </summary>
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
            IList<BranchVO> branches = cmd.List<BranchVO>();
            return branches;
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
            IList<BranchVO> branches = cmd.List<BranchVO>();
            if (isAdd)
            {
                if (branches.Count >= 1)
                    return true;
                else
                    return false;
            }
            else
            {
                // More than one match means the number is already duplicated, so it clashes
                // whatever id is.
                if (branches.Count > 1 || (branches.Count == 1 && branches[0].Id != id))
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Reads the BNo of the row with the highest Id and adds one, so "9" gives "10". An empty
        /// table throws on the null branch and returns "1". A non-numeric BNo such as "B3" with Id
        /// 5 returns "B35".
        /// </summary>
        [ManagedSession]
        public virtual string GetLastNumber()
        {
            IQuery cmd = CreateQuery(@"
	FROM BranchVO as b
	Order BY b.Id DESC
	")
                .SetMaxResults(1);
            BranchVO branch = cmd.UniqueResult<BranchVO>();

            try
            {
                int num = Convert.ToInt32(branch.BNo);
                num++;
                return num.ToString();
            }
            catch (Exception)
            {
                if(branch!=null)
                return branch.BNo + branch.Id.ToString();
                return "1";
            }
        }
    }
}
