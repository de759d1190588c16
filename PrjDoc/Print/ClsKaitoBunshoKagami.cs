/*
 * Builds the one-row DataTable for the answer cover letter from a ClsKaitoBunsyo. The caller
 * defines the columns with DataTableColumnsAdd, adds the selected record with PrintRowsDataAdd,
 * and passes getPrintData and ReportName to the preview.
 */
using System;
using System.Data;
using PrjDoc.KaitoBunsyo;

namespace PrjDoc.Print
{
    /// <summary>
    /// 回答文書かがみ：来書（来書番号・来書日付）に回答する文書1件の送り状
    /// </summary>
    public class ClsKaitoBunshoKagami : ClsReportBase<ClsKaitoBunsyo>
    {
        private DataTable Dt = new DataTable();

        public void DataTableColumnsAdd()
        {
            Dt.Columns.Clear();
            // Unlike the dispatch letter, this table has no hassoho column but carries the
            // received letter's date and number.
            Dt.Columns.Add("bango", typeof(int));
            Dt.Columns.Add("hsyymmdd", typeof(DateTime));
            Dt.Columns.Add("jsn", typeof(string));
            Dt.Columns.Add("hsn", typeof(string));
            Dt.Columns.Add("rsyymmdd", typeof(DateTime));
            Dt.Columns.Add("rsbango", typeof(string));
            Dt.Columns.Add("title", typeof(string));
            Dt.Columns.Add("etc", typeof(string));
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
            wkRow["jsn"] = data._Jsn;
            wkRow["hsn"] = data._Hsn;
            // A missing received date leaves rsyymmdd as DBNull, like the send date above.
            if (data._Rsyymmdd != DateTime.MinValue)
            {
                wkRow["rsyymmdd"] = data._Rsyymmdd;
            }
            wkRow["rsbango"] = data._Rsbango;
            wkRow["title"] = data._Title;
            wkRow["etc"] = data._Etc;

            Dt.Rows.Add(wkRow);
        }

        public System.Data.DataTable getPrintData()
        {
            return Dt;
        }

        /// <summary>
        /// Only the rows go; the columns stay for the next fill.
        /// </summary>
        public void RowsClear()
        {
            Dt.Rows.Clear();
        }

        public string ReportName { get; } = "回答文書かがみ.rrpt";
    }
}
