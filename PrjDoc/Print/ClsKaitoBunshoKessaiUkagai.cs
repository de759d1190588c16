/*
 * Fills the data table for the 決裁伺書 report, one row per ClsKaitoBunsyo passed in. Call
 * DataTableColumnsAdd first to define the nine columns, then PrintRowsDataAdd once per record,
 * then hand the table from getPrintData to the report file named by ReportName. RowsClear empties
 * the rows but keeps the columns, so the table can be reused.
 */
using System;
using System.Data;
using PrjDoc.KaitoBunsyo;

namespace PrjDoc.Print
{
    /// <summary>
    /// 決裁伺書（回答文書・発送文書の両方）：施行日、文書分類、保存期間、標題、伺い
    /// </summary>
    public class ClsKaitoBunshoKessaiUkagai : ClsReportBase<ClsKaitoBunsyo>
    {
        /// <summary>
        /// Never replaced, so getPrintData always returns this same instance, and later adds or
        /// clears show through it.
        /// </summary>
        private DataTable Dt = new DataTable();

        public void DataTableColumnsAdd()
        {
            // Clearing first lets the method run again without Columns.Add throwing a
            // duplicate-name exception.
            Dt.Columns.Clear();
            Dt.Columns.Add("bango", typeof(int));
            Dt.Columns.Add("hsyymmdd", typeof(DateTime));
            Dt.Columns.Add("daicd", typeof(string));
            Dt.Columns.Add("chucd", typeof(string));
            Dt.Columns.Add("shocd", typeof(string));
            Dt.Columns.Add("hozon", typeof(string));
            Dt.Columns.Add("jsn", typeof(string));
            Dt.Columns.Add("title", typeof(string));
            Dt.Columns.Add("ukagai", typeof(string));
        }

        public void PrintRowsDataAdd(ClsKaitoBunsyo data)
        {
            DataRow wkRow = Dt.NewRow();
            wkRow["bango"] = data._Bango;
            // DateTime.MinValue（日付なし）は DBNull のまま（空欄で印刷）
            if (data._Hsyymmdd != DateTime.MinValue)
            {
                wkRow["hsyymmdd"] = data._Hsyymmdd;
            }
            wkRow["daicd"] = data._Daicd;
            wkRow["chucd"] = data._Chucd;
            wkRow["shocd"] = data._Shocd;
            wkRow["hozon"] = data._Hozon;
            wkRow["jsn"] = data._Jsn;
            wkRow["title"] = data._Title;
            wkRow["ukagai"] = data._Ukagai;

            Dt.Rows.Add(wkRow);
        }

        public System.Data.DataTable getPrintData()
        {
            return Dt;
        }

        public void RowsClear()
        {
            Dt.Rows.Clear();
        }

        public string ReportName { get; } = "決裁伺書.rrpt";
    }
}
