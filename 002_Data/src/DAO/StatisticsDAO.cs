/*
 * Reads StatisticsVO history, newest first, with Building and User fetched in the same query. Each
 * optional filter is paired with a 0/1 flag parameter, and "OR 1=:flag" turns the test off when
 * the caller passes null. A null or DateTime.MinValue date falls back to the fixed early or late
 * bound in the code, so BETWEEN always gets two values.
 */
using System;
using System.Collections.Generic;

using Data.VO;
using NHibernate;
using NHibernate.Type;

using Common.DAO;

namespace Data.DAO
{
	/// <summary>
	/// StatisticsDAO implementation
	/// </summary>
	public class StatisticsDAO : BaseDAO<StatisticsVO>
	{
		
		protected StatisticsDAO(ISession session)
			: base(session)
		{
		}
		
		protected StatisticsDAO()
			: base()
		{
		}
		
		/// <summary>
		/// GetStatisticsBy
		/// </summary>
		[ManagedSessionAttribute]
		public virtual IList<StatisticsVO> GetStatisticsBy(int ownerId)
		{
			IQuery query = CreateQuery(@"
	FROM StatisticsVO as s
	LEFT JOIN FETCH s.Building
	LEFT JOIN FETCH s.User
	WHERE s.OwnerId = :ownerId
	ORDER BY s.StatDate DESC").SetParameter("ownerId", ownerId);
			
			IList<StatisticsVO> list = query.List<StatisticsVO>();
			return list;
		}
        /// <summary>
        /// GetStatistics
        /// </summary>
        [ManagedSessionAttribute]
        public virtual IList<StatisticsVO> GetStatistics(AppBaseVO statistics)
        {
            // Uses the given record's Id as the owner id, so it lists statistics whose OwnerId
            // equals that record's Id.
            return GetStatisticsBy(statistics.Id);
        }
        /// <summary>
		/// GetStatistics from, to, user, owner
		/// </summary>
		[ManagedSessionAttribute]
        public virtual IList<StatisticsVO> GetStatistics(DateTime? from, DateTime? to, UserVO user, AppBaseVO owner, StatisticsVO.StatisticsType? type)
		{
			// Example: a null user, an owner with Id 4 and a null type give userNull=1 and
			// typeNull=1, so only OwnerId 4 and the date range filter the rows. The type parameter
			// still gets Add as a placeholder because every named parameter must be bound. Rows of
			// type Delete are always excluded, even when type is Delete; GetStatisticsDeleted is
			// the query that returns them.
			IQuery query = CreateQuery(@"
	FROM StatisticsVO as s
	LEFT JOIN FETCH s.Building
	LEFT JOIN FETCH s.User
	WHERE (s.User = :userId OR 1=:userNull)
		AND (s.OwnerId = :ownerId OR 1=:ownerNull)
		AND s.StatDate BETWEEN :from AND :to
		AND (s.Type = :type OR 1=:typeNull)
		AND (s.Type <> :del)
	ORDER BY s.StatDate DESC").SetParameter("userId", user!=null? user.Id : 0)
			.SetParameter("userNull", user == null ? 1 : 0)
			.SetParameter("ownerId", owner!=null? owner.Id : 0)
			.SetParameter("ownerNull", owner == null ? 1 : 0)
			.SetParameter("from", from!=null && from != DateTime.MinValue? from.Value : new DateTime(1754,1,1,12,0,0))
			.SetParameter("to", to!=null && to != DateTime.MinValue ? to.Value : new DateTime(4444, 1, 1, 12, 0, 0))
			.SetParameter("type", type ?? StatisticsVO.StatisticsType.Add)
			.SetParameter("typeNull", type != null ? 0 : 1)
			.SetParameter("del", StatisticsVO.StatisticsType.Delete);
			IList<StatisticsVO> list = query.List<StatisticsVO>();
			return list;
		}
        /// <summary>
        /// GetStatisticsDeleted from, to, user, owner
        /// </summary>
        [ManagedSessionAttribute]
        public virtual IList<StatisticsVO> GetStatisticsDeleted(DateTime? from, DateTime? to, UserVO user, AppBaseVO owner, StatisticsVO.StatisticsType type)
        {
            // Applies the same user, owner and date filters, but type is required and Delete rows
            // are not excluded, so passing Delete lists deleted entries.
            IQuery query = CreateQuery(@"
	FROM StatisticsVO as s
	LEFT JOIN FETCH s.Building
	LEFT JOIN FETCH s.User
	WHERE (s.User = :userId OR 1=:userNull)
		AND (s.OwnerId = :ownerId OR 1=:ownerNull)
		AND s.StatDate BETWEEN :from AND :to
		AND (s.Type = :type )
	ORDER BY s.StatDate DESC").SetParameter("userId", user != null ? user.Id : 0)
            .SetParameter("userNull", user == null ? 1 : 0)
            .SetParameter("ownerId", owner != null ? owner.Id : 0)
            .SetParameter("ownerNull", owner == null ? 1 : 0)
            .SetParameter("from", from != null && from != DateTime.MinValue ? from.Value : new DateTime(1754, 1, 1, 12, 0, 0))
            .SetParameter("to", to != null && to != DateTime.MinValue ? to.Value : new DateTime(4444, 1, 1, 12, 0, 0))
            .SetParameter("type", type);
            IList<StatisticsVO> list = query.List<StatisticsVO>();
            return list;
        }
	}
}
