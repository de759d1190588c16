/*
 * Fills the cover table with one row per ClsBunruiList entry, each row becoming one sheet of the
 * 表紙 report. It carries the names, boban, bosatuna and retention period used by 基準表, plus hokanko,
 * but none of the codes. DataTableColumnsAdd must come first. Rows accumulate until RowsClear, and
 * getPrintData returns the live table.
 */
using System;
using System.Data;
using PrjDoc.FileManagement;

namespace PrjDoc.Print
{
    /// <summary>
    /// 表紙（簿冊の表紙）：分類1行につき1枚
    /// </summary>
    public class ClsLabel : ClsReportBase<ClsBunruiList>
    {
        private DataTable Dt = new DataTable();

        public void DataTableColumnsAdd()
        {
            Dt.Columns.Clear();
            Dt.Columns.Add("bosatuna", System.Type.GetType("System.String"));
            Dt.Columns.Add("boban", System.Type.GetType("System.String"));
            Dt.Columns.Add("dainame", System.Type.GetType("System.String"));
            Dt.Columns.Add("chuname", System.Type.GetType("System.String"));
            Dt.Columns.Add("shoname", System.Type.GetType("System.String"));
            Dt.Columns.Add("hozon", System.Type.GetType("System.String"));
            Dt.Columns.Add("hokanko", System.Type.GetType("System.String"));
        }

        /// <summary>
        /// Each call appends after any existing rows, so printing a second list without RowsClear
        /// puts the first list's covers in front of it.
        /// </summary>
        public void PrintRowsDataAdd(ClsBunruiList BunruiList)
        {
            foreach (var Bunrui in BunruiList.DataList)
            {
                DataRow wkRow = Dt.NewRow();
                wkRow["bosatuna"] = Bunrui.Bosatuna;
                wkRow["boban"] = Bunrui.Boban;
                wkRow["dainame"] = Bunrui.Dainame;
                wkRow["chuname"] = Bunrui.Chuname;
                wkRow["shoname"] = Bunrui.Shoname;
                wkRow["hozon"] = Bunrui.Hozon;
                wkRow["hokanko"] = Bunrui.Hokanko;

                Dt.Rows.Add(wkRow);
            }
        }

        public System.Data.DataTable getPrintData()
        {
            return Dt;
        }

        public void RowsClear()
        {
            Dt.Rows.Clear();
        }

        public string ReportName { get; } = "表紙.rrpt";
    }
}
