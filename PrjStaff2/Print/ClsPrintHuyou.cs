/*
 * Previews one of the two layouts listed in SetReport, filled from a DataTable. It uses
 * ClsTuukinGlobalData as its Global type, but the override registers no global values.
 */
using jp.co.systembase.json;
using jp.co.systembase.report;
using jp.co.systembase.report.data;
using jp.co.systembase.report.renderer.gdi;
using System.Data;
using System.Windows.Forms;

namespace PrjStaff2.Print
{
    public class ClsPrintHuyou : AbstractReport<DataTable, ClsTuukinGlobalData>
    {
        protected override string _reportPathName { get; set; } = @"report\扶養者一覧.rrpt";
        protected override ReportPages PrintRowsDataAdd(DataTable dt)
        {

            this.Report.Fill(new ReportDataSource(dt));

            return this.Report.GetPages();
        }

        protected override void CreateGlobalScopeAdd(ClsTuukinGlobalData globalData)
        {
        }

        /// <summary>
        /// Numbers other than 1 and 2 leave _reportPathName unchanged, so the default or the last
        /// chosen layout is used. The result is never empty, so PrintPreview stops early only on an
        /// exception.
        /// </summary>
        protected override string SetReport(int reportNumber)
        {
            string RetString = "";

            switch (reportNumber)
            {
                case 1:
                    _reportPathName = @"report\扶養者一覧.rrpt";
                    break;

                case 2:
                    _reportPathName = @"report\扶養者年齢一覧.rrpt";
                    break;

            }
            RetString = System.IO.Path.Combine(Application.StartupPath, _reportPathName);
            // ファイルの存在チェック
            if (!System.IO.File.Exists(RetString))
            {
                System.Windows.Forms.MessageBox.Show("印刷ファイルがみつかりません。", "エラー"
                  , System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
            }
            return RetString;
        }
    }
}
