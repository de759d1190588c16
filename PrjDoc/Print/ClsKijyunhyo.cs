/*
 * Copies every entry of a ClsBunruiList into the 基準表 table, one row per entry. Each row holds the
 * three classification levels as code and name pairs, plus boban, bosatuna and the retention
 * period. DataTableColumnsAdd must run before PrintRowsDataAdd. Repeated PrintRowsDataAdd calls
 * append rows, RowsClear empties them but keeps the schema, and getPrintData returns the live
 * table.
 */
using System;
using System.Data;
using PrjDoc.FileManagement;

namespace PrjDoc.Print
{
    /// <summary>
    /// 基準表（文書分類と簿冊、保存期間の一覧）：分類1行につき1行
    /// </summary>
    public class ClsKijyunhyo : ClsReportBase<ClsBunruiList>
    {
        private DataTable Dt = new DataTable();

        public void DataTableColumnsAdd()
        {
            Dt.Columns.Clear();
            // Type.GetType with the full name yields the string type, so every column here is a
            // plain string column, the codes included.
            Dt.Columns.Add("daicd", System.Type.GetType("System.String"));
            Dt.Columns.Add("dainame", System.Type.GetType("System.String"));
            Dt.Columns.Add("chucd", System.Type.GetType("System.String"));
            Dt.Columns.Add("chuname", System.Type.GetType("System.String"));
            Dt.Columns.Add("shocd", System.Type.GetType("System.String"));
            Dt.Columns.Add("shoname", System.Type.GetType("System.String"));
            Dt.Columns.Add("boban", System.Type.GetType("System.String"));
            Dt.Columns.Add("bosatuna", System.Type.GetType("System.String"));
            Dt.Columns.Add("hozon", System.Type.GetType("System.String"));
        }

        public void PrintRowsDataAdd(ClsBunruiList BunruiList)
        {
            // Rows follow DataList order. A null BunruiList or DataList throws before any row is
            // added.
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

        public string ReportName { get; } = "基準表.rrpt";
    }
}
