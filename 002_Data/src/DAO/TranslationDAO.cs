/*
 * Fetches all TranslationVO rows for a form ID through BaseDAO and returns an empty list when the
 * form has none.
 */
using System.Collections.Generic;

using Data.VO;
using NHibernate;
using NHibernate.Type;

using Common.DAO;

namespace Data.DAO
{
	/// <summary>
	/// TranslationDAO implementation
	/// </summary>
	public class TranslationDAO : BaseDAO<TranslationVO>
	{
		protected TranslationDAO(ISession session)
			: base(session)
		{
		}
		
		protected TranslationDAO()
			: base()
		{
		}
		
		[ManagedSessionAttribute]
		public virtual IList<TranslationVO> GetByFormID(string formID)
		{
			// A form can have many translation rows, so List is used here instead of UniqueResult.
			IQuery query = CreateQuery(@"
	FROM TranslationVO as tr 
	WHERE tr.FormID = :formID
	").SetParameter("formID", formID);
			IList<TranslationVO> list = query.List<TranslationVO>();

			return list;
		}
	}
}
