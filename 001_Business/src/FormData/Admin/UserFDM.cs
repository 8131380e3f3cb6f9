using System.Collections.Generic;
using Business;
using Data.DAO;
using Data.VO;
using FormData.Trip;

namespace FormData.Admin
{
	public class UserFDM : BaseFDM
	{
		public IList<UserVO> GetBy(TripFDM.Search search)
		{
			return Dao<UserDAO>().GetBy(search.Code);
		}

		public UserVO GetById(int id)
		{
			return Dao<UserDAO>().GetById(id);
		}

		public UserVO GetNew()
		{
			return new UserBE().GetNew();
		}

		/// <summary>Saves or deletes by state; the main user cannot be deleted.</summary>
		public void Persist(UserVO user)
		{
			Write(() => new UserBE().Persist(user));
		}
	}
}
