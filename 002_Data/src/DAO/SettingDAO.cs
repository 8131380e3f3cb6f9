/*
 * Reads the single SettingVO row and resolves the debit account it names by matching AccountCode
 * against AccountVO.ANo.
 */
using Data.VO;
using Data.VO.Account;
using NHibernate;
using NHibernate.Type;

using Common.DAO;

namespace Data.DAO
{
	/// <summary>
	/// SettingDAO implementation
	/// </summary>
	public class SettingDAO : BaseDAO<SettingVO>
	{
		protected SettingDAO(ISession session)
			: base(session)
		{
		}
		
		protected SettingDAO()
			: base()
		{
		}
		
		public virtual SettingVO GetBy()
		{
			IQuery query = CreateQuery(@"
	FROM SettingVO as s
	");
			// Assumes there is one settings row. It returns null when the table is empty and
			// throws when there are several.
			SettingVO setting = query.UniqueResult<SettingVO>();

			return setting;
		}

        [ManagedSession]
        public virtual AccountVO GetAccountDebit()
        {
            SettingVO setting = GetBy();
            // With no account code configured there is no account. Otherwise it returns the
            // matching account, or null if no account has that ANo.
            if (setting.AccountCode == null)
                return null;
            IQuery query = CreateQuery(@"
	FROM AccountVO as acc
	WHERE acc.ANo= :accCode
	").SetParameter("accCode", setting.AccountCode);
            AccountVO acc = query.UniqueResult<AccountVO>();
            return acc;
        }
	}
}
