/*
 * Calls the business, data-access and form-data classes in the same order the screens do, against
 * the real database, and checks what comes back. Each test creates its own rows with random codes
 * and numbers so it cannot match existing data. It saves through the screens' calls, reopens the
 * database, and reads the rows back with DAO queries. The settings test restores the old values at
 * the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Business;
using Business.Projects;
using Business.Trip;
using Common.DAO;
using Common.VO;
using Data.DAO;
using Data.DAO.Account;
using Data.DAO.Projects;
using Data.DAO.Trip;
using Data.VO;
using Data.VO.Account;
using Data.VO.Projects;
using Data.VO.Trip;
using FormData.Account;
using FormData.Projects;
using FormData.Trip;
using Xunit;

namespace Tests
{
    /// <summary>The calls behind Setting, frmTripInvoiceIndex, frmProjectIndex/frmProjectItem and the project forms it opens.</summary>
    [Collection("db")]
    public class ScreensTests
    {
        /// <summary>
        /// A single shared Random, so numbers drawn one right after another do not repeat from the
        /// same seed.
        /// </summary>
        static readonly Random Rnd = new Random();

        static string Unique()
        {
            return Guid.NewGuid().ToString("N").Substring(0, 12);
        }

        static int UniqueInt()
        {
            // Draws a 9- or 10-digit value. The upper bound is exclusive, so int.MaxValue itself
            // is never returned.
            return Rnd.Next(100000000, int.MaxValue);
        }

        /// <summary>
        /// Takes a new project from ProjectBE, then gives it a unique code and names built from
        /// that code.
        /// </summary>
        static ProjectVO NewProject()
        {
            ProjectVO project = new ProjectBE().GetNew();
            project.Code = Unique();
            project.ANa = project.ENa = "Project " + project.Code;
            return project;
        }

        [Fact]
        public void SettingsAreSavedAndReadByTheTripForm()
        {
            Database.Open();
            // If no settings row exists yet, a new one is created and saved.
            SettingVO setting = SessionHolder.Create<SettingDAO>().GetBy() ?? new SettingVO();
            string oldAccount = setting.AccountCode;
            int oldFraction = setting.Fraction;
            string account = Unique();
            setting.AccountCode = account;
            // The new Fraction always differs from the old one: an old value of 3 gives 4, and any
            // other value gives 3.
            setting.Fraction = oldFraction == 3 ? 4 : 3;
            new SettingBE().Persist(setting);

            // Each Database.Open separates the saving steps from the reading steps that check
            // them.
            Database.Open();
            SettingVO read = new TripFDM().GetSettingBy();
            Assert.Equal(account, read.AccountCode);
            Assert.Equal(setting.Fraction, read.Fraction);

            // Puts back the values read at the start, so the test leaves the settings as it found
            // them.
            read.AccountCode = oldAccount;
            read.Fraction = oldFraction;
            new SettingBE().Persist(read);
        }

        [Fact]
        public void InvoiceSearchFindsAndDeletesASavedInvoice()
        {
            Database.Open();
            string code = Unique();
            // The random type is both the sale invoice's PropID and the only type searched for, so
            // the search can match only this invoice.
            int type = UniqueInt();
            // INum "99" is inside the default number range only when compared as a number, not as text.
            SaleInvoiceVO sale = new SaleInvoiceVO { INum = "99", IDate = DateTime.Now, Guid = Guid.NewGuid(), PropID = type, Total = 150 };
            // The trip starts as InvoicePosted, and the last assertion expects deleting the
            // invoice to set it back to InvoiceUNPosted.
            TripVO trip = new TripVO { Number = UniqueInt(), TripDate = DateTime.Now, IsPosted = TripVO.InvoicePostStatuses.InvoicePosted };
            TripInvoiceVO invoice = new TripInvoiceVO { Code = code, Number = UniqueInt(), InvoiceDate = DateTime.Now, SaleInvoice = sale };
            SessionHolder.Create<SaleInvoiceDAO>().Persist(sale);
            SessionHolder.Create<TripDAO>().Persist(trip);
            SessionHolder.Create<TripInvoiceDAO>().Persist(invoice);
            // This detail row links the trip to the invoice; it is the trip the last assertion
            // checks after deletion.
            SessionHolder.Create<TripInvoiceDetailsDAO>().Persist(new TripInvoiceDetailsVO { Trip = trip, TripInvoice = invoice });

            // As frmTripInvoiceIndex lists (empty search box, this year, the checked invoice types) and deletes.
            Func<IList<TripInvoiceVO>> search = () => SessionHolder.Create<TripInvoiceDAO>().GetBy("", null, null, null, null,
                new DateTime(DateTime.Today.Year, 1, 1), DateTime.Today.AddDays(1), new List<int> { type }, 0, 0);
            // The date range runs from 1 January of this year to the start of tomorrow. An invoice
            // stamped today at 15:00 is inside it, while an upper bound of DateTime.Today would
            // leave it out.
            Database.Open();
            TripInvoiceFDM fdm = new TripInvoiceFDM();
            // Assert.Single fails on zero or several matches. The match is then reloaded by id
            // through TripInvoiceFDM, the same way the form does it.
            TripInvoiceVO found = fdm.GetById(Assert.Single(search()).Id);
            Assert.Equal(code, found.Code);
            found.SetState(VOState.Deleted);
            // The invoice is deleted by marking its state Deleted and persisting it, with null as
            // the second argument.
            fdm.Persist(found, null);

            Database.Open();
            Assert.Empty(search());
            // The trip is read again by id to see the status change made by the deletion.
            Assert.Equal(TripVO.InvoicePostStatuses.InvoiceUNPosted, SessionHolder.Create<TripDAO>().GetById(trip.Id).IsPosted);
        }

        [Fact]
        public void ProjectWithAccountsTakesOneAdvanceVoucher()
        {
            Database.Open();
            // The parent account takes its number from AccountDAO.GetLastNumber.
            AccountVO parent = new AccountVO { ANa = "Parent", ENa = "Parent", ANo = SessionHolder.Create<AccountDAO>().GetLastNumber() };
            SessionHolder.Create<AccountDAO>().Persist(parent);
            ProjectVO project = NewProject();
            project.WithAccounts = true;
            project.Budget = 1000;
            project.AdvancePercent = 0.2m;
            // All five roles point to the same parent, but after saving the test expects five
            // different accounts, each with that parent's id as PAID.
            project.Expenses = project.Revenues = project.Retention = project.Prepayments = project.CustomerAccount = parent;
            new ProjectBE().Persist(project);

            Database.Open();
            Assert.Equal(project.Id, Assert.Single(SessionHolder.Create<ProjectDAO>().GetBy(project.Code)).Id);
            ProjectVO saved = SessionHolder.Create<ProjectDAO>().GetBy(project.Id);
            AccountVO[] accounts = { saved.Expenses, saved.Revenues, saved.Retention, saved.Prepayments, saved.CustomerAccount };
            Assert.All(accounts, a => Assert.Equal(parent.Id, a.PAID));
            Assert.Equal(5, accounts.Select(a => a.Id).Distinct().Count());

            // The advance voucher as frmEntryVoucher.ShowNewAdvance builds and saves it.
            EntryFDM fdm = new EntryFDM();
            // A fresh project has no advance voucher yet. The same check turns true once the
            // voucher below is saved.
            Assert.False(fdm.EntryAdvanceIsExist(saved));
            EntryVO entry = fdm.GetNewEntry(saved);
            entry.Kind = EntryVO.Kinds.Advance;
            // 200 is the advance: a budget of 1000 times an AdvancePercent of 0.2.
            entry.Total = entry.Ltotal = 200;
            // A balanced pair of lines: the customer account is debited 200 (EDtype 1, Ord 1) and
            // prepayments is credited 200 (EDtype 2, Ord 2), both dated as the entry and both
            // pointing back to it.
            fdm.Persist(entry, new List<EntryDetailsVO>
            {
                new EntryDetailsVO { AIDDebt = saved.CustomerAccount.Id, Total = 200, Ltotal = 200, Ord = 1, EDtype = 1, Edate = entry.Edate, EID = entry },
                new EntryDetailsVO { AIDCredit = saved.Prepayments.Id, Total = 200, Ltotal = 200, Ord = 2, EDtype = 2, Edate = entry.Edate, EID = entry }
            });

            Database.Open();
            Assert.True(fdm.EntryAdvanceIsExist(saved));
            // An empty filter lists every entry of the project, which must be exactly this one.
            EntryVO listed = Assert.Single(SessionHolder.Create<EntryDAO>().GetByProject("", saved));
            // Both detail lines come back when the entry is read again by id.
            Assert.Equal(2, fdm.GetEntryDetailsBy(fdm.GetEntryById(listed.Id)).Count);
        }

        [Fact]
        public void AnalysisUnitAndCostCentreMaterialAreAdded()
        {
            Database.Open();
            ProjectVO project = NewProject();
            new ProjectBE().Persist(project);

            // frmAnalyisUnitItem.ShowProjectDialog saves a new unit of the project.
            ProjectAnalysFDM analysFdm = new ProjectAnalysFDM();
            // GetNew fills in the unit's Code, which the next line uses in its names.
            ProjectAnalysVO unit = analysFdm.GetNew();
            unit.ANa = unit.ENa = "Unit " + unit.Code;
            unit.Project = project;
            analysFdm.Persist(unit);
            // The unit is listed under its project alone, with an empty filter.
            Assert.Equal(unit.Id, Assert.Single(SessionHolder.Create<ProjectAnalysDAO>().GetBy("", project)).Id);

            tblCostsVO cost = new tblCostsVO { ANa = "Cost", ENa = "Cost", CONo = UniqueInt().ToString(), Code = Unique() };
            SessionHolder.Create<tblCostsDAO>().Persist(cost);
            tblMatsVO material = new tblMatsVO { ANa = "Mat", ENa = "Mat", MNo = UniqueInt().ToString(), Code = Unique() };
            SessionHolder.Create<tblMatsDAO>().Persist(material);
            // Linking the unit to the cost centre creates the single AnalysCost row that is read
            // next.
            new AnalysCostBE().Persist(unit, cost);

            // frmCostCenterMaterialItem.ShowDialogNew(analysCost, project), then Save.
            AnalysCostVO analysCost = Assert.Single(SessionHolder.Create<AnalysCostDAO>().GetAnalysCostBy(unit));
            new ProjectFDM().PersistCostMaterial(new ProjectCostMaterialVO
            {
                AnalysCost = analysCost, CostCenter = analysCost.CostCenter, Project = project, Material = material, Quantity = 3
            });

            Database.Open();
            // The saved quantity of 3 is found by project and cost-centre id.
            Assert.Equal(3, Assert.Single(SessionHolder.Create<ProjectCostMaterialDAO>().GetProjectCostMaterialBy(project, cost.Id)).Quantity);

            // The project card lists the cost row's materials; a double-click edits one in place.
            ProjectCostMaterialVO listed = Assert.Single(SessionHolder.Create<ProjectCostMaterialDAO>().GetProjectCostMaterialBy(project, analysCost));
            // The same row comes back, is changed to 5 and persisted again. The Single below shows
            // the change updated that row instead of adding a second one.
            listed.Quantity = 5;
            new ProjectFDM().PersistCostMaterial(listed);
            Database.Open();
            Assert.Equal(5, Assert.Single(SessionHolder.Create<ProjectCostMaterialDAO>().GetProjectCostMaterialBy(project, cost.Id)).Quantity);
        }
    }
}
