/*
 * Builds the one-row-per-record DataTable that the dispatch cover-letter report prints. The caller
 * calls DataTableColumnsAdd, then PrintRowsDataAdd for each record, then passes getPrintData and
 * ReportName to the preview. RowsClear empties the rows but keeps the columns for reuse.
 */
using System;
using System.Data;
using PrjDoc.KaitoBunsyo;

namespace PrjDoc.Print
{
    /// <summary>
    /// 発送文書かがみ：発送する文書1件の送り状
    /// </summary>
    public class ClsBunshoHassoKagami : ClsReportBase<ClsKaitoBunsyo>
    {
        private DataTable Dt = new DataTable();

        /// <summary>
        /// Clears and redefines the columns each time, so it sets the table's shape before a new
        /// run.
        /// </summary>
        public void DataTableColumnsAdd()
        {
            Dt.Columns.Clear();
            Dt.Columns.Add("bango", typeof(int));
            Dt.Columns.Add("hsyymmdd", typeof(DateTime));
            Dt.Columns.Add("jsn", typeof(string));
            Dt.Columns.Add("hsn", typeof(string));
            Dt.Columns.Add("title", typeof(string));
            Dt.Columns.Add("etc", typeof(string));
            Dt.Columns.Add("hassoho", typeof(string));
        }

        public void PrintRowsDataAdd(ClsKaitoBunsyo data)
        {
            // NewRow takes its columns from DataTableColumnsAdd; without them, the assignments by
            // name below throw.
            DataRow wkRow = Dt.NewRow();
            wkRow["bango"] = data._Bango;
            // DateTime.MinValue（日付なし）は DBNull のまま（空欄で印刷）
            if (data._Hsyymmdd != DateTime.MinValue)
            {
                wkRow["hsyymmdd"] = data._Hsyymmdd;
            }
            wkRow["jsn"] = data._Jsn;
            wkRow["hsn"] = data._Hsn;
            wkRow["title"] = data._Title;
            wkRow["etc"] = data._Etc;
            wkRow["hassoho"] = data._Hassoho;

            // Each call adds a row, so two calls put two letters in the data.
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

        public string ReportName { get; } = "発送文書かがみ.rrpt";
    }
}
