/*
 * Turns a list of ClsBunsho records into the rows of the reply-deadline list table, one row per
 * record. DataTableColumnsAdd must define the columns before PrintRowsDataAdd runs. Rows
 * accumulate across calls until RowsClear, and getPrintData returns the live table for the report
 * file named by ReportName.
 */
using System;
using System.Collections.Generic;
using System.Data;
using PrjDoc.Bunsho;

namespace PrjDoc.Print
{
    /// <summary>
    /// 回答期限一覧：文書1件につき1行。期間 (startymd, endymd) は印刷画面が設定する。
    /// </summary>
    public class ClsKaitokigenIchiran : ClsReportBase<List<ClsBunsho>>
    {
        private DataTable Dt = new DataTable();

        public void DataTableColumnsAdd()
        {
            Dt.Columns.Clear();
            Dt.Columns.Add("ansyymmdd", typeof(DateTime));
            Dt.Columns.Add("bango", typeof(int));
            Dt.Columns.Add("title", typeof(string));
            Dt.Columns.Add("sjyymmdd", typeof(DateTime));
            Dt.Columns.Add("hsn", typeof(string));
            Dt.Columns.Add("jsn", typeof(string));
            Dt.Columns.Add("haifusaki", typeof(string));
        }

        public void PrintRowsDataAdd(List<ClsBunsho> dat)
        {
            // An empty list adds no rows, and a null list throws as soon as the foreach starts.
            foreach (ClsBunsho wkdata in dat)
            {
                DataRow wkRow = Dt.NewRow();
                // DateTime.MinValue（日付なし）は DBNull のまま（空欄で印刷）
                if (wkdata._Ansyymmdd != DateTime.MinValue)
                {
                    wkRow["ansyymmdd"] = wkdata._Ansyymmdd;
                }
                wkRow["bango"] = wkdata._Bango;
                wkRow["title"] = wkdata._Title;
                // Same rule as the reply deadline: an unset receipt date stays DBNull. A record
                // that has only a reply deadline therefore prints with this cell blank.
                if (wkdata._Sjyymmdd != DateTime.MinValue)
                {
                    wkRow["sjyymmdd"] = wkdata._Sjyymmdd;
                }
                wkRow["hsn"] = wkdata._Hsn;
                wkRow["jsn"] = wkdata._Jsn;
                wkRow["haifusaki"] = wkdata._Haifusaki;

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

        public string ReportName { get; } = "回答期限一覧.rrpt";
    }
}
