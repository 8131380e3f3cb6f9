/*
 * Saves cost records after a number uniqueness check and creates new ones numbered per kind, using
 * a tblCostsDAO on the shared Session.
 */
namespace Business.Lists
{
	using Common.BE;
    using Common.DAO;
    using Common.VO;
    using Data.DAO.Trip;
    using Data.VO.Trip;
   
    public class CostCenterBE : AppBEBase
    {
        public void Persist(tblCostsVO cost)
        {
            var daoCost = SessionHolder.Create<tblCostsDAO>(Session);
            // Begin comes before the checks, so a duplicate number throws inside the open
            // transaction and Commit is not reached.
            Session.Transaction.Begin();
            if (cost.State == VOState.New)
            {
                if (daoCost.CheckNumber(cost.CONo,true))
                {
                    throw new BEException("Cost Number is Exist ! Please input another Number");
                }
            }
            else if (cost.State != VOState.New || cost.State != VOState.Delete)
            {
                // States other than New all reach this check, which passes false and the record's
                // Id.
                if (daoCost.CheckNumber(cost.CONo, false, cost.Id))
                {
                    throw new BEException("Cost Number is Exist ! Please input another Number");
                }
            }

            Session.Clear();
            daoCost.Persist(cost);
            Session.Transaction.Commit();

        }

        public tblCostsVO GetNew(tblCostsVO.Kinds kind)
        {
            var daoCosts = SessionHolder.Create<tblCostsDAO>(Session);
            // IsCost holds the kind, and CONo follows the last number for that same kind.
            var cost = new tblCostsVO
                {
                    IsCost = kind,
                    CONo = daoCosts.GetLastNumber(kind)
                };
            return cost;
        }
    }
}
