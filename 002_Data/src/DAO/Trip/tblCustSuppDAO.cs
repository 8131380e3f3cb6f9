/*
 * Searches tblCustSuppVO records of one MType, either customers or suppliers, matching '%code%'
 * with LIKE across MNo, both names and Code.
 */
using System.Collections.Generic;
using NHibernate;
using Data.VO;
using NHibernate.Criterion;
using Common;
using Validation;
using Common.DAO;
using Data.VO.Trip;

namespace Data.DAO.Trip
{
    public class tblCustSuppDAO : BaseDAO<tblCustSuppVO>
    {
        /// <summary>
        /// Initializes a tblCustSuppDAO with a specified session.
        /// </summary>
        /// <param name="session">Session to be used.</param>
        protected tblCustSuppDAO(ISession session) : base(session) { }

        protected tblCustSuppDAO() { }

        [ManagedSession]
        public virtual IList<tblCustSuppVO> GetAllCustomers(string code)
        {
            // Fetches the AID association in the same select. A null or empty code becomes "%%",
            // which matches any row with a non-null value in one of the searched fields.
            IQuery query = CreateQuery(@"
	FROM tblCustSuppVO as cus
	LEFT JOIN FETCh cus.AID
	WHERE cus.MType= :mType
	AND
	(
	cus.MNo LIKE :code
	OR cus.ANa LIKE :code
	OR cus.ENa LIKE :code
	OR cus.Code LIKE :code
	)
	
	")
	.SetParameter("mType", tblCustSuppVO.MTypes.Customer)
    .SetParameter("code", "%" + code + "%");

            IList<tblCustSuppVO> list = query.List<tblCustSuppVO>();

            return list;
        }

        [ManagedSession]
        public virtual IList<tblCustSuppVO> GetSuppliersBy(string code)
        {
            // Uses the same text match as the customer search but filters on the Supplier type and
            // does not fetch AID.
            IQuery query = CreateQuery(@"
	FROM tblCustSuppVO as cus
	WHERE cus.MType= :mType
	AND
	(
	cus.MNo LIKE :code
	OR cus.ANa LIKE :code
	OR cus.ENa LIKE :code
	OR cus.Code LIKE :code
	)
	
	")
	.SetParameter("mType", tblCustSuppVO.MTypes.Supplier)
    .SetParameter("code", "%" + code + "%");

            IList<tblCustSuppVO> list = query.List<tblCustSuppVO>();

            return list;

        }

    }
}
