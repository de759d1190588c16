/*
 * Builds the dependant-ledger printout from the in-memory data set the caller assigns, so unsaved
 * edits are printed too. The print button picks report 1 (dependant list) or 2 (dependant age
 * list) from the radio button, fills a title holder with the school name, and hands the table from
 * Make_Print_Data to ClsPrintHuyou for preview. Make_Print_Data expands each staff row, taken in
 * display order, into its live child rows. It then re-sorts the rows for the age list, numbers
 * them, and blanks repeated staff columns only on the dependant list.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using PrjStaff2.DB;
using PrjStaff2.Print;

namespace PrjStaff2.Huyou
{
    /// <summary>
    /// 扶養台帳印刷　扶養者一覧・扶養者年齢一覧を選んでプレビューする
    /// </summary>
    public partial class FormHuyou_Print : Form
    {
        /// <summary>
        /// 扶養台帳登録修正のデータセット（テーブル Syokuin・Huyou、リレーション SyokuinANDHuyou）
        /// 表示前に設定する。未登録の編集も印刷される。
        /// </summary>
        public DataSet dataSet { private get; set; }

        public FormHuyou_Print()
        {
            InitializeComponent();
        }

        private void FormHuyou_Print_Load(object sender, EventArgs e)
        {
            // Pinning both minimum and maximum to the designed size stops the window being
            // resized.
            this.MinimumSize = this.Size;
            this.MaximumSize = this.Size;
            ClsFormCommon.Make_Shadows(this);
        }

        private void Cmd_Print_Click(object sender, EventArgs e)
        {
            // 1:扶養者一覧 2:扶養者年齢一覧
            int reportNumber = rb_Nenrei.Checked ? 2 : 1;

            ClsTuukinGlobalData GD = new ClsTuukinGlobalData()
            {
                G_Name = ClsGlobalVar._schoolName
            };
            ClsPrintHuyou CP = new ClsPrintHuyou();

            CP.PrintPreview(Make_Print_Data(reportNumber), GD, reportNumber);
        }

        private void Cmd_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 印刷用データテーブルを作成する
        /// 扶養者一覧は職員順（職・職員番号）に扶養者を誕生日順で並べ、職員番号・職員名は職員の最初の行だけに出す。
        /// 扶養者年齢一覧は年齢の低い順に並べる。
        /// </summary>
        internal DataTable Make_Print_Data(int reportNumber)
        {
            DataTable Report = new DataTable("HuyouPrint");
            // The rows below write columns such as No, SyokuinNo and BirthdayYMDCast, so they must
            // exist in Report after this call.
            FormHuyou.Make_Print_Table(Report);

            // The relationship table is read once per print and searched for each child in
            // Get_Zokugara.
            DataTable zokugara = ClsDB.SelectDB(DBName.続柄, null);
            DataRelation relation = this.dataSet.Relations["SyokuinANDHuyou"];

            // Staff are taken in job, sort key, then staff number order, which is the order the
            // dependant list keeps.
            foreach (DataRow staff in this.dataSet.Tables["Syokuin"].Select("", "SyokuID ASC, SortID ASC, SyokuinID ASC"))
            {
                // Deleted rows are skipped because reading their fields throws. Children with a
                // blank or unparsable birthday sort last through DateTime.MaxValue.
                foreach (DataRow child in staff.GetChildRows(relation)
                    .Where(r => r.RowState != DataRowState.Deleted)
                    .OrderBy(r => Get_Date(r["Birthday"]) ?? DateTime.MaxValue))
                {
                    DataRow newRow = Report.NewRow();
                    DateTime? birthday = Get_Date(child["Birthday"]);

                    newRow["SyokuID"] = staff["SyokuID"];
                    newRow["SyokuinID"] = staff["SyokuinID"];
                    newRow["Birthday"] = birthday.HasValue ? (object)birthday.Value : DBNull.Value;
                    // SyokuinNo is a separate copy of the staff number, so it can be blanked on
                    // repeat rows while SyokuinID stays for sorting and comparison.
                    newRow["SyokuinNo"] = staff["SyokuinID"];
                    newRow["SyokuinName"] = staff["SyokuinName"];
                    newRow["HifuyousyaName"] = child["Name"];
                    newRow["BirthdayYMDCast"] = birthday.HasValue ? birthday.Value.ToWarekiDateString_Kanji() : "";
                    newRow["Nenrei"] = child["Nenrei"];
                    newRow["Zokugara"] = Get_Zokugara(zokugara, child["ZokugaraID"]);
                    Report.Rows.Add(newRow);
                }
            }

            DataRow[] rows;
            if (reportNumber == 2)
            {
                // Latest birthday first puts the youngest first; children born on the same day
                // fall back to staff order.
                rows = Report.Select("", "Birthday DESC, SyokuID ASC, SyokuinID ASC");
            }
            else
            {
                // No sort is given here; the dependant list relies on the staff-then-birthday
                // order in which rows were added above.
                rows = Report.Select();
            }

            // Clone copies the columns but not the rows, so the rows are re-added in the chosen
            // order and numbered 1, 2, 3 and so on.
            DataTable Sorted = Report.Clone();
            int Count_No = 1;
            // beforeID starts null, so the first row never matches and always shows its staff
            // columns.
            string beforeID = null;

            foreach (DataRow row in rows)
            {
                DataRow newRow = Sorted.Rows.Add(row.ItemArray);
                newRow["No"] = Count_No++;

                // 扶養者一覧　同じ職員の2行目以降は職員番号・職員名を空欄にする
                if (reportNumber != 2 && row["SyokuinID"].ToString() == beforeID)
                {
                    newRow["SyokuinNo"] = DBNull.Value;
                    newRow["SyokuinName"] = DBNull.Value;
                }
                beforeID = row["SyokuinID"].ToString();
            }

            return Sorted;
        }

        private static DateTime? Get_Date(object value)
        {
            DateTime date;
            // DBNull turns into an empty string, which fails to parse, so a blank birthday gives
            // null instead of an exception.
            return DateTime.TryParse(value.ToString(), out date) ? (DateTime?)date : null;
        }

        /// <summary>
        /// 続柄IDから続柄名を返す
        /// </summary>
        private static string Get_Zokugara(DataTable zokugara, object id)
        {
            // A missing ID gives an empty name without querying the table.
            if (id == null || id == DBNull.Value) { return ""; }

            // The first column is matched as the ID and the second returned as the name. The ID
            // goes in unquoted, so it is compared as a number, and no match gives an empty string.
            DataRow[] rs = zokugara.Select(zokugara.Columns[0].ColumnName + " = " + id.ToString());
            return rs.Length == 0 ? "" : rs[0][1].ToString();
        }
    }
}
