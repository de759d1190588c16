/*
 * Builds the DataTable for the list of documents by distribution destination. PrintRowsDataAdd
 * sorts the given ClsBunsho list by _Haifusaki and writes one row per document with six printed
 * fields. Columns must be defined first with DataTableColumnsAdd; getPrintData and ReportName then
 * go to the preview.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using PrjDoc.Bunsho;

namespace PrjDoc.Print
{
    /// <summary>
    /// 配布先別文書一覧：配布先ごとにまとめた文書の一覧（配布先順、同じ配布先の中は一覧の順）
    /// </summary>
    public class ClsHaihusakiBetsuIchiran : ClsReportBase<List<ClsBunsho>>
    {
        private DataTable Dt = new DataTable();

        public void DataTableColumnsAdd()
        {
            Dt.Columns.Clear();
            Dt.Columns.Add("haifusaki", typeof(string));
            Dt.Columns.Add("haifuyymmdd", typeof(DateTime));
            Dt.Columns.Add("bango", typeof(int));
            Dt.Columns.Add("title", typeof(string));
            Dt.Columns.Add("sjyymmdd", typeof(DateTime));
            Dt.Columns.Add("hsn", typeof(string));
        }

        public void PrintRowsDataAdd(List<ClsBunsho> dat)
        {
            // Ordinal comparison orders by UTF-16 code units, not by reading, so an empty
            // destination comes first; OrderBy is stable, so ties keep the input order.
            foreach (ClsBunsho wkdata in dat.OrderBy(n => n._Haifusaki, StringComparer.Ordinal))
            {
                DataRow wkRow = Dt.NewRow();
                wkRow["haifusaki"] = wkdata._Haifusaki;
                // DateTime.MinValue（日付なし）は DBNull のまま（空欄で印刷）
                if (wkdata._Haifuyymmdd != DateTime.MinValue)
                {
                    wkRow["haifuyymmdd"] = wkdata._Haifuyymmdd;
                }
                wkRow["bango"] = wkdata._Bango;
                wkRow["title"] = wkdata._Title;
                // The sjyymmdd date is handled the same way as the distribution date above.
                if (wkdata._Sjyymmdd != DateTime.MinValue)
                {
                    wkRow["sjyymmdd"] = wkdata._Sjyymmdd;
                }
                wkRow["hsn"] = wkdata._Hsn;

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

        public string ReportName { get; } = "配布先別文書一覧.rrpt";
    }
}
