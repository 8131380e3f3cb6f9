/*
 * Saves project analyses and creates new ones coded from GetLastCode, with no clear, transaction
 * or duplicate check.
 */
namespace Business.Projects
{
    using Common.DAO;
    using Data.DAO.Projects;
    using Data.VO.Projects;

    public class ProjectAnalysBE : AppBEBase
    {
        public void Persist(ProjectAnalysVO analys)
        {
            var daoAnalys = SessionHolder.Create<ProjectAnalysDAO>(Session);
            daoAnalys.Persist(analys);
        }

        public ProjectAnalysVO GetNew()
        {
            var daoAnalys = SessionHolder.Create<ProjectAnalysDAO>(Session);
            // Only Code is set here; the analysis is stored when Persist is called.
            var analys = new ProjectAnalysVO
                             {
                                 Code = daoAnalys.GetLastCode()
                             };
            return analys;
        }
    }
}
