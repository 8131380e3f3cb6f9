/*
 * Searches and loads project analyses and hands out the next analysis code. Both GetBy overloads
 * wrap the search text in % wildcards and match it against the code and both name columns, capping
 * results at 5000 rows; the second also restricts the search to one project. GetLastCode reads the
 * code of the row with the highest Id and adds one to it.
 */
using System;
using System.Collections.Generic;
using NHibernate;
using Common.DAO;
using Data.VO.Projects;
using Data.VO.Trip;

namespace Data.DAO.Projects
{
    public class ProjectAnalysDAO : BaseDAO<ProjectAnalysVO>
    {

        protected ProjectAnalysDAO(ISession session) : base(session) { }

        /// <summary>
        /// Required by the IOC implementation
        /// </summary>
        protected ProjectAnalysDAO() : base() { }


        /// <summary>
        /// An empty code becomes "%%", which matches every row, so the call then returns up to 5000
        /// analyses.
        /// </summary>
        [ManagedSession()]
        public virtual IList<ProjectAnalysVO> GetBy(string code)
        {
            //create query
            IQuery query = CreateQuery(@"
	FROM ProjectAnalysVO as pro 
	WHERE 
	(
	pro.Code LIKE :code
	OR pro.ANa LIKE :code
	OR pro.ENa LIKE :code
	)
	")
        .SetParameter("code", "%" + code + "%").SetMaxResults(5000);

            //Execute query
            IList<ProjectAnalysVO> analyses = query.List<ProjectAnalysVO>();
            return analyses;
        }


        [ManagedSession()]
        public virtual string GetLastCode()
        {
            string lastCode = "";
            int num = 0;

            //create query
            IQuery query = CreateQuery(@" 
	SELECT p.Code
	FROM ProjectAnalysVO as p
	ORDER BY p.Id DESC
	").SetMaxResults(1);
            // Example: a last code of "0041" converts to 41 and gives "42"; with no rows the
            // result is null, which Convert.ToInt32 turns into 0, giving "1".
            try
            {

                lastCode = (string)query.UniqueResult();
                // Convert to int32
                num = Convert.ToInt32(lastCode);
                num++;
                return num.ToString();
            }
            catch
            {

                // A code that is not a whole number makes the conversion throw, and the result
                // then falls back to the first four bytes of a new GUID read as an int, which can
                // be negative.
                Guid guid = Guid.NewGuid();
                byte[] bytes = guid.ToByteArray();
                num = BitConverter.ToInt32(bytes, 0);
                return num.ToString();
            }

        }

        [ManagedSession()]
        public virtual IList<ProjectAnalysVO> GetBy(string code, ProjectVO project)
        {
            // A null project returns an empty list without querying.
            if (project == null) return new List<ProjectAnalysVO>();
            //create query
            IQuery query = CreateQuery(@"
	FROM ProjectAnalysVO as pro 
	LEFT JOIN FETCH pro.Project
	WHERE 
	(
	pro.Code LIKE :code
	OR pro.ANa LIKE :code
	OR pro.ENa LIKE :code
	)
	AND (pro.Project.Id = :project)
	")
        .SetParameter("code", "%" + code + "%")
        .SetParameter("project", project.Id).SetMaxResults(5000);

            //Execute query
            IList<ProjectAnalysVO> analyses = query.List<ProjectAnalysVO>();
            return analyses;
        }

        /// <summary>
        /// Loads one analysis by id with its Project fetched in the same query, and gives null when
        /// no row matches.
        /// </summary>
        [ManagedSession()]
        public virtual ProjectAnalysVO GetByProjectAnalysId(int id)
        {
            //create query
            IQuery query = CreateQuery(@"
	FROM ProjectAnalysVO as pro 
	LEFT JOIN FETCH pro.Project
	WHERE 
	pro.Id = :id
	")
        .SetParameter("id", id);

            //Execute query
            ProjectAnalysVO analys = query.UniqueResult<ProjectAnalysVO>();
            return analys;
        }



    }
}
