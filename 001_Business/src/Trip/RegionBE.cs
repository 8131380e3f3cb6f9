/*
 * Saves regions and region-property links. The managed Persist numbers a new region from the last
 * number, stored as text, and sets Tp to 3 on every save.
 */
using Common.BE;
using Common.DAO;
using Common.VO;
using Data.DAO;
using Data.DAO.Employee;
using Data.VO;
using Data.VO.Employee;
using Data.DAO.Trip;

namespace Business.Trip
{
	public class RegionBE : AppBEBase
	{
		[ManagedSession]
		public void Persist(RegionVO region)
		{
			RegionDAO regionDAO = Common.DAO.SessionHolder.Create<RegionDAO>(Session);
			// An existing region keeps its Num; only the Tp assignment below applies to it.
			if(region.State == VOState.New)
				region.Num = regionDAO.GetLastNumber().ToString();
			region.Tp = 3;
			regionDAO.Persist(region);
		}

		public void Persist(RegionPropertyVO regionProperty)
		{
            // Cleared first, so a deleted link is not saved again through its loaded region.
            Session.Clear();
            RegionPropertyDAO regionPropertyDAO = Common.DAO.SessionHolder.Create<RegionPropertyDAO>(Session);
            regionPropertyDAO.Persist(regionProperty);
		}
	}
}
