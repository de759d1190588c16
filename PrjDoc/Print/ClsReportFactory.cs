/*
 * Picks and runs report objects. PrintPreview loads a JSON report design from the "report" folder
 * beside the executable, fills it from a DataTable and shows the pages in a modal preview. If the
 * design file is missing, it shows an error and returns without printing. The three Create methods
 * each map a report name to a report object, typed by the data it takes: document lists, a reply
 * document or the classification list. A name that is not in the matching switch throws
 * ArgumentException, so the caller must use the method that matches the name.
 */
using System.IO;
using System.Windows.Forms;
using jp.co.systembase.json;
using jp.co.systembase.report;
using jp.co.systembase.report.data;
using jp.co.systembase.report.renderer.gdi;
using PrjDoc.Bunsho;
using PrjDoc.FileManagement;
using PrjDoc.KaitoBunsyo;

namespace PrjDoc.Print
{
    /// <summary>
    /// Maps a report name to the object that fills its data table. An unknown name throws
    /// ArgumentException.
    /// </summary>
    public class ClsReportFactory
    {
        /// <summary>
        /// reportフォルダの帳票デザインに印刷データを流し込んで印刷プレビューする（かがみ・決裁伺書、ファイル管理の帳票）
        /// </summary>
        public static void PrintPreview(string ReportName, System.Data.DataTable PrintData)
        {
            // ReportName is used as the file name, so it must include any extension. It resolves
            // against the executable's folder, not the current directory.
            string ReportFilePathName = Path.Combine(Application.StartupPath, "report", ReportName);
            if (!File.Exists(ReportFilePathName))
            {
                MessageBox.Show("印刷に必要な帳票デザインファイルが見つかりません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Report report = new Report(Json.Read(ReportFilePathName));
            // The design is filled before GetPages is called, so the pages are built from the rows
            // of PrintData.
            report.Fill(new ReportDataSource(PrintData));
            FmPrintPreview f = new FmPrintPreview(new Printer(report.GetPages()));
            // ShowDialog blocks until the preview window is closed.
            f.ShowDialog();
        }

        public ClsReportBase<System.Collections.Generic.List<ClsBunsho>> CreateReportInstance(string ReportName)
        {
            // The switch compares names as exact strings, so a name that differs by even one
            // character falls to default.
            switch (ReportName)
            {
                case "出張予定一覧":
                    return new ClsSyutyoYoteiReport();

                case "文書件名簿":
                    return new ClsBunshoKenmeiIchiran();

                case "回答期限一覧":
                    return new ClsKaitokigenIchiran();

                case "配布先別文書一覧":
                    return new ClsHaihusakiBetsuIchiran();
                
                case "受付文書一覧":
                    return new ClsUketsukeBunshoIchiran();

                default:
                    throw new System.ArgumentException();
            }
        }

        public ClsReportBase<ClsKaitoBunsyo> CreateKagamiReportInstance(string ReportName)
        {
            
            switch (ReportName)
            {
                case "回答文書かがみ":
                    return new ClsKaitoBunshoKagami();

                case "発送文書かがみ":
                    return new ClsBunshoHassoKagami();

                // Both approval request names share one report class.
                case "回答文書決済伺書":
                case "発送文書決済伺書":
                    return new ClsKaitoBunshoKessaiUkagai();

                default:
                    throw new System.ArgumentException();
            }
        }

        /// <summary>
        /// File-management reports take the classification list rather than document rows.
        /// </summary>
        public ClsReportBase<ClsBunruiList> CreateFileReportInstance(string ReportName)
        {
            
            switch (ReportName)
            {
                
                case "基準表":
                    return new ClsKijyunhyo();

                case "表紙":
                    return new ClsLabel();

                case "背ラベル":
                    return new ClsSeLabel();

                default:
                    throw new System.ArgumentException();
            }
        }
    }
}
