/*
 * Previews ten layouts selected by reportNumber 1–10, filled from a DataTable.
 * CreateGlobalScopeAdd passes the name, the KijyunYMD date and the SyokuCDKBN int.
 * ClsSyukkinKyuukaGlobalData declares the constants 0 and 1 in its nested PrintSyokuinCodeKBN
 * class.
 */
using jp.co.systembase.json;
using jp.co.systembase.report;
using jp.co.systembase.report.data;
using jp.co.systembase.report.renderer.gdi;
using System.Data;
using System.Windows.Forms;

namespace PrjStaff2.Print
{
    class ClsPrintSyukkinKyuuka : AbstractReport<DataTable, ClsSyukkinKyuukaGlobalData>
    {
        /// <summary>
        /// There is no default layout, so _reportPathName stays null until SetReport matches a
        /// number from 1 to 10.
        /// </summary>
        protected override string _reportPathName { get; set; }
        protected override ReportPages PrintRowsDataAdd(DataTable dt)
        {

            // 印刷データソースをReportに投入
            this.Report.Fill(new ReportDataSource(dt));

            // デザイン上にある印刷行を消費し印刷用データを生成する
            return this.Report.GetPages();
        }

        protected override void CreateGlobalScopeAdd(ClsSyukkinKyuukaGlobalData globalData)
        {
            base.Report.GlobalScope.Add("G_Name", globalData.G_Name);
            base.Report.GlobalScope.Add("KijyunYMD", globalData.KijyunYMD);
            base.Report.GlobalScope.Add("SyokuCDKBN", globalData.SyokuCDKBN);
            // The same SyokuCDKBN value is added a second time, under a key that differs only in
            // letter case.
            base.Report.GlobalScope.Add("SyokuCDKbn", globalData.SyokuCDKBN);

        }

        /// <summary>
        /// Numbers outside 1–10 keep the previous _reportPathName, and on a new instance that value
        /// is still null.
        /// </summary>
        protected override string SetReport(int reportNumber)
        {
            string RetString = "";

            switch (reportNumber)
            {
                case 1:
                    _reportPathName = @"report\出勤簿表紙.rrpt";
                    break;
                case 2:
                    _reportPathName = @"report\休暇処理簿表紙.rrpt";
                    break;
                case 3:
                    _reportPathName = @"report\出勤簿（職員）.rrpt";
                    break;
                case 4:
                    _reportPathName = @"report\出勤簿（職員以外）.rrpt";
                    break;
                case 5:
                    _reportPathName = @"report\休暇処理簿（表）.rrpt";
                    break;
                case 6:
                    _reportPathName = @"report\休暇処理簿（裏）.rrpt";
                    break;
                case 7:
                    _reportPathName = @"report\インデックス（A4横）.rrpt";
                    break;
                case 8:
                    _reportPathName = @"report\インデックス（A4縦）2.rrpt";
                    break;
                case 9:
                    _reportPathName = @"report\インデックス（はがき横）.rrpt";
                    break;
                case 10:
                    _reportPathName = @"report\インデックス（はがき縦）2.rrpt";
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
