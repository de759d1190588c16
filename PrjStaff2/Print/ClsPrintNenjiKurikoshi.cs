/*
 * Previews one of three layouts chosen by reportNumber, filled from a DataTable and given seven
 * string globals from ClsNenjikurikoshiGlobalData. SetReport assigns a path for every number, so
 * the base PrintPreview stops early only on an exception.
 */
using jp.co.systembase.json;
using jp.co.systembase.report;
using jp.co.systembase.report.data;
using jp.co.systembase.report.renderer.gdi;
using System.Data;
using System.Windows.Forms;

namespace PrjStaff2.Print
{
    class ClsPrintNenjiKurikoshi : AbstractReport<DataTable, ClsNenjikurikoshiGlobalData>
    {
        protected override string _reportPathName { get; set; } = @"report\年次休暇繰越一覧.rrpt";
        protected override ReportPages PrintRowsDataAdd(DataTable dt)
        {
            // 印刷データソースをReportに投入
            this.Report.Fill(new ReportDataSource(dt));

            // デザイン上にある印刷行を消費し印刷用データを生成する
            return this.Report.GetPages();
        }

        /// <summary>
        /// Keys copy the property names exactly, including the lowercase G_name, whereas the other
        /// reports register G_Name.
        /// </summary>
        protected override void CreateGlobalScopeAdd(ClsNenjikurikoshiGlobalData globalData)
        {
            base.Report.GlobalScope.Add("NendoStart", globalData.NendoStart);
            base.Report.GlobalScope.Add("G_name", globalData.G_name);
            base.Report.GlobalScope.Add("Gengo", globalData.Gengo);

            base.Report.GlobalScope.Add("Kessai01", globalData.Kessai01);
            base.Report.GlobalScope.Add("Kessai02", globalData.Kessai02);
            base.Report.GlobalScope.Add("Kessai03", globalData.Kessai03);
            base.Report.GlobalScope.Add("Kessai04", globalData.Kessai04);

        }

        /// <summary>
        /// Unlike the other subclasses, the default branch maps every number outside 1–3 to the
        /// same file as 1. For example, 7 gives the first layout, not the last one used.
        /// </summary>
        protected override string SetReport(int reportNumber)
        {
            string RetString = "";

            switch (reportNumber)
            {
                case 1:
                    _reportPathName = @"report\年次休暇繰越一覧.rrpt";
                    break;
                case 2:
                    _reportPathName = @"report\年次休暇繰越整理簿.rrpt";
                    break;
                case 3:
                    _reportPathName = @"report\年次休暇繰越整理簿_異動用.rrpt";
                    break;
                default:
                    _reportPathName = @"report\年次休暇繰越一覧.rrpt";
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
