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
		/// <summary>
		/// The constructors are protected, so this type is not built with new from outside.
		/// </summary>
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
	",
						new object[0]);
			// Assumes a single settings row: more than one throws, and none gives null.
			SettingVO set = query.UniqueResult<SettingVO>();

			return set;
		}

        [ManagedSession]
        public virtual AccountVO GetAccountDebit()
        {
            SettingVO set = GetBy();
            // Needs a settings row, since a null setting throws here; a null code means no debit
            // account is set.
            if (set.AccountCode == null)
                return null;
            IQuery query = CreateQuery(@"
	FROM AccountVO as acc
	WHERE acc.ANo= :accCode
	",
                        new object[0]).SetParameter("accCode", set.AccountCode);
            AccountVO acc = query.UniqueResult<AccountVO>();
            return acc;
        }
	}
}
