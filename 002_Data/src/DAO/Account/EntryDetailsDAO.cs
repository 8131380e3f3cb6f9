/*
 * Loads the detail lines of an entry, joined through their EID. GetTripEntryDetails returns every
 * line. GetBy and GetEntryDetailsBy keep only lines where AIDDebt or AIDCredit is 0, and GetBy
 * narrows further by EDtype to a single line.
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
    public class EntryDetailsDAO : BaseDAO<EntryDetailsVO>
    {
        protected EntryDetailsDAO(ISession session) : base(session) { }
        protected EntryDetailsDAO() { }

        /// <summary>
        /// EID is fetched eagerly. entry must not be null, since its Id is read.
        /// </summary>
        [ManagedSession]
        public virtual IList<EntryDetailsVO> GetTripEntryDetails(EntryVO entry)
        {
            IQuery cmd = CreateQuery(@" 
	FROM EntryDetailsVO as det
	LEFT JOIN FETCH det.EID
	WHERE det.EID.Id = :entry
	")
                .SetParameter("entry", entry.Id);
            IList<EntryDetailsVO> entryDetails = cmd.List<EntryDetailsVO>();
            return entryDetails;
        }

        /// <summary>
        /// Expects at most one matching line: it returns null for none, and UniqueResult throws if
        /// several match.
        /// </summary>
        [ManagedSession]
        public virtual EntryDetailsVO GetBy(EntryVO entry, int edType)
        {
            IQuery cmd = CreateQuery(@" 
	FROM EntryDetailsVO as det
	LEFT JOIN FETCH det.EID
	WHERE det.EID.Id = :entry
	AND det.EDtype = :EDtype
	AND (det.AIDDebt = 0 OR det.AIDCredit = 0)
	")
                .SetParameter("entry", entry.Id)
                .SetParameter("EDtype", edType);
            EntryDetailsVO entryDetails = cmd.UniqueResult<EntryDetailsVO>();
            return entryDetails;
        }

        /// <summary>
        /// Returns the lines of every EDtype that pass the zero-account filter.
        /// </summary>
        [ManagedSession]
        public virtual IList<EntryDetailsVO> GetEntryDetailsBy(EntryVO entry)
        {
            IQuery cmd = CreateQuery(@" 
	FROM EntryDetailsVO as det
	LEFT JOIN FETCH det.EID
	WHERE det.EID.Id = :entry
	AND (det.AIDDebt = 0 OR det.AIDCredit = 0)
	")
                .SetParameter("entry", entry.Id);
            IList<EntryDetailsVO> entryDetails = cmd.List<EntryDetailsVO>();
            return entryDetails;
        }
    }
}
