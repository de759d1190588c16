/*
 * Prints staff rosters and related lists from report templates. SetReport turns a report number
 * into a full template path under the application folder and keeps the chosen relative path in
 * _reportPathName, so it carries over to later calls on the same instance. CreateGlobalScopeAdd
 * puts header values into the report's global scope, and PrintRowsDataAdd fills the report with
 * the table rows and returns the pages.
 */
using jp.co.systembase.json;
using jp.co.systembase.report;
using jp.co.systembase.report.data;
using jp.co.systembase.report.renderer.gdi;
using System.Data;
using System.Windows.Forms;


namespace PrjStaff2.Print
{
    /// <summary>
    /// Staff rosters and related lists, selected by report number 1 to 8.
    /// </summary>
    public class ClsPrintSyokuinList : AbstractReport<DataTable, ClsSyokuinListGlobalData>
    {
        /// <summary>
        /// Starts as the number 1 template, so an unknown number on a new instance still gives a
        /// valid staff-number-order path.
        /// </summary>
        protected override string _reportPathName { get; set; } = @"report\職員名票（職員番号順）.rrpt";
        protected override ReportPages PrintRowsDataAdd(DataTable dt)
        {

            // Each row of dt becomes a data row for the template's detail section, and GetPages
            // lays those rows out into pages.
            this.Report.Fill(new ReportDataSource(dt));

            return this.Report.GetPages();
        }

        /// <summary>
        /// The key spellings G_name and Nen must match these templates.
        /// </summary>
        protected override void CreateGlobalScopeAdd(ClsSyokuinListGlobalData globalData)
        {
            base.Report.GlobalScope.Add("G_name", globalData.G_name);
            base.Report.GlobalScope.Add("Nen", globalData.G_Nen);
            
            base.Report.GlobalScope.Add("Jyunjyo", globalData.Jyunjyo);
        }

        /// <summary>
        /// Numbers 1 and 8 are both ordered by staff number, and 8 is the variant that shows staff
        /// numbers. Other numbers keep the previous path.
        /// </summary>
        protected override string SetReport(int reportNumber)
        {
            string RetString = "";

            // For example, SetReport(3) selects the class teacher sheet, and a following
            // SetReport(9) matches no case and returns that same sheet again.
            switch (reportNumber)
            {
                case 1:
                    _reportPathName = @"report\職員名票（職員番号順）.rrpt";
                    break;

                case 2:
                    _reportPathName = @"report\職員名票（教科順）.rrpt";
                    break;

                case 3:
                    _reportPathName = @"report\クラス担任票.rrpt";
                    break;

                case 4:
                    _reportPathName = @"report\学校要覧職員原稿（A4横）.rrpt";
                    break;

                case 5:
                    _reportPathName = @"report\職員住所録.rrpt";
                    break;

                case 6:
                    _reportPathName = @"report\職員録原稿（教育会館）.rrpt";
                    break;

                case 7:
                    _reportPathName = @"report\職員年齢等一覧.rrpt";
                    break;

                case 8:
                    _reportPathName = @"report\職員名票（職員番号順）職番有.rrpt";
                    break;


            }
            // The relative path is joined to the folder the executable started from, so the
            // templates must sit in a report folder beside it.
            RetString = System.IO.Path.Combine(Application.StartupPath, _reportPathName);
            // ファイルの存在チェック
            if (!System.IO.File.Exists(RetString))
            {
                // A missing file only shows a stop dialog, and the path is returned anyway for the
                // caller to use.
                System.Windows.Forms.MessageBox.Show("印刷ファイルがみつかりません。", "エラー"
                  , System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
            }
            return RetString;
        }
    }
}
