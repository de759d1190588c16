/*
 * Flattens a list of ClsBunsho into the DataTable behind the document register report, one row per
 * document in list order. The caller defines the columns with DataTableColumnsAdd, fills the rows
 * with PrintRowsDataAdd, then hands getPrintData and ReportName to the preview. Date fields go
 * through SetDate, so a missing date stays DBNull.
 */
using System;
using System.Collections.Generic;
using System.Data;
using PrjDoc.Bunsho;

namespace PrjDoc.Print
{
    /// <summary>
    /// 文書件名簿：文書1件につき1行（件名簿のカードの項目）
    /// </summary>
    public class ClsBunshoKenmeiIchiran : ClsReportBase<List<ClsBunsho>>
    {
        private DataTable Dt = new DataTable();

        /// <summary>
        /// Only part of ClsBunsho is printed: meeting dates 2 to 4 and the meeting symbols have no
        /// column here.
        /// </summary>
        public void DataTableColumnsAdd()
        {
            Dt.Columns.Clear();
            // Fiscal year is kept as text because ClsBunsho holds it as the cell's text.
            Dt.Columns.Add("nendo", typeof(string));
            Dt.Columns.Add("bango", typeof(int));
            Dt.Columns.Add("rsyymmdd", typeof(DateTime));
            Dt.Columns.Add("sjyymmdd", typeof(DateTime));
            Dt.Columns.Add("rsbango", typeof(string));
            Dt.Columns.Add("hsyymmdd", typeof(DateTime));
            Dt.Columns.Add("hsn", typeof(string));
            Dt.Columns.Add("jsn", typeof(string));
            Dt.Columns.Add("title", typeof(string));
            Dt.Columns.Add("daicd", typeof(string));
            Dt.Columns.Add("chucd", typeof(string));
            Dt.Columns.Add("shocd", typeof(string));
            Dt.Columns.Add("hozon", typeof(string));
            Dt.Columns.Add("ansyymmdd", typeof(DateTime));
            Dt.Columns.Add("kaigiyymmdd1", typeof(DateTime));
            Dt.Columns.Add("basho", typeof(string));
            Dt.Columns.Add("basho1", typeof(string));
            Dt.Columns.Add("deai", typeof(string));
            Dt.Columns.Add("deai1", typeof(string));
            Dt.Columns.Add("haifusaki", typeof(string));
            Dt.Columns.Add("haifuyymmdd", typeof(DateTime));
            Dt.Columns.Add("etc", typeof(string));
        }

        public void PrintRowsDataAdd(List<ClsBunsho> dat)
        {
            // Rows follow the list's order, and an empty list adds no rows.
            foreach (ClsBunsho wkdata in dat)
            {
                DataRow wkRow = Dt.NewRow();
                wkRow["nendo"] = wkdata._Nendo;
                wkRow["bango"] = wkdata._Bango;
                SetDate(wkRow, "rsyymmdd", wkdata._Rsyymmdd);
                SetDate(wkRow, "sjyymmdd", wkdata._Sjyymmdd);
                wkRow["rsbango"] = wkdata._Rsbango;
                SetDate(wkRow, "hsyymmdd", wkdata._Hsyymmdd);
                wkRow["hsn"] = wkdata._Hsn;
                wkRow["jsn"] = wkdata._Jsn;
                wkRow["title"] = wkdata._Title;
                wkRow["daicd"] = wkdata._Daicd;
                wkRow["chucd"] = wkdata._Chucd;
                wkRow["shocd"] = wkdata._Shocd;
                wkRow["hozon"] = wkdata._Hozon;
                SetDate(wkRow, "ansyymmdd", wkdata._Ansyymmdd);
                SetDate(wkRow, "kaigiyymmdd1", wkdata._Kaigiyymmdd1);
                wkRow["basho"] = wkdata._Basho;
                wkRow["basho1"] = wkdata._Basho1;
                wkRow["deai"] = wkdata._Deai;
                wkRow["deai1"] = wkdata._Deai1;
                wkRow["haifusaki"] = wkdata._Haifusaki;
                SetDate(wkRow, "haifuyymmdd", wkdata._Haifuyymmdd);
                wkRow["etc"] = wkdata._Etc;

                Dt.Rows.Add(wkRow);
            }
        }

        // DateTime.MinValue（日付なし）は DBNull のまま（空欄で印刷）
        private void SetDate(DataRow wkRow, string col, DateTime dt)
        {
            // Only a value equal to MinValue, 0001-01-01 00:00:00, counts as absent; any other
            // date is written.
            if (dt != DateTime.MinValue)
            {
                wkRow[col] = dt;
            }
        }

        public System.Data.DataTable getPrintData()
        {
            return Dt;
        }

        /// <summary>
        /// Keeps the columns, so PrintRowsDataAdd can refill the table without redefining them.
        /// </summary>
        public void RowsClear()
        {
            Dt.Rows.Clear();
        }

        /// <summary>
        /// Passed with getPrintData to ClsReportFactory.PrintPreview as the name of the report.
        /// </summary>
        public string ReportName { get; } = "文書件名簿.rrpt";
    }
}
