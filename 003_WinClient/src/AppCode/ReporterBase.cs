/*
 * Fills DataTables for reports from plain objects and hands finished DataSets to a report form,
 * then records the last report used for each form. SetData maps an object, or a sequence of
 * objects, onto table rows by column name and then runs ProcessFunctions. ProcessFunctions fills
 * columns named like words(Amount) with the spelled-out value of the source column. The
 * constructor and ShowReport both write the static _applicationPath, so whichever runs last sets
 * it for everyone. ReportInfo carries a report's name, data and output format under a fresh Guid.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using BSE.Windows.Forms;
using Common;
using Common.DAO;
using Common.Utils;
using Data.DAO;
using Data.VO;

namespace WinClient.AppCode
{
    public abstract class ReporterBase
    {
        #region Defines Section

        /// <summary>
        /// Shared by all instances: the constructor sets it to the Reports folder itself, while
        /// ShowReport sets it to a full path inside that folder.
        /// </summary>
        private static string _applicationPath;
        protected ReportFormBase _ctrl;
        public ReportInfo.Formats ReportFormat;

        protected abstract string ReportFileExtension
        {
            get;
        }

        #endregion Defines Section

        #region Constructor
        protected string reportPageUrl = @"Common.Web.Reports.Report.aspx";
        public ReporterBase(ReportFormBase thisControl, ReportInfo.Formats reportFormat)
        {
            _ctrl = thisControl;
            _applicationPath = System.AppDomain.CurrentDomain.BaseDirectory + @"Reports";
            ReportFormat = reportFormat;
        }
        #endregion Constructor

        #region Process Functions
        /// <summary>
        /// Example: reportName "Invoice" gives BaseDirectory followed by "Reports\Invoice". The
        /// form's PrintingOptionVO is created when the DAO returns null, then takes that path and
        /// name and is persisted.
        /// </summary>
        public static void ShowReport(string reportName, DataSet reportData,string formID)
        {
            _applicationPath = System.AppDomain.CurrentDomain.BaseDirectory + @"Reports\"+reportName;
            ReportFormBase reportBase = new ReportFormBase();
            reportBase.SetToPrint(reportData, _applicationPath);


            PrintingOptionVO p = SessionHolder.Create<PrintingOptionDAO>().GetBy(formID);
            if (p == null)
            {
                p = new PrintingOptionVO();
            }

            p.FormID = formID;
            p.ReportPath = _applicationPath;
            p.ReportName = reportName;
            SessionHolder.Create<PrintingOptionDAO>().Persist(p);

        }

        /// <summary>
        /// A sequence adds one new row per element, and a string also counts as IEnumerable here,
        /// giving one row per character. A single object fills the first row, creating it when the
        /// table is empty, so repeated calls overwrite that row. Null adds nothing, yet the
        /// function columns are still recomputed over all existing rows.
        /// </summary>
        public static void SetData(object dataObject, DataTable table)
        {
            if (dataObject is IEnumerable)
            {
                foreach (var o in dataObject as IEnumerable)
                {
                    DataRow dr = table.NewRow();
                    table.Rows.Add(dr);
                    SetRow(o, table, dr);
                }
            }
            else
                if (dataObject != null)
                {
                    DataRow dr = null;
                    if (table.Rows.Count == 0)
                    {
                        dr = table.NewRow();
                        table.Rows.Add(dr);
                    }
                    else
                        dr = table.Rows[0];
                    SetRow(dataObject, table, dr);
                }
            ProcessFunctions(table);
        }

        /// <summary>
        /// Each column name is resolved against the object by Reflector.GetExpression. A value is
        /// stored as it is only on an exact type match, and only then are int or decimal values
        /// also spelled out into a sibling column named after the column plus "_word". Example: a
        /// decimal column Total with a Total_word column fills both cells.
        /// </summary>
        private static void SetRow(object dataObject, DataTable table, DataRow dr)
        {
            foreach (DataColumn dc in table.Columns)
            {
                object value = Reflector.GetExpression(dataObject, dc.ColumnName);
                if (value != null && dc.DataType == value.GetType())
                {
                    dr[dc.ColumnName] = value;
                    if (table.Columns.Contains(dc.ColumnName + "_word"))
                    {
                        if (dc.DataType == typeof(decimal))
                            dr[dc.ColumnName + "_word"] = StringUtils.NumberToWords((decimal)value);
                        else if (dc.DataType == typeof(int))
                            dr[dc.ColumnName + "_word"] = StringUtils.NumberToWords((int)value);
                    }
                }
                else if (value != null)
                {
                    // On a type mismatch, an enum is stored as its EnumHelper description and any
                    // other value as its ToString text. A null value leaves the cell untouched.
                    if (value is Enum)
                        dr[dc.ColumnName] = EnumHelper.GetDescription(value as Enum);
                    else
                        dr[dc.ColumnName] = value.ToString();
                }
            }
        }

        private static void ProcessFunctions(DataTable table)
        {
            foreach (DataColumn dc in table.Columns)
            {
                if (dc.ColumnName.IndexOf("(") < 0)//Then normal column
                    continue;
                string functionName = dc.ColumnName.Substring(0, dc.ColumnName.IndexOf("("));
                ProcessFunction(table, functionName, dc.ColumnName);
            }
        }

        /// <summary>
        /// Example: column "Words(Amount)" gives functionName "Words" and sourceColumn "Amount",
        /// and lowercasing the name makes the match case-insensitive. A name that has "(" but no
        /// ")" after it makes Substring throw ArgumentOutOfRangeException. Unknown function names
        /// leave the column unchanged.
        /// </summary>
        private static void ProcessFunction(DataTable table, string functionName, string columnName)
        {
            string sourceColumn = columnName.Substring(columnName.IndexOf("(") + 1);
            sourceColumn = sourceColumn.Substring(0, sourceColumn.IndexOf(")"));
            switch (functionName.ToLower())
            {
                case "words":
                    ProcessFunctionWords(table, columnName, sourceColumn);
                    break;
            }
        }

        /// <summary>
        /// Rows holding DBNull in the source column are skipped. A source column that is neither
        /// decimal nor int leaves the target cells as they are.
        /// </summary>
        private static void ProcessFunctionWords(DataTable table, string columnName, string sourceColumn)
        {
            foreach (DataRow dr in table.Rows)
            {
                if (dr[sourceColumn] == DBNull.Value)
                    continue;
                if (table.Columns[sourceColumn].DataType == typeof(decimal))
                    dr[columnName] = StringUtils.NumberToWords((decimal)dr[sourceColumn]);
                else if (table.Columns[sourceColumn].DataType == typeof(int))
                    dr[columnName] = StringUtils.NumberToWords((int)dr[sourceColumn]);
            }
        }
        #endregion Process Functions
    }

    #region public class ReportInfo
    public class ReportInfo
    {
        public enum Formats
        {
            Pdf,
            Excel,
            Word
        }
        /// <summary>
        /// Each instance gets a new Guid, so two ReportInfo objects with equal name and data still
        /// differ by Id.
        /// </summary>
        public ReportInfo()
        {
            Id = Guid.NewGuid();
        }
        public Guid Id { get; set; }
        public string ReportName { get; set; }
        public DataSet ReportData { get; set; }
        public Formats ReportFormat { get; set; }

    }
    #endregion public class ReportInfo
}
