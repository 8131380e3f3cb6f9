using System.Collections.Generic;
using Business.Account;
using Data.DAO.Account;
using Data.DAO.Trip;
using Data.VO.Account;
using Data.VO.Trip;

namespace FormData.Account
{
	/// <summary>Entry vouchers of a project.</summary>
	public class EntryFDM : BaseFDM
	{
		public EntryVO GetNewEntry(ProjectVO project)
		{
			return new EntryBE().GetNewEntry(project);
		}

		/// <summary>True when the project already has an advance voucher.</summary>
		public bool EntryAdvanceIsExist(ProjectVO project)
		{
			return Dao<EntryDAO>().EntryAdvanceIsExist(project);
		}

		/// <summary>The id of the account with this number, or 0.</summary>
		public int GetAccountByNumber(string accountNo)
		{
			return Dao<AccountDAO>().GetByNumber(accountNo);
		}

		/// <summary>The id of the main cost centre with this number, or 0.</summary>
		public int GetCostCenterBy(object costNumber)
		{
			return Dao<tblCostsDAO>().GetByNumber(costNumber);
		}

		public IList<EntryDetailsVO> GetEntryDetailsBy(EntryVO entry)
		{
			return Dao<EntryDetailsDAO>().GetEntryDetailsBy(entry);
		}

		public AccountVO GetAccountById(int id)
		{
			return Dao<AccountDAO>().GetById(id);
		}

		public EntryVO GetEntryById(int id)
		{
			return Dao<EntryDAO>().GetEntryById(id);
		}

		public void Persist(EntryVO entry, IList<EntryDetailsVO> entryDetails)
		{
			Write(() => new EntryBE().Persist(entry, entryDetails));
		}
	}
}
