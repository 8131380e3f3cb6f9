using Business.Projects;
using Data.VO.Projects;

namespace FormData.Trip
{
	public class ProjectFDM : BaseFDM
	{
		/// <summary>Adds a material to a project's cost centre; an existing match is skipped.</summary>
		public void PersistCostMaterial(ProjectCostMaterialVO costMaterial)
		{
			Write(() => new ProjectCostMaterialBE().Persist(costMaterial));
		}
	}
}
