/*
 * Base for every printable report here: PrintPreview gets a layout path from SetReport, builds a
 * Report from that JSON file, lets the subclass register global values, fills the report with row
 * data and shows the resulting pages in a modal preview. Table holds the rows and Global the
 * values a subclass reads. The Report property is set at the start of PrintPreview, and the hook
 * methods work on it, so they run only after it exists. Any exception from these steps is caught
 * and shown in a dialog rather than passed to the caller.
 */
using jp.co.systembase.json;
using jp.co.systembase.report;
using jp.co.systembase.report.data;
using jp.co.systembase.report.renderer.gdi;
using System;
using System.Data;
using System.Windows.Forms;

namespace PrjStaff2.Print
{
    /// <summary>
    /// レポート抽象クラス
    /// </summary>
    public abstract class AbstractReport<Table, Global>
    {

        /// <summary>
        /// Report for the current preview, replaced on each PrintPreview call and read by
        /// CreateGlobalScopeAdd and PrintRowsDataAdd.
        /// </summary>
        protected Report Report { get; set; }

        /// <summary>
        /// スキップ変数
        /// </summary>
        public virtual int _skip { get; set; } = 0;



        /// <summary>
        /// Layout path relative to Application.StartupPath; subclasses give it a default and may
        /// reassign it inside SetReport.
        /// </summary>
        protected virtual string _reportPathName { get; set; }



        /// <summary>
        /// プレビュー表示
        /// </summary>
        public virtual void PrintPreview(Table dt, Global globalData, int reportNumber = 1)
        {

            try
            {
                // レポート設定
                string retpath = SetReport(reportNumber);

                // An empty path means SetReport mapped no layout for reportNumber and has already
                // shown its message, so the preview is skipped.
                if (retpath == "") return;

                Report = new Report(
                    Json.Read(retpath));

                // Runs after Report is created because the overrides add entries to
                // Report.GlobalScope.
                CreateGlobalScopeAdd(globalData);

                ReportPages pages = PrintRowsDataAdd(dt);

                PreviewShow(pages);


            }
            catch (Exception ex)
            {
                // Any exception raised by the steps above ends here, so no preview is shown and
                // the message is displayed with a stop icon.
                MessageBox.Show(
                    " 印刷中にエラーが発生しました。 " + ex.Message,
                    "印刷エラー",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// プレビュー表示
        /// </summary>
        public virtual void PrintPreview(Table dt, GroupDataProvider dataProvider, Global globalData, int reportNumber = 1)
        {

            try
            {
                // レポート設定
                string retpath = SetReport(reportNumber);

                if (retpath == "") return;

                Report = new Report(
                    Json.Read(retpath));

                CreateGlobalScopeAdd(globalData);

                // Same order as the first overload; dataProvider is passed on to Report.Fill
                // together with the rows.
                ReportPages pages = PrintRowsDataAdd(dt, dataProvider);

                PreviewShow(pages);


            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    " 印刷中にエラーが発生しました。 " + ex.Message,
                    "印刷エラー",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Stop);
            }
        }



        /// <summary>
        /// Only reportNumber 1 maps to StartupPath joined with _reportPathName. Any other number
        /// leaves the path empty, which File.Exists rejects, so the message appears and "" makes
        /// PrintPreview stop. For example, 2 returns "". A nonempty path to a missing file also
        /// shows the message but is still returned.
        /// </summary>
        protected virtual string SetReport(int reportNumber)
        {
            string RetString = "";
            if (reportNumber == 1)
            {
                RetString =System.IO.Path.Combine(Application.StartupPath,  _reportPathName); 
            }


            // ファイルの存在チェック
            if (!System.IO.File.Exists(RetString))
            {
                System.Windows.Forms.MessageBox.Show("印刷ファイルがみつかりません。", "エラー"
                    , System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
            }
            return RetString;
        }
        protected virtual void CreateGlobalScopeAdd(Global globalData)
        {
        }

        /// <summary>
        /// The as cast gives null when Table is not a DataTable. Fill loads the rows, then GetPages
        /// produces the pages passed to PreviewShow.
        /// </summary>
        protected virtual ReportPages PrintRowsDataAdd(Table dt)
        {
            
            this.Report.Fill(new ReportDataSource(dt as DataTable));

            return this.Report.GetPages();
        }
        protected virtual ReportPages PrintRowsDataAdd(Table dt, GroupDataProvider dataProvider)
        {
            
            this.Report.Fill(new ReportDataSource(dt as DataTable), dataProvider);
            return this.Report.GetPages();
        }

        /// <summary>
        /// Wraps the pages in a Printer and opens the preview form. ShowDialog is modal, so
        /// PrintPreview returns only after the form is closed.
        /// </summary>
        protected virtual void PreviewShow(ReportPages pages)
        {
            //--- プリンタ作成 ---
            Printer printer = new Printer(pages);

            //--- プレビュー画面作成 ---
            FmPrintPreview m_fmPrintPreview = new FmPrintPreview(printer);
            m_fmPrintPreview.StartUpZoomFit = true;

            //--- 印刷プレビューを表示 ---
            m_fmPrintPreview.ShowDialog();


        }

    }

}
