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
            // Clearing the session first means nothing loaded earlier is tracked when the link is
            // checked and saved.
            Session.Clear();
            var daoAnalysCost = SessionHolder.Create<AnalysCostDAO>(Session);
            // If this analysis and cost center are already linked, nothing is added, so calling
            // twice creates no duplicate link.
            if (daoAnalysCost.CheckAnalyCostExist(analys, cost))
                return;
            var analyCost = new AnalysCostVO
                                {
                                    ProjectAnalys = analys,
                                    CostCenter = cost
                                };
            daoAnalysCost.Persist(analyCost);
        }
        
        public void DeleteAnalysCost(int CostId,int AnalysId)
        {
            Session.Clear();
            var daoAnalysCost = SessionHolder.Create<AnalysCostDAO>(Session);
            var analyCost = new AnalysCostVO();
            analyCost = daoAnalysCost.GetAnalysCostBy(CostId, AnalysId);
            // A link that still has materials is kept, and the call returns without deleting it.
            if (daoAnalysCost.CheckIsHasMaterials(analyCost))
                return;
            // The delete is only marked by the state flag here and carried out by Persist.
            analyCost.SetState(Common.VO.VOState.Delete);
            daoAnalysCost.Persist(analyCost);
        }

        public void Persist(AnalysCostVO analysCost)
        {
            Session.Clear();
            var daoAnalysCost = SessionHolder.Create<AnalysCostDAO>(Session);
            daoAnalysCost.Persist(analysCost);
        }
    }
}
