/*
 * Checks for and lists the materials recorded against a project and cost centre
 * (ProjectCostMaterialVO). Each query filters on foreign-key ids read from the objects passed in,
 * so those objects and their referenced objects must be non-null when the parameters are bound.
 * The existence check matches four keys, while the lists filter by project and cost centre,
 * optionally narrowed to one analysis link.
 */
using System.Collections.Generic;
using NHibernate;
using Common.DAO;
using Data.VO.Projects;
using Data.VO.Trip;

namespace Data.DAO.Projects
{
    public class ProjectCostMaterialDAO : BaseDAO<ProjectCostMaterialVO>
    {

        protected ProjectCostMaterialDAO(ISession session) : base(session) { }

        /// <summary>
        /// Required by the IOC implementation
        /// </summary>
        protected ProjectCostMaterialDAO() : base() { }


        /// <summary>
        /// True when a row already has the same project, material, cost centre and analysis link,
        /// so adding this combination again would duplicate it; a match on only some of the keys
        /// gives false.
        /// </summary>
        [ManagedSession()]
        public virtual bool CheckIsExist(ProjectCostMaterialVO costMaterial)
        {

            IQuery query = CreateQuery(@"
	FROM ProjectCostMaterialVO as pro 
	WHERE 
	pro.Project.Id = :project
	AND pro.Material.Id = :material
	AND pro.CostCenter.Id = :costCenter
	AND pro.AnalysCost.Id = :analysCost
	")
        .SetParameter("project", costMaterial.Project.Id)
        .SetParameter("material", costMaterial.Material.Id)
        .SetParameter("costCenter", costMaterial.CostCenter.Id)
         .SetParameter("analysCost", costMaterial.AnalysCost.Id);

            //Execute query
            IList<ProjectCostMaterialVO> costMaterials = query.List<ProjectCostMaterialVO>();
            if (costMaterials.Count >= 1) return true; else return false;
        }

        /// <summary>
        /// costCenter here is the raw cost-centre id, not an object.
        /// </summary>
        [ManagedSession()]
        public virtual IList<ProjectCostMaterialVO> GetProjectCostMaterialBy(ProjectVO project, int costCenter)
        {


            IQuery query = CreateQuery(@"
	FROM ProjectCostMaterialVO as pro 
	WHERE 
	pro.Project.Id = :project
	AND pro.CostCenter.Id = :costCenter
	")
        .SetParameter("project", project.Id)
        .SetParameter("costCenter", costCenter);

            //Execute query
            IList<ProjectCostMaterialVO> costMaterials = query.List<ProjectCostMaterialVO>();
            return costMaterials;
        }

        /// <summary>
        /// Reads the cost centre from the analysis link.
        /// </summary>
        [ManagedSession()]
        public virtual IList<ProjectCostMaterialVO> GetProjectCostMaterialBy(ProjectVO project, AnalysCostVO analysCost)
        {


            // Both the cost centre id and the link id are bound from analysisCost, so rows whose
            // CostCenter differs from the link's own cost centre are excluded even when they point
            // at the same link.
            IQuery query = CreateQuery(@"
	FROM ProjectCostMaterialVO as pro 
	WHERE 
	pro.Project.Id = :project
	AND pro.CostCenter.Id = :costCenter
	AND pro.AnalysCost.Id = :analysCost
	")
        .SetParameter("project", project.Id)
        .SetParameter("costCenter", analysCost.CostCenter.Id)
        .SetParameter("analysCost", analysCost.Id);

            //Execute query
            IList<ProjectCostMaterialVO> costMaterials = query.List<ProjectCostMaterialVO>();
            return costMaterials;
        }







    }
}
