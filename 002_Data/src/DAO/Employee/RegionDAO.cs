/*
 * Queries regions of Tp 3 together with their RegionProperties, each joined to its Property and
 * Region, so callers receive them loaded. The search methods match ANa, ENa or Num by substring,
 * and one also requires a link to a given property. GetById loads a single region, and
 * GetLastNumber derives the next number from the largest Id.
 */
using System.Collections;
using System.Collections.Generic;


using NHibernate;
using NHibernate.Transform;

using Common.DAO;
using Common.VO;
using NHibernate.Criterion;
using Data.VO;
using Data.VO.Employee;

namespace Data.DAO.Employee
{
    public class RegionDAO : BaseDAO<RegionVO>
    {
        protected RegionDAO(ISession session) : base(session) { }
        protected RegionDAO() { }

        
        /// <summary>
        /// The condition on rp.Property.Id drops regions that have no RegionProperties, since rp is
        /// null for them. property must not be null.
        /// </summary>
        [ManagedSession]
        public virtual IList<RegionVO> GetBy(string code, PropertiesVO property)
        {
            IQuery cmd = CreateQuery(@"
	FROM RegionVO AS r
	LEFT JOIN FETCH r.RegionProperties as rp
	LEFT JOIN FETCH rp.Property
	LEFT JOIN FETCH rp.Region
	WHERE r.Tp = :Tp
	AND
	(
	(r.ANa LIKE :code
	OR r.ENa LIKE :code
	OR r.Num LIKE :code)
	AND (rp.Property.Id = :property )
	)
	")
                .SetParameter("Tp", 3)
               .SetParameter("property", property.Id)
                .SetParameter("code", "%" + code + "%");
            IList<RegionVO> regions = cmd.List<RegionVO>();
            return regions;
        }

        /// <summary>
        /// Uses MAX(Id), not Num, so a largest Id of 41 gives 42. MAX over no rows returns a single
        /// null, which leaves the default of 1.
        /// </summary>
        [ManagedSession]
        public virtual int GetLastNumber()
        {
            IQuery cmd = CreateQuery(@"
	SELECT MAX(r.Id)
	FROM RegionVO AS r
	WHERE r.Tp = :Tp
	")
                .SetParameter("Tp", 3);
            IList list = cmd.List();
            int num = 1;
            if (list.Count > 0 && list[0] != null)
            {
                num = (int)list[0] + 1;
            }
            return num;
        }

        /// <summary>
        /// Fetch-joining a collection repeats a region once per joined row.
        /// DistinctRootEntityResultTransformer collapses these so each region appears once.
        /// </summary>
        [ManagedSession]
        public IList<RegionVO> GetBySearch(string code, PropertiesVO property)
        {
            IQuery cmd = CreateQuery(@"
	FROM RegionVO AS r
	LEFT JOIN FETCH r.RegionProperties as rp
	LEFT JOIN FETCH rp.Property
	LEFT JOIN FETCH rp.Region
	WHERE r.Tp = :Tp
	AND
	(
	r.ANa LIKE :code
	OR r.ENa LIKE :code
	OR r.Num LIKE :code
	)
	")
                .SetParameter("Tp", 3)
                .SetParameter("code", "%" + code + "%")
                .SetResultTransformer(new DistinctRootEntityResultTransformer());
            ;
            IList<RegionVO> regions = cmd.List<RegionVO>();
            return regions;
        }

        /// <summary>
        /// Uses the same match as GetBySearch but without the distinct transformer, so a region
        /// with several RegionProperties can be listed more than once.
        /// </summary>
        [ManagedSession]
        public virtual IList<RegionVO> GetBy(string code)
        {
            IQuery cmd = CreateQuery(@"
			FROM RegionVO AS r
	LEFT JOIN FETCH r.RegionProperties as rp
	LEFT JOIN FETCH rp.Property
	LEFT JOIN FETCH rp.Region
	WHERE r.Tp = :Tp
	AND
	(
	r.ANa LIKE :code
	OR r.ENa LIKE :code
	OR r.Num LIKE :code
	)
	")
                .SetParameter("Tp", 3)
                .SetParameter("code", "%" + code + "%");
            IList<RegionVO> regions = cmd.List<RegionVO>();
            return regions;
        }

        /// <summary>
        /// Returns null when no Tp 3 region has this id.
        /// </summary>
        [ManagedSession]
        public virtual RegionVO GetById(int id)
        {
            IQuery cmd = CreateQuery(@"
	FROM RegionVO AS r
	LEFT JOIN FETCH r.RegionProperties as rp
	LEFT JOIN FETCH rp.Property
	LEFT JOIN FETCH rp.Region
	WHERE r.Tp = :Tp
	AND
	r.Id = :id
	")
                .SetParameter("Tp", 3)
                .SetParameter("id", id);
            RegionVO region = cmd.UniqueResult<RegionVO>();
            return region;
        }
    }
}
