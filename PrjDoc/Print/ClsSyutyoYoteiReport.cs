/*
 * Turns a list of ClsBunsho records into a typed DataTable for the report named by ReportName, one
 * row per record. Columns must be created before rows are added, rows keep accumulating until
 * RowsClear, and getPrintData returns the table itself. Dates equal to DateTime.MinValue are left
 * empty rather than copied.
 */
using System;
using System.Collections.Generic;
using System.Data;
using PrjDoc.Bunsho;

namespace PrjDoc.Print
{
    public class ClsSyutyoYoteiReport : ClsReportBase<List<ClsBunsho>>
    {
        private DataTable Dt = new DataTable();

        /// <summary>
        /// bango is Int32 and the four kaigiyymmdd columns are DateTime, so assigned values must
        /// convert to those types or the assignment throws.
        /// </summary>
        public void DataTableColumnsAdd()
        {
            Dt.Columns.Clear();
            Dt.Columns.Add("bango", System.Type.GetType("System.Int32"));
            Dt.Columns.Add("title", System.Type.GetType("System.String"));
            Dt.Columns.Add("kaigiyymmdd1", System.Type.GetType("System.DateTime"));
            Dt.Columns.Add("kaigiKigo1", System.Type.GetType("System.String"));
            Dt.Columns.Add("kaigiyymmdd2", System.Type.GetType("System.DateTime"));
            Dt.Columns.Add("kaigiKigo2", System.Type.GetType("System.String"));
            Dt.Columns.Add("kaigiyymmdd3", System.Type.GetType("System.DateTime"));
            Dt.Columns.Add("kaigiKigo3", System.Type.GetType("System.String"));
            Dt.Columns.Add("kaigiyymmdd4", System.Type.GetType("System.DateTime"));
            Dt.Columns.Add("basho1", System.Type.GetType("System.String"));
            Dt.Columns.Add("haifusaki", System.Type.GetType("System.String"));

        }

        public void PrintRowsDataAdd(List<ClsBunsho> dat)
        {

            foreach (ClsBunsho wkdata in dat)
            {
                DataRow wkRow = Dt.NewRow();
                wkRow["bango"] = wkdata._Bango;
                wkRow["title"] = wkdata._Title;
                // DateTime.MinValue is treated as no date. Skipping the assignment leaves the cell
                // DBNull, so the report shows it as empty.
                if (wkdata._Kaigiyymmdd1 != DateTime.MinValue)
                {
                    wkRow["kaigiyymmdd1"] = wkdata._Kaigiyymmdd1;
                }
                wkRow["kaigiKigo1"] = wkdata._KaigiKigo1;
                if (wkdata._Kaigiyymmdd2 != DateTime.MinValue)
                {
                    wkRow["kaigiyymmdd2"] = wkdata._Kaigiyymmdd2;
                }
                wkRow["kaigiKigo2"] = wkdata._KaigiKigo2;
                if (wkdata._Kaigiyymmdd3 != DateTime.MinValue)
                {
                    wkRow["kaigiyymmdd3"] = wkdata._Kaigiyymmdd3;
                }
                wkRow["kaigiKigo3"] = wkdata._KaigiKigo3;
                // The fourth date has no matching kigo column.
                if (wkdata._Kaigiyymmdd4 != DateTime.MinValue)
                {
                    wkRow["kaigiyymmdd4"] = wkdata._Kaigiyymmdd4;
                }
                wkRow["basho1"] = wkdata._Basho1;
                wkRow["haifusaki"] = wkdata._Haifusaki;

                Dt.Rows.Add(wkRow);
            }
        }

        /// <summary>
        /// Returns the live table, including every row added since the last RowsClear.
        /// </summary>
        public System.Data.DataTable getPrintData()
        {
            return Dt;
        }

        /// <summary>
        /// Clears the rows but keeps the column definitions, so PrintRowsDataAdd can be called
        /// again directly.
        /// </summary>
        public void RowsClear()
        {
            Dt.Rows.Clear();
        }

        public string ReportName { get; } = "出張予定一覧.rrpt";
    }
}
