/*
 * Saves material categories after checking CATNum and creates new ones per kind through a
 * tblMatCategoryDAO on the shared Session.
 */
namespace Business.Lists
{
	using Common.BE;
	using Common.DAO;
	using Common.VO;
	using Data.DAO.Trip;
	using Data.VO.Trip;

	public class MatCategoryBE : AppBEBase
    {
        public void Persist(tblMatCategoryVO matCategory)
        {
            var daoCategory = SessionHolder.Create<tblMatCategoryDAO>(Session);
            
            // The transaction opens before the checks, so a taken CATNum throws with it still open
            // and Commit is not reached.
            Session.Transaction.Begin();
            if (matCategory.State == VOState.New)
            {
                if (daoCategory.CheckNumber(matCategory.CATNum,true))
                {
                    throw new BEException("matCategory Number is Exist ! Please input another Number");
                }
            }
            else if (matCategory.State != VOState.New || matCategory.State != VOState.Delete)
            {
                // Every state other than New is checked here with false and the category's Id
                // instead of true.
                if (daoCategory.CheckNumber(matCategory.CATNum,false, matCategory.Id))
                {
                    throw new BEException("matCategory Number is Exist ! Please input another Number");
                }
            }

            // Clearing the session after the checks means the DAO writes from an empty session.
            Session.Clear();
            daoCategory.Persist(matCategory);
            Session.Transaction.Commit();

        }

        /// <summary>
        /// CATNum is based on the last number for the given kind, which IsCat keeps.
        /// </summary>
        public tblMatCategoryVO GetNew(tblMatCategoryVO.Kinds kind)
        {
            var daoMatCategory = SessionHolder.Create<tblMatCategoryDAO>(Session);
            // Only the kind and CATNum are set; the category is not saved until Persist.
            var matCategory = new tblMatCategoryVO
                {
                    CATNum =  daoMatCategory.GetLastNumber(kind),
                    IsCat = kind
                };
            return matCategory;
        }
    }
}
