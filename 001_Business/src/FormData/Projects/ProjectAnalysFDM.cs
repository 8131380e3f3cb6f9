/*
 * Project analysis units are listed by search code, fetched by id and created through
 * ProjectAnalysBE; Persist runs the BE inside Write, so a failed save rolls back the open
 * transaction and clears the session.
 */
using System.Collections.Generic;
using Business.Projects;
using Data.DAO.Projects;
using Data.VO.Projects;
using FormData.Trip;

namespace FormData.Projects
{
	/// <summary>Project analysis units.</summary>
	public class ProjectAnalysFDM : BaseFDM
	{
		public IList<ProjectAnalysVO> GetBy(TripFDM.Search search)
		{
			return Dao<ProjectAnalysDAO>().GetBy(search.Code);
		}

		/// <summary>The unit with its project, or null.</summary>
		public ProjectAnalysVO GetById(int id)
		{
			return Dao<ProjectAnalysDAO>().GetByProjectAnalysId(id);
		}

		public ProjectAnalysVO GetNew()
		{
			return new ProjectAnalysBE().GetNew();
		}

		public void Persist(ProjectAnalysVO analys)
		{
			Write(() => new ProjectAnalysBE().Persist(analys));
		}
	}
}
