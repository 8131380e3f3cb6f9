/*
 * Tests how ReporterBase copies objects into DataTables for reports and how it opens report
 * windows. Two tests fill tables in memory: a list gives one row per item, and a single object
 * gives one row where some columns get numbers spelled out in words. The database test shows
 * reports for two made-up form names, closes each window from Application.Idle so every ShowReport
 * call returns, then checks the report name stored for each form. It finishes by deleting both
 * stored options.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common.DAO;
using Common.VO;
using Data.DAO;
using Data.VO;
using Data.VO.Trip;
using WinClient.AppCode;
using Xunit;

namespace Tests
{
    public class PrintingTests
    {
        /// <summary>
        /// A plain object whose property names match the column names of the hand-built table
        /// below.
        /// </summary>
        private class Amounts
        {
            public decimal Total { get; set; }
            public int Count { get; set; }
        }

        [Fact]
        public void SetDataAddsOneRowPerListItem()
        {
            var ds = new ReportsData();
            var projects = new List<ProjectVO>
            {
                new ProjectVO { Id = 1, Code = "P1", ENa = "First" },
                new ProjectVO { Id = 2, Code = "P2", ENa = "Second" }
            };
            // Column values are matched to the VO's properties by column name, so row 1 holds the
            // second project.
            ReporterBase.SetData(projects, ds.ProjectVO);
            Assert.Equal(2, ds.ProjectVO.Rows.Count);
            Assert.Equal("P2", ds.ProjectVO.Rows[1]["Code"]);
            Assert.Equal("Second", ds.ProjectVO.Rows[1]["ENa"]);
        }

        [Fact]
        public void SetDataFillsOneRowFromOneObjectWithAmountsInWords()
        {
            var table = new DataTable();
            table.Columns.Add("Total", typeof(decimal));
            table.Columns.Add("Total_word", typeof(string));
            table.Columns.Add("Count", typeof(int));
            // Words columns are named in two ways, with a "_word" suffix or as "words(...)" around
            // the source column name, and both are filled from that source.
            table.Columns.Add("words(Count)", typeof(string));
            ReporterBase.SetData(new Amounts { Total = 12.5m, Count = 21 }, table);
            Assert.Equal(1, table.Rows.Count);
            Assert.Equal(12.5m, table.Rows[0]["Total"]);
            // 12.5 is written as the whole part in words, followed by the cents as a fraction of
            // 100.
            Assert.Equal("Twelve and 50/100", table.Rows[0]["Total_word"]);
            // 21 becomes "Twenty One", with each word capitalized and no hyphen.
            Assert.Equal("Twenty One", table.Rows[0]["words(Count)"]);
        }
    }

    [Collection("db")]
    public class PrintingOptionTests
    {
        [Fact]
        public void ShowReportStoresTheChosenReportPerForm()
        {
            Database.Open();
            // An eight-character hex suffix keeps these form names apart from real forms and from
            // rows left by earlier runs.
            string formA = "frmTestA" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string formB = "frmTestB" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var dao = SessionHolder.Create<PrintingOptionDAO>();
            // A form with no stored option reads as an empty string, not null.
            Assert.Equal("", dao.GetReportName(formA));
            // The report window is modal; close it as soon as it is up.
            Application.Idle += CloseReports;
            try
            {
                ReporterBase.ShowReport("Default.rpt", new ReportsData(), formA);
                ReporterBase.ShowReport("B.rpt", new ReportsData(), formB);
                // The second report for formA replaces Default.rpt, so only the last report shown
                // is kept for each form.
                ReporterBase.ShowReport("A.rpt", new ReportsData(), formA);
            }
            finally
            {
                Application.Idle -= CloseReports;
            }
            Assert.Equal("A.rpt", dao.GetReportName(formA));
            Assert.Equal("B.rpt", dao.GetReportName(formB));
            // Cleanup marks each stored option Deleted and persists it, so the table ends without
            // these forms.
            foreach (string form in new[] { formA, formB })
            {
                PrintingOptionVO option = dao.GetBy(form);
                option.SetState(VOState.Deleted);
                dao.Persist(option);
            }
        }

        private static void CloseReports(object sender, EventArgs e)
        {
            // ToList copies the open forms first, because closing a form removes it from
            // Application.OpenForms while the loop runs.
            foreach (Form report in Application.OpenForms.OfType<ReportFormBase>().ToList())
                report.Close();
        }
    }
}
