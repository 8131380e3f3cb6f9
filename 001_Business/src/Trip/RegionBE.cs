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
			RegionDAO RegionDAO = Common.DAO.SessionHolder.Create<RegionDAO>(Session);
			// Only new regions get a number; Tp is forced to 3 on every save.
			if(region.State == VOState.New)
				region.Num = RegionDAO.GetLastNumber().ToString();
			region.Tp = 3;
			RegionDAO.Persist(region);
		}

		public void Persist(RegionPropertyVO property)
		{
            // Cleared first, so a deleted link is not saved again through its loaded region.
            Session.Clear();
            RegionPropertyDAO RegionPropertyDAO = Common.DAO.SessionHolder.Create<RegionPropertyDAO>(Session);
            RegionPropertyDAO.Persist(property);
		}
	}
}
