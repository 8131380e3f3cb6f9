/*
 * Links project analyses to cost records and removes such links, through an AnalysCostDAO on a
 * cleared Session and without opening a transaction.
 */
namespace Business.Projects
{
    using Data.DAO.Projects;
    using Common.DAO;
    using Data.VO.Projects;
    using Data.VO.Trip;

    public class AnalysCostBE : AppBEBase
    {
        public void Persist(ProjectAnalysVO analys, tblCostsVO cost)
        {
            Session.Clear();
            var daoAnalysCost = SessionHolder.Create<AnalysCostDAO>(Session);
            // An existing link for this pair makes the call return quietly, so calling twice with
            // the same pair writes once.
            if (daoAnalysCost.CheckAnalysCostExist(analys, cost))
                return;
            var analysCost = new AnalysCostVO
                                {
                                    ProjectAnalys = analys,
                                    CostCenter = cost
                                };
            daoAnalysCost.Persist(analysCost);
        }
        
        public void DeleteAnalysCost(int costId,int analysId)
        {
            Session.Clear();
            var daoAnalysCost = SessionHolder.Create<AnalysCostDAO>(Session);
            var analysCost = daoAnalysCost.GetAnalysCostBy(costId, analysId);
            // A link that still has materials is left in place, and the call returns without
            // error.
            if (daoAnalysCost.CheckIsHasMaterials(analysCost))
                return;
            analysCost.SetState(Common.VO.VOState.Delete);
            daoAnalysCost.Persist(analysCost);
        }

        public void Persist(AnalysCostVO analysCost)
        {
            Session.Clear();
            var daoAnalysCost = SessionHolder.Create<AnalysCostDAO>(Session);
            // Writes the link as given, with no existence or material check.
            daoAnalysCost.Persist(analysCost);
        }
    }
}
