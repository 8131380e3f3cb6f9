/*
 * Supports sale invoice numbering scoped to one PropID. One method proposes the next INum, and the
 * other reports whether an INum is already used under that PropID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using Data.VO;
using NHibernate.Criterion;
using Common;
using Validation;
using Common.DAO;
using Data.VO.Trip;

namespace Data.DAO.Trip
{
    public class SaleInvoiceDAO : BaseDAO<SaleInvoiceVO>
    {
        /// <summary>
        /// Initializes a SaleInvoiceDAO with a specified session.
        /// </summary>
        /// <param name="session">Session to be used.</param>
        protected SaleInvoiceDAO(ISession session) : base(session) { }

        protected SaleInvoiceDAO() { }

        [ManagedSession]
        public virtual string GetLastNumber(int propId)
        {
            IQuery query = CreateQuery(@"
	FROM SaleInvoiceVO as sale
	WHERE sale.PropID = :propId 
	order by sale.Id DESC
	")
    .SetParameter("propId", propId);

            // Loads every invoice of the PropID because INum is text and its numeric maximum is
            // computed in memory. For example, INums "9" and "10" give 10, so "11" is returned.
            IList<SaleInvoiceVO> list = query.List<SaleInvoiceVO>();

            int id = 1;
            // No invoices under this PropID gives "1".
            if (list.Count == 0) return id.ToString();

            id = Convert.ToInt32(list[0].INum);
            // Convert.ToInt64 throws on an INum that is not a whole number, and nothing here
            // catches it.
            var max = list.Select(n => Convert.ToInt64(n.INum)).Max();
            max++;
            return max.ToString();
        }

        [ManagedSession]
        public virtual bool CheckInum(string inum, int propId)
        {
            IQuery query = CreateQuery(@"
	FROM SaleInvoiceVO as sale
	WHERE sale.PropID = :propId 
	AND sale.INum = :inum
	order by sale.Id DESC
	")
    .SetParameter("propId", propId)
    .SetParameter("inum", inum);

            // True means the inum already exists for this PropID, whatever the row count.
            IList<SaleInvoiceVO> list = query.List<SaleInvoiceVO>();
            if (list.Count == 0) return false;
            else return true;
        }


    }
}
