/*
 * Fills a typed DataTable of documents from ClsBunsho records for the report named by ReportName.
 * If copying a record fails, it logs the document number involved and rethrows. Columns must be
 * added before rows, rows accumulate until RowsClear, and getPrintData returns the live table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using PrjDoc.Bunsho;
using QsJbaLibCs.Log;

namespace PrjDoc.Print
{
    public class ClsUketsukeBunshoIchiran : ClsReportBase<List<ClsBunsho>>
    {
        private DataTable Dt = new DataTable();
        private ClsLog cLog = new ClsLog();

        /// <summary>
        /// Log output is initialised with the application's base directory.
        /// </summary>
        public ClsUketsukeBunshoIchiran()
        {
            //ログ作成            
            cLog.Init(System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase);
        }

        public void DataTableColumnsAdd()
        {
            Dt.Columns.Clear();
            // bango needs a value convertible to int and sjyymmdd one convertible to DateTime; the
            // other columns are strings.
            Dt.Columns.Add("bango", typeof(int));
            Dt.Columns.Add("title", typeof(string));
            Dt.Columns.Add("sjyymmdd", typeof(DateTime));
            Dt.Columns.Add("hsn", typeof(string));
            Dt.Columns.Add("jsn", typeof(string));
            Dt.Columns.Add("daicd", typeof(string));
            Dt.Columns.Add("chucd", typeof(string));
            Dt.Columns.Add("shocd", typeof(string));
            Dt.Columns.Add("haifusaki", typeof(string));
        }

        public void PrintRowsDataAdd(List<ClsBunsho> dat)
        {
            // Updated right after each bango assignment, so the log names the document being
            // copied. If the bango assignment itself fails, it still holds the previous document's
            // number, or 0 for the first record.
            int Bango = 0; //ログ用

            try
            {
                foreach (ClsBunsho wkdata in dat)
                {
                    DataRow wkRow = Dt.NewRow();
                    wkRow["bango"] = wkdata._Bango;
                    Bango = wkdata._Bango;
                    wkRow["title"] = wkdata._Title;
                    // DateTime.MinValue is treated as no date, so the cell stays DBNull.
                    if (wkdata._Sjyymmdd != DateTime.MinValue)
                    {
                        wkRow["sjyymmdd"] = wkdata._Sjyymmdd;
                    }
                    wkRow["hsn"] = wkdata._Hsn;
                    wkRow["jsn"] = wkdata._Jsn;
                    wkRow["daicd"] = wkdata._Daicd;
                    wkRow["chucd"] = wkdata._Chucd;
                    wkRow["shocd"] = wkdata._Shocd;
                    wkRow["haifusaki"] = wkdata._Haifusaki;

                    Dt.Rows.Add(wkRow);
                }
            }
            catch (Exception ex)
            {
                // Rows added before the failure remain in Dt.
                cLog.LogOut("文書番号：" + Bango + "でエラーが発生しました。\n" + ex.Message);
                // A bare throw passes the original exception on with its stack trace intact.
                throw;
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

        public string ReportName { get; } = "受付文書一覧.rrpt";
    }
}
