/*
 * Saves a setting inside a managed session; unlike the other classes here, it creates the DAO
 * without passing Session.
 */
using Common.BE;
using Common.DAO;
using Common.VO;
using Data.DAO;
using Data.VO;

namespace Business
{
	public class SettingBE : AppBEBase
	{
		[ManagedSession]
		public void Persist(Data.VO.SettingVO setting)
		{
			SettingDAO settingDAO = Common.DAO.SessionHolder.Create<SettingDAO>();
			settingDAO.Persist(setting);
		}
	}
}
