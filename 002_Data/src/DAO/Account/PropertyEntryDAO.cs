/*
 * Searches PropertyEntryVO rows of TP 1 for a fragment contained in ANa, ENa or PRnum, returning
 * every match unsorted and without a row limit.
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
    public class PropertyEntryDAO : BaseDAO<PropertyEntryVO>
    {
        protected PropertyEntryDAO(ISession session) : base(session) { }
        protected PropertyEntryDAO() { }

        /// <summary>
        /// For example, "05" matches a PRnum of "2050".
        /// </summary>
        [ManagedSession]
        public virtual IList<PropertyEntryVO> GetBy(string code)
        {
            IQuery cmd = CreateQuery(@" 
	FROM PropertyEntryVO as prop
	
	WHERE
	prop.TP= :tp
	AND 
	(
	prop.ANa LIKE :code
	OR prop.ENa LIKE :code
	OR prop.PRnum LIKE :code
	)
	")
                .SetParameter("code", "%" + code + "%")
                .SetParameter("tp", 1);

            IList<PropertyEntryVO> properties = cmd.List<PropertyEntryVO>();
            return properties;
        }

     
    }
}
