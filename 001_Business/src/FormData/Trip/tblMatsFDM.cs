/*
 * Serves the item form and its group list: items and groups are read through their DAOs on the
 * current session, and each Persist overload runs MatBE or MatCategoryBE inside Write, which rolls
 * back and clears the session on failure.
 */
using System.Collections.Generic;
using Business.Lists;
using Data.DAO.Trip;
using Data.VO.Trip;

namespace FormData.Trip
{
	/// <summary>Items and the item groups they belong to.</summary>
	public class tblMatsFDM : BaseFDM
	{
		public IList<tblMatsVO> GetBy(TripFDM.Search search, int parentID)
		{
			return Dao<tblMatsDAO>().GetBy(search.Code, parentID);
		}

		public IList<tblMatCategoryVO> GetBy(TripFDM.Search search)
		{
			return Dao<tblMatCategoryDAO>().GetBy(search.Code);
		}

		public tblMatsVO GetById(int id)
		{
			// CATID and UID are loaded up front so they stay readable after a write.
			return Load(Dao<tblMatsDAO>().GetById(id), m => m.CATID, m => m.UID);
		}

		public tblMatCategoryVO GetCategoryById(int id)
		{
			return Dao<tblMatCategoryDAO>().GetById(id);
		}

		public tblMatsVO GetNew()
		{
			return new MatBE().GetNew();
		}

		public void Persist(tblMatsVO mat)
		{
			Write(() => new MatBE().Persist(mat));
		}

		public void Persist(tblMatCategoryVO matCategory)
		{
			Write(() => new MatCategoryBE().Persist(matCategory));
		}
	}
}
