/*
 * Reads entries for numbering, lookup and per-project checks. Both GetLastNumber overloads take
 * the Enum of the newest entry (by Id) that has one, optionally limited to a PropID, and add one.
 * GetBookName reads a Book from PropertyEntryVO, and the project methods filter entries by the
 * project's Id.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using NHibernate;
using NHibernate.Criterion;
using NHibernate.Transform;

using Common.DAO;
using Common.VO;
using Data.VO;
using Data.VO.Account;
using Data.VO.Trip;



namespace Data.DAO.Account
{
    public class EntryDAO : BaseDAO<EntryVO>
    {
        protected EntryDAO(ISession session) : base(session) { }
        protected EntryDAO() { }

        /// <summary>
        /// Skips rows with a null Enum, so a newer unnumbered entry does not hide the last number.
        /// "17" gives "18"; an empty table, or a value that is not an Int32, gives "1".
        /// </summary>
        [ManagedSession]
        public virtual string GetLastNumber( )
        {
           
            IQuery cmd = CreateQuery(@" 
	SELECT entry.Enum
	FROM EntryVO as entry
	WHERE entry.Enum is not null
	
	ORDER BY entry.Id DESC
	")
                .SetMaxResults(1);
            try{
            
                string lastNumber = (string)cmd.UniqueResult();
                int number = Convert.ToInt32(lastNumber);
                number++;
                return number.ToString();
            }catch
            {
                return "1";
            }
        }
        /// <summary>
        /// Works like the overload above but looks only at entries with this PropID, so each PropID
        /// counts on from its own last Enum.
        /// </summary>
        [ManagedSession]
        public virtual string GetLastNumber(int propID)
        {

            IQuery cmd = CreateQuery(@" 
	SELECT entry.Enum
	FROM EntryVO as entry
	WHERE entry.Enum is not null
	AND entry.PropID= :propID
	ORDER BY entry.Id DESC
	")
                .SetMaxResults(1)
                .SetParameter("propID",propID);
            try
            {

                string lastNumber = (string)cmd.UniqueResult();
                int number = Convert.ToInt32(lastNumber);
                number++;
                return number.ToString();
            }
            catch
            {
                return "1";
            }
        }

        /// <summary>
        /// Returns the Book of the PropertyEntryVO with this id, or null when no row has that id.
        /// </summary>
        [ManagedSession]
        public virtual string GetBookName(int id)
        {

            IQuery cmd = CreateQuery(@" 
	SELECT prop.Book
	FROM PropertyEntryVO as prop
	WHERE prop.Id = :id
	")
                .SetMaxResults(1)
                .SetParameter("id", id);
            string bookName = (string)cmd.UniqueResult();
           return bookName;
        }

        /// <summary>
        /// Returns true when the project has at least one entry of Kind 1. The project must not be
        /// null, because its Id is read.
        /// </summary>
        [ManagedSession]
        public virtual bool EntryAdvanceIsExist(ProjectVO project)
        {

            IQuery cmd = CreateQuery(@" 
	FROM EntryVO as entry
	WHERE entry.Kind =1
	AND entry.Project.Id= :project
	")
                .SetParameter("project",project.Id);
            IList < EntryVO> entries = cmd.List<EntryVO>();
            if (entries.Count >= 1)
                return true;
            else
                return false;
           
        }

        /// <summary>
        /// Returns every entry whose Project has this project's Id, in no set order; project must
        /// not be null.
        /// </summary>
        [ManagedSession]
        public virtual IList<EntryVO> GetByProject(string code,ProjectVO project)
        {

            IQuery cmd = CreateQuery(@" 
	FROM EntryVO as entry
	WHERE 
	entry.Project.Id= :project
	")
                .SetParameter("project", project.Id);
            IList<EntryVO> entries = cmd.List<EntryVO>();
            
            return entries;
            
        }

        /// <summary>
        /// Fetches the Project in the same query, so it is loaded along with the entry. Returns
        /// null when no entry has this Id.
        /// </summary>
        [ManagedSession]
        public EntryVO GetEntryById(int entryID)
        {

            IQuery cmd = CreateQuery(@" 
	FROM EntryVO as entry
	LEFT JOIN FETCH entry.Project
	WHERE 
	entry.Id= :entryID
	")
                .SetParameter("entryID", entryID);
            EntryVO entry= cmd.UniqueResult<EntryVO>();

            return entry;

        }
    }
}
