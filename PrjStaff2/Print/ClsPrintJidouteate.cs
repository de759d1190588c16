/*
 * Previews the six layouts listed in SetReport. CreateGlobalScopeAdd copies every field of
 * ClsJidouteateGlovalData into the report's global scope. The PrintRowsDataAdd overrides then fill
 * the rows, one with and one without a GroupDataProvider, and produce the pages. The base
 * PrintPreview calls these steps in that order.
 */
using jp.co.systembase.json;
using jp.co.systembase.report;
using jp.co.systembase.report.data;
using jp.co.systembase.report.renderer.gdi;
using System.Data;
using System.Windows.Forms;

namespace PrjStaff2.Print
{
    class ClsPrintJidouteate : AbstractReport<DataTable, ClsJidouteateGlovalData>
    {
        protected override string _reportPathName { get; set; } = @"report\受給者台帳（表）.rrpt";
        protected override ReportPages PrintRowsDataAdd(DataTable dt)
        {

            // 印刷データソースをReportに投入
            this.Report.Fill(new ReportDataSource(dt));

            // デザイン上にある印刷行を消費し印刷用データを生成する
            return this.Report.GetPages();
        }
        /// <summary>
        /// Reached through the PrintPreview overload that takes a GroupDataProvider. The DataTable
        /// is passed on directly, without the base class's cast.
        /// </summary>
        protected override ReportPages PrintRowsDataAdd(DataTable dt, GroupDataProvider dataProvider)
        {

            // 印刷データソースをReportに投入
            this.Report.Fill(new ReportDataSource(dt), dataProvider);

            // デザイン上にある印刷行を消費し印刷用データを生成する
            return this.Report.GetPages();
        }

        /// <summary>
        /// All eight fields are added, including the DateTime and int values, each under a key
        /// equal to its property name.
        /// </summary>
        protected override void CreateGlobalScopeAdd(ClsJidouteateGlovalData globalData)
        {
            base.Report.GlobalScope.Add("G_GakkoNo", globalData.G_GakkoNo);
            base.Report.GlobalScope.Add("G_Name", globalData.G_Name);
            base.Report.GlobalScope.Add("G_KoucyoName", globalData.G_KoucyoName);
            base.Report.GlobalScope.Add("G_HassoDay", globalData.G_HassoDay);
            base.Report.GlobalScope.Add("NendoStart", globalData.NendoStart);
            base.Report.GlobalScope.Add("NendoEnd", globalData.NendoEnd);
            base.Report.GlobalScope.Add("SikyuTuki", globalData.SikyuTuki);
            base.Report.GlobalScope.Add("SikyuYMD", globalData.SikyuYMD);
        }

        /// <summary>
        /// Case 1 repeats the default. Any number outside 1–6 keeps the current _reportPathName, so
        /// calling with 3 and then with 9 reuses the layout chosen for 3.
        /// </summary>
        protected override string SetReport(int reportNumber)
        {
            string RetString = "";

            switch (reportNumber)
            {
                case 1:
                    _reportPathName = @"report\受給者台帳（表）.rrpt";
                    break;
                case 2 :
                    _reportPathName = @"report\受給者台帳（裏）.rrpt";
                    break;
                case 3:
                    _reportPathName = @"report\児童手当計算表.rrpt";
                    break;
                case 4:
                    _reportPathName = @"report\児童手当支給内訳書.rrpt";
                    break;
                case 5:
                    _reportPathName = @"report\児童手当支給内訳書_臨時支払い.rrpt";
                    break;
                case 6:
                    _reportPathName = @"report\支払通知書（日付指定）.rrpt";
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
