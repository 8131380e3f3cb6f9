/*
 * Saves project cost materials after clearing the session, skipping a New one that CheckIsExist
 * already finds.
 */
namespace Business.Projects {
    using Common.BE;
    using Common.DAO;
    using Data.DAO.Projects;
    using Data.VO.Projects;

    public class ProjectCostMaterialBE : AppBEBase {
        public void Persist(ProjectCostMaterialVO costMaterial) {
            Session.Clear();
            var daoCostMaterial = SessionHolder.Create<ProjectCostMaterialDAO>(Session);
            if (costMaterial.State == Common.VO.VOState.New) {
                if (daoCostMaterial.CheckIsExist(costMaterial))
                    return;
            }
            // States other than New are written without the existence check.
            daoCostMaterial.Persist(costMaterial);
        }
    }
}
