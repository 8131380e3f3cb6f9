/*
 * Saves a whole list of translations in a single DAO call on the inherited Session.
 */
using Common.BE;
using Data.DAO;
using Data.VO;
using System.Collections.Generic;

namespace Business
{
	public class TranslationBE : AppBEBase
	{
		public void Persist(IList<TranslationVO> translations)
		{
			TranslationDAO translationDAO = Common.DAO.SessionHolder.Create<TranslationDAO>(Session);
			translationDAO.Persist(translations);
		}
	}
}
