/*
 * Reads InfoinvoiceVO rows through HQL queries built by the inherited CreateQuery. One method
 * derives the next id from the highest positive Id, and the other fetches the row linked to a
 * given sale invoice.
 */
using System;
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
    public class InfoinvoiceDAO : BaseDAO<InfoinvoiceVO>
    {
        /// <summary>
        /// Initializes a InfoinvoiceDAO with a specified session.
        /// </summary>
        /// <param name="session">Session to be used.</param>
        protected InfoinvoiceDAO(ISession session) : base(session) { }

        protected InfoinvoiceDAO() { }



        /// <summary>
        /// Returns the largest positive Id plus one, or 1 when no row has Id above zero. For
        /// example, a highest Id of 41 gives 42.
        /// </summary>
        public virtual int GetNextId()
        {
            IQuery query = CreateQuery(@"
	FROM InfoinvoiceVO as info 
    WHERE info.Id > 0
	order by info.Id DESC
	")
	.SetMaxResults(1);


            IList<InfoinvoiceVO> list = query.List<InfoinvoiceVO>();

            int nextId = 1;
            if (list.Count == 0) return nextId;

            nextId = list[0].Id;
            nextId++;
            return nextId;
        }


        [ManagedSession]
        
        public virtual InfoinvoiceVO GetBy(SaleInvoiceVO saleInvoice)
        {
            // Matches the IID property against the invoice's Id. saleInvoice must be non-null
            // because its Id is read before the query runs.
            IQuery query = CreateQuery(@"
	FROM InfoinvoiceVO as info
	WHERE info.IID = :id
	")
    .SetParameter("id", saleInvoice.Id);


            // Null when no row matches; NHibernate throws when more than one matches.
            InfoinvoiceVO vo = query.UniqueResult<InfoinvoiceVO>();

            return vo;
        }

    }
}
