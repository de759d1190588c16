/*
 * Lets the user pick one of six child allowance reports, the staff scope and the pay month, pay
 * date and dispatch date, then builds a report table from the caller's dataTable_Syokuin and
 * dataTable rows for Year and hands it to ClsPrintJidouteate.PrintPreview. The caller must set
 * SyokuinID, both tables and Year before the form loads, because Load and every builder read them.
 * Monthly amounts live in columns Teate1..Teate12 and are grouped into four-month pay windows by
 * Sikyu_Months. For reports 4 and 5 the chosen pay date is then written to the database and back
 * into the in-memory child rows.
 */
using jp.co.systembase.report.data;
using PrjStaff2.DB;
using PrjStaff2.Print;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace PrjStaff2.Jidouteate
{
    /// <summary>
    /// 児童手当の印刷（帳票の選択、対象職員、支給月・支給日・発送日の入力）
    /// </summary>
    public partial class FormJidouteatePrint : Form
    {
        /// <summary>
        /// 表示中の職員。null のときは全職員のみ選べる。
        /// </summary>
        public string SyokuinID { get; set; }

        /// <summary>
        /// 職員（FormJidouteate の Syokuin テーブル：年度ごとの行）
        /// </summary>
        public DataTable dataTable_Syokuin { get; set; }

        /// <summary>
        /// 児童（FormJidouteate の Jidouteate テーブル：Teate1..12、ShiharaiDay6/10/2、RinjiShiharaiDay）
        /// </summary>
        public DataTable dataTable { get; set; }

        /// <summary>
        /// 年度
        /// </summary>
        public int Year { get; set; }

        public FormJidouteatePrint()
        {
            InitializeComponent();
        }

        private void FormJidouteatePrint_Load(object sender, EventArgs e)
        {
            // With no displayed staff member, the "displayed staff" option is disabled and "all
            // staff" is forced.
            if (SyokuinID == null)
            {
                rb_Syokuin.Enabled = false;
                rb_All.Checked = true;
            }

            // 支給月：今日に近い支払月（6月・10月・2月）
            int month = DateTime.Today.Month;
            // Month 3–6 gives index 0 (6月), 7–10 gives 1 (10月), and 11, 12, 1 and 2 give 2 (2月);
            // for example, November selects 2月. The index order must match the combo items and the
            // array in Make_GlobalData.
            Cmb_SikyuTuki.SelectedIndex = (month >= 3 && month <= 6) ? 0 : (month >= 7 && month <= 10) ? 1 : 2;
            dtp_SikyuYMD.Value = DateTime.Today;
            dtp_HassoDay.Value = DateTime.Today;
            // Called directly with null arguments so the enabled inputs match the initially
            // checked report; the handler ignores its arguments.
            rb_Report_CheckedChanged(null, null);
        }

        /// <summary>
        /// 帳票に使う入力だけを有効にする
        /// </summary>
        private void rb_Report_CheckedChanged(object sender, EventArgs e)
        {
            // Pay month and pay date are editable only for reports 4 and 5, the only cases where
            // this form uses SikyuTuki and SikyuYMD itself; the dispatch date is editable only for
            // report 6.
            Cmb_SikyuTuki.Enabled = rb_Report4.Checked || rb_Report5.Checked;
            dtp_SikyuYMD.Enabled = rb_Report4.Checked || rb_Report5.Checked;
            dtp_HassoDay.Enabled = rb_Report6.Checked;
        }

        private void Cmd_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Cmd_Print_Click(object sender, EventArgs e)
        {
            int reportNumber = Get_ReportNumber();
            DataRow[] syokuin = Get_Syokuin();
            // Returns before Make_GlobalData, so an empty selection never reads the 基本情報 table.
            if (syokuin.Length == 0)
            {
                MessageBox.Show("印刷するデータがありません。", "情報", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            var print = new ClsPrintJidouteate();
            ClsJidouteateGlovalData globalData = Make_GlobalData();
            switch (reportNumber)
            {
                case 1:
                    // Only report 1 passes a GroupDataProvider.
                    print.PrintPreview(Make_Daityou(syokuin), new GroupDataProvider(), globalData, reportNumber);
                    break;
                case 2:
                    print.PrintPreview(Make_Daityou_Ura(syokuin), globalData, reportNumber);
                    break;
                case 3:
                    print.PrintPreview(Make_Keisansyo(syokuin), globalData, reportNumber);
                    break;
                case 4:
                case 5:
                    print.PrintPreview(Make_Uchiwake(syokuin, reportNumber == 4 ? ReportName.内訳書 : ReportName.内訳書_臨時, globalData.SikyuTuki), globalData, reportNumber);
                    // Runs after the preview call. Report 4 writes to "ShiharaiDay" plus the
                    // month, so SikyuTuki 10 gives ShiharaiDay10; report 5 writes to
                    // RinjiShiharaiDay.
                    Set_ShiharaiDay(syokuin, reportNumber == 4 ? "ShiharaiDay" + globalData.SikyuTuki.ToString() : "RinjiShiharaiDay", globalData.SikyuTuki, globalData.SikyuYMD);
                    break;
                case 6:
                    print.PrintPreview(Make_Tuuchi(syokuin), globalData, reportNumber);
                    break;
            }
        }

        /// <summary>
        /// ClsPrintJidouteate の帳票番号（1..6）
        /// </summary>
        private int Get_ReportNumber()
        {
            RadioButton[] buttons = { rb_Report1, rb_Report2, rb_Report3, rb_Report4, rb_Report5, rb_Report6 };
            // FindIndex gives -1 when nothing is checked, so the result is 0, which matches no
            // case in Cmd_Print_Click.
            return Array.FindIndex(buttons, b => b.Checked) + 1;
        }

        /// <summary>
        /// 年度の職員行（職順）。表示中の職員を選んだときはその職員だけ。
        /// </summary>
        private DataRow[] Get_Syokuin()
        {
            string filter = "Year = " + Year.ToString();
            if (rb_Syokuin.Checked && SyokuinID != null)
            {
                // Doubling single quotes keeps an ID that contains an apostrophe inside the string
                // literal of the Select expression.
                filter += " And SyokuinID = '" + SyokuinID.Replace("'", "''") + "'";
            }
            // SyokuinID is the last sort key, so staff with equal SyokuID and SortID still come
            // out in a fixed order.
            return dataTable_Syokuin.Select(filter, "SyokuID ASC, SortID ASC, SyokuinID ASC");
        }

        /// <summary>
        /// 職員の児童（生年月日順）
        /// </summary>
        private DataRow[] Get_Children(DataRow syokuin)
        {
            return dataTable.Select("Year = " + Year.ToString() + " And SyokuinID = '" + syokuin["SyokuinID"].ToString().Replace("'", "''") + "'", "Birthday ASC");
        }

        /// <summary>
        /// 支給月の4か月分に支給のある児童（支給内訳書に載る児童）
        /// </summary>
        private DataRow[] Get_Sikyu_Children(DataRow syokuin, int[] months)
        {
            // A child is kept when its window total is above 0. Blank or non-numeric cells count
            // as 0, so a child whose Teate6..Teate9 are all empty is dropped for 10月.
            return Get_Children(syokuin).Where(c => months.Sum(m => Get_Int(c["Teate" + m.ToString()])) > 0).ToArray();
        }

        /// <summary>
        /// 支給内訳書の支給日を、印刷した児童の支払日（column）として児童手当テーブルと画面の表に書く。
        /// 未登録の編集の無い行は変更の無い行のままにする。
        /// </summary>
        private void Set_ShiharaiDay(DataRow[] syokuin, string column, int sikyuTuki, DateTime sikyuYMD)
        {
            // Repeats the child selection of Make_Uchiwake, so only the children shown on the
            // report get the date.
            DataRow[] children = syokuin.SelectMany(row => Get_Sikyu_Children(row, Sikyu_Months(sikyuTuki))).ToArray();
            // The database is updated before the in-memory rows are touched.
            ClsJidouteateDB.Update_ShiharaiDay(column, sikyuYMD, children);
            foreach (DataRow child in children)
            {
                bool unchanged = child.RowState == DataRowState.Unchanged;
                child[column] = sikyuYMD;
                // A row that was Unchanged is accepted again so it stays Unchanged, because the
                // database already holds the value; rows with pending edits keep their Added or
                // Modified state.
                if (unchanged) child.AcceptChanges();
            }
        }

        private static int Get_Int(object value)
        {
            // Null, DBNull (whose text is empty) and text such as "1,000" or "12.5" fail
            // int.TryParse and give 0.
            return int.TryParse(value?.ToString(), out int i) ? i : 0;
        }

        private static object Get_Date(object value)
        {
            // Returns object so the report cell receives either a boxed DateTime or DBNull.Value
            // instead of throwing on bad text.
            return DateTime.TryParse(value?.ToString(), out DateTime d) ? (object)d : DBNull.Value;
        }

        private static int Year_Total(DataRow child)
        {
            int total = 0;
            for (int month = 1; month <= 12; month++)
            {
                total += Get_Int(child["Teate" + month.ToString()]);
            }
            return total;
        }

        /// <summary>
        /// 支給月ごとの対象月（6月：2～5月、10月：6～9月、2月：10～1月）
        /// </summary>
        private static int[] Sikyu_Months(int sikyuTuki)
        {
            switch (sikyuTuki)
            {
                case 6: return new[] { 2, 3, 4, 5 };
                case 10: return new[] { 6, 7, 8, 9 };
                // Any value other than 6 or 10 falls here. The 2月 window ends with month 1, so
                // January counts with the preceding October to December.
                default: return new[] { 10, 11, 12, 1 };
            }
        }

        private ClsJidouteateGlovalData Make_GlobalData()
        {
            // The fiscal year runs from April 1 of Year to March 31 of Year + 1. Math.Max maps a
            // SelectedIndex of -1 to index 0, which is 6.
            var globalData = new ClsJidouteateGlovalData
            {
                NendoStart = new DateTime(Year, 4, 1),
                NendoEnd = new DateTime(Year + 1, 3, 31),
                SikyuTuki = new[] { 6, 10, 2 }[Math.Max(Cmb_SikyuTuki.SelectedIndex, 0)],
                SikyuYMD = dtp_SikyuYMD.Value.Date,
                G_HassoDay = dtp_HassoDay.Value.Date,
                G_Name = ClsGlobalVar._schoolName,
            };
            // Only the first row is read. When it exists, its school name replaces the
            // ClsGlobalVar default.
            DataTable kihon = ClsDB.SelectDB(DBName.基本情報, "ID");
            if (kihon.Rows.Count > 0)
            {
                DataRow row = kihon.Rows[0];
                globalData.G_GakkoNo = Get_Int(row["SchoolNo"]);
                globalData.G_Name = row["SchoolName"].ToString();
                globalData.G_KoucyoName = row["KoutyouName"].ToString();
            }
            return globalData;
        }

        /// <summary>
        /// 受給者台帳（表）：職員の列に児童の列（受給台帳表_児童）を加え、児童ごとに1行（児童のない職員は1行）
        /// </summary>
        private DataTable Make_Daityou(DataRow[] syokuin)
        {
            DataTable dt = ClsJidouteatePrint.Get_Report_Tablelayout(ReportName.受給台帳表_職員);
            // Child layout columns are merged into the staff layout. Names already present are
            // skipped, so a shared column keeps the staff layout's type.
            foreach (DataColumn column in ClsJidouteatePrint.Get_Report_Tablelayout(ReportName.受給台帳表_児童).Columns)
            {
                if (!dt.Columns.Contains(column.ColumnName))
                {
                    dt.Columns.Add(column.ColumnName, column.DataType);
                }
            }
            foreach (DataRow row in syokuin)
            {
                DataRow[] children = Get_Children(row);
                // DefaultIfEmpty yields a single null for staff without children, so they still
                // get one row with the child columns left empty.
                foreach (DataRow child in children.DefaultIfEmpty())
                {
                    DataRow dr = dt.NewRow();
                    dr["SyokuinNo"] = row["SyokuinID"];
                    dr["SyokuinName"] = row["SyokuinName"];
                    dr["SyokuinKana"] = row["SyokuinKana"];
                    dr["BirthdayYMDCast"] = Get_Date(row["Birthday"]);
                    dr["PostCD"] = row["PostNo"];
                    dr["Address"] = row["Address"];
                    dr["Tel"] = row["Tel"];
                    if (child != null)
                    {
                        dr["Jido_Name"] = child["Name"];
                        dr["Zokugara"] = child["Zokugara"];
                        dr["Jido_BirthdayCast"] = Get_Date(child["Birthday"]);
                        dr["Jido_Pcount"] = child["ChildCount"];
                    }
                    dt.Rows.Add(dr);
                }
            }
            return dt;
        }

        /// <summary>
        /// 受給者台帳（裏）
        /// </summary>
        private DataTable Make_Daityou_Ura(DataRow[] syokuin)
        {
            DataTable dt = ClsJidouteatePrint.Get_Report_Tablelayout(ReportName.受給台帳_裏);
            foreach (DataRow row in syokuin)
            {
                // Only the staff ID is supplied, and it fills the layout's first column.
                dt.Rows.Add(row["SyokuinID"]);
            }
            return dt;
        }

        /// <summary>
        /// 児童手当計算表：児童ごとの12か月と支給月ごとの額
        /// </summary>
        private DataTable Make_Keisansyo(DataRow[] syokuin)
        {
            DataTable dt = ClsJidouteatePrint.Get_Report_Tablelayout(ReportName.計算書);
            // int.Parse throws if ToWarekiYearString returns text that is not a whole number.
            int nendoWa = int.Parse(new DateTime(Year, 12, 31).ToWarekiYearString());
            int jidosuSum = 0;
            foreach (DataRow row in syokuin)
            {
                DataRow[] children = Get_Children(row);
                // Every child gets a row, but Ninsu counts only children with a nonzero yearly
                // total.
                int ninsu = children.Count(c => Year_Total(c) > 0);
                jidosuSum += ninsu;
                foreach (DataRow child in children)
                {
                    DataRow dr = dt.NewRow();
                    dr["NendoWa"] = nendoWa;
                    dr["Nendo"] = Year;
                    dr["SyokuinNo"] = row["SyokuinID"];
                    dr["SyokuinName"] = row["SyokuinName"];
                    dr["SyokunenKubun"] = Get_Int(row["SyokuID"]);
                    dr["No"] = child["ChildCount"].ToString();
                    dr["HifuyousyaName"] = child["Name"];
                    dr["Birthday"] = Get_Date(child["Birthday"]);
                    dr["BirthdayCast"] = Get_Date(child["Birthday"]);
                    dr["ZokugaraCD"] = child["ZokugaraID"].ToString();
                    dr["Zokugara"] = child["Zokugara"];
                    dr["Nenrei"] = child["Nenrei"];
                    dr["Etc"] = child["Zaigaku"];
                    // Matches the text "True", which is what a stored boolean true converts to.
                    dr["TokureiKyufuUM"] = row["TokureiCheck"].ToString() == bool.TrueString ? "有" : "";
                    for (int month = 1; month <= 12; month++)
                    {
                        // Column names use two digits, for example Month01 to Month12.
                        dr["Month" + month.ToString("00")] = Get_Int(child["Teate" + month.ToString()]);
                    }
                    // Each value is a window total; SikyuM06, for example, is Teate2 + Teate3 +
                    // Teate4 + Teate5.
                    dr["SikyuM06"] = Sikyu_Months(6).Sum(m => Get_Int(child["Teate" + m.ToString()]));
                    dr["SikyuM10"] = Sikyu_Months(10).Sum(m => Get_Int(child["Teate" + m.ToString()]));
                    dr["SikyuM02"] = Sikyu_Months(2).Sum(m => Get_Int(child["Teate" + m.ToString()]));
                    dr["SikyuYear"] = Year;
                    dr["Ninsu"] = ninsu;
                    dr["M06Ymd"] = Get_Date(child["ShiharaiDay6"]);
                    dr["M10Ymd"] = Get_Date(child["ShiharaiDay10"]);
                    dr["M02Ymd"] = Get_Date(child["ShiharaiDay2"]);
                    dr["SikyuSum"] = Year_Total(child);
                    dt.Rows.Add(dr);
                }
            }
            // JidosuSum is the count over all selected staff and is known only after the first
            // loop, so a second pass writes it into every row.
            foreach (DataRow dr in dt.Rows)
            {
                dr["JidosuSum"] = jidosuSum;
            }
            return dt;
        }

        /// <summary>
        /// 支給内訳書（通常・臨時）：支給月の4か月分。支給のある児童だけ。
        /// </summary>
        private DataTable Make_Uchiwake(DataRow[] syokuin, ReportName reportName, int sikyuTuki)
        {
            DataTable dt = ClsJidouteatePrint.Get_Report_Tablelayout(reportName);
            int[] months = Sikyu_Months(sikyuTuki);
            foreach (DataRow row in syokuin)
            {
                DataRow[] children = Get_Sikyu_Children(row, months);
                // The staff member's total over the printed children is repeated on each of their
                // rows.
                int sikyuSum = children.Sum(c => months.Sum(m => Get_Int(c["Teate" + m.ToString()])));
                foreach (DataRow child in children)
                {
                    DataRow dr = dt.NewRow();
                    dr["SyokuinNo"] = row["SyokuinID"];
                    dr["SyokuinName"] = row["SyokuinName"];
                    dr["HifuyousyaName"] = child["Name"];
                    dr["Etc"] = child["Zaigaku"];
                    for (int i = 0; i < months.Length; i++)
                    {
                        // Month01..Month04 follow the window order, so for 2月 Month01 is Teate10
                        // and Month04 is Teate1.
                        dr["Month" + (i + 1).ToString("00")] = Get_Int(child["Teate" + months[i].ToString()]);
                    }
                    dr["SikyuM"] = months.Sum(m => Get_Int(child["Teate" + m.ToString()]));
                    dr["BirthdayCast"] = Get_Date(child["Birthday"]);
                    dr["SikyuSum"] = sikyuSum;
                    dt.Rows.Add(dr);
                }
            }
            return dt;
        }

        /// <summary>
        /// 支払通知書（日付指定）：職員ごとの支給月別の額
        /// </summary>
        private DataTable Make_Tuuchi(DataRow[] syokuin)
        {
            DataTable dt = ClsJidouteatePrint.Get_Report_Tablelayout(ReportName.支払通知書);
            foreach (DataRow row in syokuin)
            {
                DataRow[] children = Get_Children(row);
                // One row per staff member even without children, in which case all three sums are
                // 0.
                DataRow dr = dt.NewRow();
                dr["Nendo"] = Year;
                dr["SyokuinNo"] = row["SyokuinID"];
                dr["SyokuinName"] = row["SyokuinName"];
                dr["SikyuM06"] = children.Sum(c => Sikyu_Months(6).Sum(m => Get_Int(c["Teate" + m.ToString()])));
                dr["SikyuM10"] = children.Sum(c => Sikyu_Months(10).Sum(m => Get_Int(c["Teate" + m.ToString()])));
                dr["SikyuM02"] = children.Sum(c => Sikyu_Months(2).Sum(m => Get_Int(c["Teate" + m.ToString()])));
                dt.Rows.Add(dr);
            }
            return dt;
        }
    }
}
