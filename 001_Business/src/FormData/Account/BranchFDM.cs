/*
 * Branches are listed by the search's code alone and read by id through BranchDAO; new and saved
 * branches go through BranchBE, saves wrapped in Write.
 */
using System.Collections.Generic;
using Business.Account;
using Data.DAO.Account;
using Data.VO.Account;
using FormData.Trip;

namespace FormData.Account
{
	public class BranchFDM : BaseFDM
	{
		public IList<BranchVO> GetBy(TripFDM.Search search)
		{
			return Dao<BranchDAO>().GetBy(search.Code);
		}

		public BranchVO GetById(int id)
		{
			return Dao<BranchDAO>().GetById(id);
		}

		public BranchVO GetNew()
		{
			return new BranchBE().GetNew();
		}

		public void Persist(BranchVO branch)
		{
			Write(() => new BranchBE().Persist(branch));
		}
	}
}
