/*
 * Cost centres are listed either under a parent id or by kind through tblCostsDAO, created by kind
 * and saved through CostCenterBE inside Write.
 */
using System.Collections.Generic;
using Business.Lists;
using Data.DAO.Trip;
using Data.VO.Trip;

namespace FormData.Trip
{
	/// <summary>Cost centres: main ones and the sub ones under them.</summary>
	public class tblCostsFDM : BaseFDM
	{
		public IList<tblCostsVO> GetBy(TripFDM.Search search, int parentID)
		{
			return Dao<tblCostsDAO>().GetBy(search.Code, parentID);
		}

		public IList<tblCostsVO> GetBy(TripFDM.Search search, tblCostsVO.Kinds kind)
		{
			return Dao<tblCostsDAO>().GetBy(search.Code, kind);
		}

		public tblCostsVO GetById(int id)
		{
			// COPID is initialized so the form can still read it after a write clears the session.
			return Load(Dao<tblCostsDAO>().GetById(id), c => c.COPID);
		}

		public tblCostsVO GetNew(tblCostsVO.Kinds kind)
		{
			return new CostCenterBE().GetNew(kind);
		}

		public void Persist(tblCostsVO cost)
		{
			Write(() => new CostCenterBE().Persist(cost));
		}
	}
}
