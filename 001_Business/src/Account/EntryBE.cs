/*
 * Builds new accounting entries for a project and saves an entry together with its detail lines
 * inside one session transaction.
 */
namespace Business.Account {
    using System;
    using System.Collections.Generic;
    using Data.DAO.Account;
    using Data.VO.Account;
    using Common.VO;
    using Common.BE;
    using Common.DAO;
    using Data.VO.Trip;

    public class EntryBE : AppBEBase {
        public EntryVO GetNewEntry(ProjectVO project) {
            var daoEntry = SessionHolder.Create<EntryDAO>(Session);
            var entry = new EntryVO();
            entry.Project = project;
            entry.Edate = DateTime.Now;
            entry.Enum = daoEntry.GetLastNumber();
            entry.Book = "A";
            entry.Edoc = "Entry V";
            // With a project named Alpha, Note becomes "Entry V. Project Alpha"; a null project
            // throws here, when Name is read.
            entry.Note = "Entry V. Project " + project.Name;
            return entry;
        }

        public void Persist(EntryVO entry, IList<EntryDetailsVO> entryDetails) {
            var daoEntry = SessionHolder.Create<EntryDAO>(Session);
            var daoEntryDetails = SessionHolder.Create<EntryDetailsDAO>(Session);
            Session.BeginTransaction().Begin();

            // When null is passed, the entry's stored details are loaded, so their states can
            // follow the entry below.
            if(entryDetails == null) entryDetails = daoEntryDetails.GetEntryDetailsBy(entry);
            foreach(var ed in entryDetails) {
                // Stored lines (Id not 0) take the entry's state, so an entry marked Delete marks
                // them Delete too; lines with Id 0 keep their own state.
                if(ed.Id != 0) ed.SetState(entry.State);
            }

            Session.Clear();
            daoEntry.Persist(entry);
            daoEntryDetails.Persist(entryDetails);
            

            Session.BeginTransaction().Commit();
        }
    }
}
