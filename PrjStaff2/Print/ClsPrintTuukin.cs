/*
 * Previews one of two layouts chosen by reportNumber, filled from a DataTable, with the two
 * strings of ClsTuukinGlobalData as globals. Numbers other than 1 and 2 reuse the current
 * _reportPathName, which starts at the first layout.
 */
using jp.co.systembase.json;
using jp.co.systembase.report;
using jp.co.systembase.report.data;
using jp.co.systembase.report.renderer.gdi;
using System.Data;
using System.Windows.Forms;

namespace PrjStaff2.Print
{
    public class ClsPrintTuukin : AbstractReport<DataTable, ClsTuukinGlobalData>
    {
        protected override string _reportPathName { get; set; } = @"report\通勤の事実確認簿.rrpt";
        protected override ReportPages PrintRowsDataAdd(DataTable dt)
        {

            this.Report.Fill(new ReportDataSource(dt));

            return this.Report.GetPages();
        }

        protected override void CreateGlobalScopeAdd(ClsTuukinGlobalData globalData)
        {
            base.Report.GlobalScope.Add("G_Name", globalData.G_Name);
            // The G_Nen property is registered under the key Nen, not under its property name.
            base.Report.GlobalScope.Add("Nen", globalData.G_Nen);
            
        }

        protected override string SetReport(int reportNumber)
        {
            string RetString = "";

            switch (reportNumber)
            {
                case 1:
                    _reportPathName = @"report\通勤の事実確認簿.rrpt";
                    break;

                case 2:
                    _reportPathName = @"report\通勤事実一覧表.rrpt";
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
