/*
 * Regions are read through RegionDAO and written through RegionBE, with one Persist for a region
 * and one for a region-to-property link, each inside Write.
 */
using System.Collections.Generic;
using Business.Trip;
using Data.DAO.Employee;
using Data.VO.Employee;

namespace FormData.Trip
{
	/// <summary>Regions and the trip types (properties) they serve.</summary>
	public class RegionFDM : BaseFDM
	{
		/// <summary>
		/// Unlike most lists here, the search's Property filter is passed along with its code.
		/// </summary>
		public IList<RegionVO> GetBy(TripFDM.Search search)
		{
			return Dao<RegionDAO>().GetBySearch(search.Code, search.Property);
		}

		public RegionVO GetById(int id)
		{
			return Dao<RegionDAO>().GetById(id);
		}

		public void Persist(RegionVO region)
		{
			Write(() => new RegionBE().Persist(region));
		}

		public void Persist(RegionPropertyVO regionProperty)
		{
			Write(() => new RegionBE().Persist(regionProperty));
		}
	}
}
