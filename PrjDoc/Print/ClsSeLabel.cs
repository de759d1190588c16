/*
 * Builds an in-memory DataTable for the report named by ReportName, with one all-string row per
 * entry in a ClsBunruiList. DataTableColumnsAdd must run first, because rows are filled by column
 * name. Rows accumulate across PrintRowsDataAdd calls until RowsClear, and getPrintData hands out
 * this same table instance.
 */
using System;
using System.Data;
using PrjDoc.FileManagement;

namespace PrjDoc.Print
{
    public class ClsSeLabel : ClsReportBase<ClsBunruiList>
    {
        private DataTable Dt = new DataTable();

        /// <summary>
        /// Clears and recreates the eleven columns. These names must match the keys
        /// PrintRowsDataAdd assigns, otherwise the row indexer throws ArgumentException.
        /// </summary>
        public void DataTableColumnsAdd()
        {
            Dt.Columns.Clear();
            Dt.Columns.Add("daicd", System.Type.GetType("System.String"));
            Dt.Columns.Add("dainame", System.Type.GetType("System.String"));
            Dt.Columns.Add("chucd", System.Type.GetType("System.String"));
            Dt.Columns.Add("chuname", System.Type.GetType("System.String"));
            Dt.Columns.Add("shocd", System.Type.GetType("System.String"));
            Dt.Columns.Add("shoname", System.Type.GetType("System.String"));
            Dt.Columns.Add("boban", System.Type.GetType("System.String"));
            Dt.Columns.Add("bosatuna", System.Type.GetType("System.String"));
            Dt.Columns.Add("hozon", System.Type.GetType("System.String"));
            Dt.Columns.Add("hokanko", System.Type.GetType("System.String"));
            Dt.Columns.Add("haiki", System.Type.GetType("System.String"));
        }

        public void PrintRowsDataAdd(ClsBunruiList BunruiList)
        {

            // Each entry's fields are copied one to one into a new row, which is appended after
            // any rows already present.
            foreach (var Bunrui in BunruiList.DataList)
            {
                DataRow wkRow = Dt.NewRow();
                wkRow["daicd"] = Bunrui.Daicd;
                wkRow["dainame"] = Bunrui.Dainame;
                wkRow["chucd"] = Bunrui.Chucd;
                wkRow["chuname"] = Bunrui.Chuname;
                wkRow["shocd"] = Bunrui.Shocd;
                wkRow["shoname"] = Bunrui.Shoname;
                wkRow["boban"] = Bunrui.Boban;
                wkRow["bosatuna"] = Bunrui.Bosatuna;
                wkRow["hozon"] = Bunrui.Hozon;
                wkRow["hokanko"] = Bunrui.Hokanko;
                wkRow["haiki"] = Bunrui.Haiki;

                Dt.Rows.Add(wkRow);
            }
        }

        /// <summary>
        /// Returns the table itself, so later adds or clears change what the caller holds.
        /// </summary>
        public System.Data.DataTable getPrintData()
        {
            return Dt;
        }

        /// <summary>
        /// Removes the rows but keeps the columns, so the table can be refilled without calling
        /// DataTableColumnsAdd again.
        /// </summary>
        public void RowsClear()
        {
            Dt.Rows.Clear();
        }

        public string ReportName { get; } = "背ラベル.rrpt";
    }
}
