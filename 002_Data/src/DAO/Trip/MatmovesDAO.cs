/*
 * Reads MatmovesVO rows with HQL. It proposes the next INum by adding one to the current maximum,
 * and it lists the moves tied to a given sale invoice.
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
    public class MatmovesDAO : BaseDAO<MatmovesVO>
    {
        /// <summary>
        /// Initializes a MatmovesDAO with a specified session.
        /// </summary>
        /// <param name="session">Session to be used.</param>
        protected MatmovesDAO(ISession session) : base(session) { }

        protected MatmovesDAO() { }

        [ManagedSession]
        public virtual string GetLastNumber()
        {
            IQuery query = CreateQuery(@" 
	SELECT max(mat.INum)
	FROM MatmovesVO as mat
	")
	.SetMaxResults(1);
            try
            {
                // On an empty table max returns null and unboxing it to int throws, so the empty
                // catch falls through to "1". Any other cast failure goes the same way. A maximum
                // of 57 gives "58".
                int number = (int)query.UniqueResult();
                number++;
                return number.ToString();
            }
            catch
            {
                
            }
           
            return "1";
        }

        [ManagedSession]
        public virtual IList<MatmovesVO> GetBy(SaleInvoiceVO saleInvoice)
        {
            // IID is navigated as an association, so the filter compares its Id. The result is an
            // empty list when nothing matches.
            IQuery query = CreateQuery(@" 
	FROM MatmovesVO as m
	WHERE m.IID.Id = :id
	")
	.SetParameter("id", saleInvoice.Id);

            IList<MatmovesVO> list = query.List<MatmovesVO>();

            return list;
        }

    }
}
