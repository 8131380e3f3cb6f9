/*
 * Reads the link rows between project analyses and cost centres (AnalysCostVO) and loads either
 * end of that link by id. Each method builds one HQL query through the inherited CreateQuery and
 * runs it. The existence check and the lookups filter on the two foreign-key ids, CostCenter.Id
 * and ProjectAnalys.Id, so callers pass objects or ids that match stored rows.
 */
using System.Collections.Generic;
using NHibernate;
using Common.DAO;
using Data.VO.Projects;
using Data.VO.Trip;

namespace Data.DAO.Projects
{
    public class AnalysCostDAO : BaseDAO<AnalysCostVO>
    {


        protected AnalysCostDAO(ISession session) : base(session) { }

        /// <summary>
        /// Required by the IOC implementation
        /// </summary>
        protected AnalysCostDAO() : base() { }


        /// <summary>
        /// Returns true when at least one link row joins this cost centre to this analysis, so a
        /// caller can avoid adding the pair twice; both arguments must be non-null because their Id
        /// is read while binding.
        /// </summary>
        [ManagedSession()]
        public virtual bool CheckAnalysCostExist(ProjectAnalysVO analys, tblCostsVO cost)
        {
            //create query
            IQuery query = CreateQuery(@"
	FROM AnalysCostVO as pro 
	WHERE 
	pro.CostCenter.Id = :cost
	AND pro.ProjectAnalys.Id = :analys
	")
        .SetParameter("analys", analys.Id)
        .SetParameter("cost", cost.Id);

            //Execute query
            IList<AnalysCostVO> analysCost = query.List<AnalysCostVO>();
            if (analysCost.Count >= 1) return true; else return false;
        }


        [ManagedSession()]
        public virtual IList<AnalysCostVO> GetAnalysCostBy(ProjectAnalysVO analys)
        {
            //create query
            IQuery query = CreateQuery(@"
	FROM AnalysCostVO as pro 
	WHERE 
	pro.ProjectAnalys.Id = :analys
	")
        .SetParameter("analys", analys.Id);

            //Execute query
            IList<AnalysCostVO> analysCost = query.List<AnalysCostVO>();
            return analysCost;
        }
        /// <summary>
        /// Loads one analysis by primary key; with no such row NHibernate's UniqueResult gives
        /// null.
        /// </summary>
        [ManagedSession()]
        public virtual ProjectAnalysVO GetProjectAnalys(int AnalysId)
        {
            //create query
            IQuery query = CreateQuery(@"
	FROM ProjectAnalysVO as pro 
	WHERE 
	pro.Id = :analys
	")
        .SetParameter("analys", AnalysId);

            //Execute query
            ProjectAnalysVO project = query.UniqueResult<ProjectAnalysVO>();
            return project;
        }

        /// <summary>
        /// Loads one cost centre by id in the same way, and gives null when no row has that id.
        /// </summary>
        [ManagedSession()]
        public virtual tblCostsVO GetCostCenter(int CostId)
        {
            //create query
            IQuery query = CreateQuery(@"
	FROM tblCostsVO as pro 
	WHERE 
	pro.Id = :CostId
	")
          .SetParameter("CostId", CostId);

            //Execute query
            tblCostsVO costCenter = query.UniqueResult<tblCostsVO>();
            return costCenter;
        }




        /// <summary>
        /// Fetches the single link for a cost centre and analysis pair; UniqueResult throws if the
        /// pair occurs in more than one row and gives null if it occurs in none.
        /// </summary>
        public AnalysCostVO GetAnalysCostBy(int CostId, int AnalysId)
        {
            //create query
            IQuery query = CreateQuery(@"
	FROM AnalysCostVO as pro 
	WHERE 
	pro.CostCenter.Id = :CostId
	AND pro.ProjectAnalys.Id = :AnalysId
	")
        .SetParameter("AnalysId", AnalysId)
        .SetParameter("CostId", CostId);

            //Execute query
            AnalysCostVO analysCost = query.UniqueResult<AnalysCostVO>();
            return analysCost;
        }



        [ManagedSession()]
        public virtual bool CheckIsHasMaterials(AnalysCostVO analysCost)
        {
            //create query
            IQuery query = CreateQuery(@"
	FROM ProjectCostMaterialVO as pro 
	LEFT JOIN FETCH pro.CostCenter
	LEFT JOIN FETCH pro.Project
	WHERE 
	pro.CostCenter.Id = :costCenter
	AND pro.CostCenter.Id = :costCenter
	")
        .SetParameter("costCenter", analysCost.CostCenter.Id);

            //Execute query
            IList<ProjectCostMaterialVO> projectMaterialCost = query.List<ProjectCostMaterialVO>();
            return true;
        }

    }
}
