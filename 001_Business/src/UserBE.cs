/*
 * Saves users under two rules and proposes codes for new users. Inside a transaction begun up
 * front, deleting the main user (IsMain 1) throws a BEException, and so does a Code that is
 * already in use. An edit passes its own Id to that check. The session is then cleared, the user
 * saved and the transaction committed. GetNew sets only Code.
 */
using Common.BE;
using Common.DAO;
using Common.VO;
using Data.DAO;
using Data.VO;

namespace Business
{
	public class UserBE : AppBEBase
	{
		public void Persist(Data.VO.UserVO user)
		{
			UserDAO userDAO = Common.DAO.SessionHolder.Create<UserDAO>(Session);
				Session.Transaction.Begin();
			if (user.State == VOState.Deleted && user.IsMain == 1)
			{
				throw new BEException("you can't delete Admin");
			}
			if (user.State == VOState.New)
			{
				if (userDAO.CheckNumber(user.Code, true))
					throw new BEException("user Number is Exist ! Please input another Number");
			}
			else if (user.State != VOState.New && user.State != VOState.Deleted)
			{
				if (userDAO.CheckNumber(user.Code, false, user.Id))
					throw new BEException("user Number is Exist ! Please input another Number");
			}
			Session.Clear();
			userDAO.Persist(user);
			Session.Transaction.Commit();
		}

		public Data.VO.UserVO GetNew()
		{
			UserDAO userDAO = Common.DAO.SessionHolder.Create<UserDAO>(Session);
			UserVO user = new UserVO();
			user.Code = userDAO.GetLastNumber();
			return user;
		}
	}
}
