/*
 * Previews a single layout. SetReport picks the same file for any reportNumber,
 * CreateGlobalScopeAdd passes the four strings of ClsKinmuJyoukyouGlobalData as globals, and
 * DataTable rows fill the report. Only the plain PrintRowsDataAdd is overridden, so the
 * GroupDataProvider path uses the base version, which casts Table to DataTable.
 */
using jp.co.systembase.json;
using jp.co.systembase.report;
using jp.co.systembase.report.data;
using jp.co.systembase.report.renderer.gdi;
using System.Data;
using System.Windows.Forms;

namespace PrjStaff2.Print
{
    public class ClsPrintKinmuJyouKyou : AbstractReport<DataTable, ClsKinmuJyoukyouGlobalData>
    {
        protected override string _reportPathName { get; set; } = @"report\教職員勤務状況報告書.rrpt";
      
        protected override ReportPages PrintRowsDataAdd(DataTable dt)
        {

            // 印刷データソースをReportに投入
            this.Report.Fill(new ReportDataSource(dt));

            // デザイン上にある印刷行を消費し印刷用データを生成する
            return this.Report.GetPages();
        }

        protected override void CreateGlobalScopeAdd(ClsKinmuJyoukyouGlobalData globalData)
        {
         
            base.Report.GlobalScope.Add("G_Name", globalData.G_Name);
            base.Report.GlobalScope.Add("G_KoucyoName", globalData.G_KoucyoName);
            base.Report.GlobalScope.Add("KinmuDay", globalData.KinmuDay);
            base.Report.GlobalScope.Add("G_Seiri", globalData.G_Seiri);
        }

        /// <summary>
        /// reportNumber is ignored and the path is reset to the fixed file on every call, so even 0
        /// or a negative number yields a nonempty path.
        /// </summary>
        protected override string SetReport(int reportNumber)
        {
            string RetString = "";

            _reportPathName = @"report\教職員勤務状況報告書.rrpt";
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
