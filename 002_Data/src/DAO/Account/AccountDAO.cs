/*
 * Searches and numbers accounts through HQL queries built by the inherited CreateQuery. The two
 * search methods match a text fragment against ANo, Code, ANa and ENa, and differ only in the
 * AType they require. GetLastNumber proposes the next ANo, and GetByNumber turns an ANo into an
 * Id.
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
    public class AccountDAO : BaseDAO<AccountVO>
    {
        protected AccountDAO(ISession session) : base(session) { }
        protected AccountDAO() { }

        /// <summary>
        /// The match is a substring match, so "ab" becomes "%ab%". A null or empty code becomes
        /// "%%", which matches every AType 1 row with at least one non-null searched field. Results
        /// are capped at 200 rows, sorted by ANa.
        /// </summary>
        [ManagedSession]
        public virtual IList<AccountVO> GetBy(string code)
        {
            IQuery cmd = CreateQuery(@" 
	FROM AccountVO as acc
	WHERE (acc.ANo LIKE :code
	OR acc.Code LIKE :code
	OR acc.ANa LIKE :code
	OR acc.ENa LIKE :code)
	AND acc.AType= :type
	ORDER BY acc.ANa
	")
                .SetMaxResults(200)
                .SetParameter("code", "%" + code + "%")
                .SetParameter("type", 1);

            IList<AccountVO> accounts = cmd.List<AccountVO>();
            return accounts;
        }

        


        /// <summary>
        /// Runs the same search as GetBy, restricted to AType 2.
        /// </summary>
        [ManagedSession]
        public virtual IList<AccountVO> GetAccountsMain(string code)
        {
            IQuery cmd = CreateQuery(@" 
	FROM AccountVO as acc
	WHERE (acc.ANo LIKE :code
	OR acc.Code LIKE :code
	OR acc.ANa LIKE :code
	OR acc.ENa LIKE :code)
	AND acc.AType= :type
	ORDER BY acc.ANa
	")
                .SetMaxResults(200)
                .SetParameter("code", "%" + code + "%")
                .SetParameter("type", 2);

            IList<AccountVO> accounts = cmd.List<AccountVO>();
            return accounts;
        }

        /// <summary>
        /// Takes the ANo of the row with the highest Id, not the highest ANo, and adds one, so "41"
        /// gives "42". An empty table yields "1", because a null string converts to 0. Text that is
        /// not an Int32 lands in the catch, which returns the first four bytes of a new Guid read
        /// as an Int32; that value may be negative.
        /// </summary>
        [ManagedSession]
        public virtual string GetLastNumber()
        {
            string lastNumber = "";
            int number = 0;
            IQuery cmd = CreateQuery(@" 
	SELECT acc.ANo
	FROM AccountVO as acc
	ORDER BY acc.Id DESC
	")
                .SetMaxResults(1);
            try
            {
                lastNumber = (string)cmd.UniqueResult();
                number = Convert.ToInt32(lastNumber);
                number++;
                return number.ToString();
            }
            catch { 
                byte[] bytes = Guid.NewGuid().ToByteArray();
                number = BitConverter.ToInt32(bytes, 0); 
                return number.ToString();
            }
        }

        /// <summary>
        /// Returns the Id of the account whose ANo equals accountNumber, or 0 when there is none.
        /// UniqueResult throws if several rows share that ANo.
        /// </summary>
        [ManagedSession]
        public virtual int GetByNumber(string accountNumber)
        {
            IQuery cmd = CreateQuery(@" 
	FROM AccountVO as acc
	WHERE acc.ANo = :accountNumber
	")
                .SetParameter("accountNumber", accountNumber);
            AccountVO account = cmd.UniqueResult<AccountVO>();
            if (account!=null)
                return account.Id;
            return 0;
        }

        
    }
}
