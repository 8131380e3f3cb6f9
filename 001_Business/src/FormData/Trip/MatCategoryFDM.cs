/*
 * Item groups are read through tblMatCategoryDAO on the current session, while new and saved
 * groups go through MatCategoryBE, with saves wrapped in Write.
 */
using System.Collections.Generic;
using Business.Lists;
using Data.DAO.Trip;
using Data.VO.Trip;

namespace FormData.Trip
{
	/// <summary>Item groups.</summary>
	public class MatCategoryFDM : BaseFDM
	{
		public IList<tblMatCategoryVO> GetBy(TripFDM.Search search)
		{
			return Dao<tblMatCategoryDAO>().GetBy(search.Code);
		}

		public tblMatCategoryVO GetById(int id)
		{
			return Dao<tblMatCategoryDAO>().GetById(id);
		}

		/// <summary>
		/// The kind is handed straight to MatCategoryBE, which builds the new group.
		/// </summary>
		public tblMatCategoryVO GetNew(tblMatCategoryVO.Kinds kind)
		{
			return new MatCategoryBE().GetNew(kind);
		}

		public void Persist(tblMatCategoryVO matCategory)
		{
			Write(() => new MatCategoryBE().Persist(matCategory));
		}
	}
}
