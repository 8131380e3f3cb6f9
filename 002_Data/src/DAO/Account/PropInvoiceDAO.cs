/*
 * Reads PropInvoiceVO rows whose TP is 22, either all of them in Id order or only those whose ANa
 * or ENa contains a search fragment.
 */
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
    public class PropInvoiceDAO : BaseDAO<PropInvoiceVO>
    {
        protected PropInvoiceDAO(ISession session) : base(session) { }
        protected PropInvoiceDAO() { }

        /// <summary>
        /// A null or empty code becomes "%%", so every TP 22 row with a non-null ANa or ENa
        /// matches. There is no row limit and no ordering.
        /// </summary>
        [ManagedSession]
        public virtual IList<PropInvoiceVO> GetPropInvoices(string code)
        {
            IQuery cmd = CreateQuery(@" 
	FROM PropInvoiceVO as prop
	
	WHERE
	prop.TP= :tp
	AND 
	(
	prop.ANa LIKE :code
	OR prop.ENa LIKE :code
	)
	")
                .SetParameter("code", "%" + code + "%")
                .SetParameter("tp", 22);

            IList<PropInvoiceVO> properties = cmd.List<PropInvoiceVO>();
            return properties;
        }

        [ManagedSession]
        public virtual IList<PropInvoiceVO> GetAllSaleProperties()
        {
            IQuery cmd = CreateQuery(@" 
	FROM PropInvoiceVO as prop
	
	WHERE
	prop.TP= :tp
	Order BY prop.Id
	")
                .SetParameter("tp", 22);

            IList<PropInvoiceVO> properties = cmd.List<PropInvoiceVO>();
            return properties;
        }
    }
}
