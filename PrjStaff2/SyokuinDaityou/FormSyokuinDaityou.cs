/*
 * Runs the staff-register editing screen. One DataTable read from the database feeds a single
 * BindingSource, and that source is shared by the search list, the bound fields on the card tab
 * and the editable all-columns grid. Every edit passes through the table's ColumnChanging handler
 * (blank becomes DBNull, text is trimmed) and then ColumnChanged. ColumnChanged validates the row,
 * parses era dates into stored dates with ages and year counts, looks up master names, regenerates
 * kana and fills the address from the postal code. An ErrorProvider mirrors row errors onto the
 * controls. Changes stay pending in the table until Enter or F5 sends GetChanges to the database;
 * Cancel rejects them, and CSV import merges rows with both change handlers detached.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using Microsoft.VisualBasic;

using PrjStaff2.Debug;

namespace PrjStaff2.SyokuinDaityou
{
    public partial class FormSyokuinDaityou : Form
    {
        /// <summary>
        /// データを一時的に保存するバッファ
        /// </summary>
        private BindingSource bindingSource = new BindingSource();
        /// <summary>
        /// データベースから取得したデータ一時的に保存するバッファ
        /// </summary>
        private DataTable dataTable = new DataTable();
        /// <summary>
        /// データ表示前に行われるバリデーションでセットしたエラーをクリアするためのコントロール
        /// </summary>
        private ErrorProvider errorProvider = new ErrorProvider() { BlinkStyle = ErrorBlinkStyle.NeverBlink };

        /// <summary>
        /// 全角文字列のフリガナを取得する
        /// </summary>
        private ClsIme objIme = new ClsIme();

        /// <summary>
        /// Only builds the designer controls and wires their events. Database reads, bindings and
        /// grid setup wait for FormSyokuinDaityou_Load, so no handler below may assume dataTable
        /// holds rows before Load has run.
        /// </summary>
        public FormSyokuinDaityou()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Replaces the empty field table with the staff register, sorted by SyokuID, then SortID,
        /// then SyokuinID. Adds the derived date columns, accepts the result as the unchanged
        /// baseline and only then hooks the table events, so building the table does not run
        /// validation, master lookups or kana conversion.
        /// </summary>
        private void Display_Ini()
        {
            dataTable = DB.ClsDB.SelectDB(DB.DBName.職員台帳年齢);

            // SortID ASCをして保存する
            dataTable = new DataView(dataTable) { Sort = "SyokuID ASC, SortID ASC, SyokuinID ASC" }.ToTable();

            // Adds twelve string columns and fills them from the stored dates for every row. These
            // are the columns the card-tab date boxes and the list grid actually edit.
            Make_YMD_Fields(dataTable);

            // Must follow Make_YMD_Fields. Filling the derived columns writes into every row, so
            // without this accept each row would start as Modified. GetChanges would then be
            // non-null at once, and Close, Cancel and FormClosing would all report unsaved changes
            // before the user edits anything.
            dataTable.AcceptChanges();

            // データソースを設定
            bindingSource.DataSource = dataTable;
            // Both grids, and later the card-tab bindings, share this one BindingSource. Moving,
            // filtering, adding or cancelling in any of them therefore moves all the others too.
            dataGridViewEx1.DataSource = bindingSource;
            dataGridViewEx2.DataSource = bindingSource;

            // Attached only after AcceptChanges. From here on every write from a box, a grid or
            // code reaches ColumnChanging first and ColumnChanged second, except during CSV
            // import, which detaches both handlers.
            dataTable.RowDeleted += DataTable_RowDeleted;
            dataTable.ColumnChanging += DataTable_ColumnChanging;
            dataTable.ColumnChanged += DataTable_ColumnChanged;
            dataTable.TableNewRow += DataTable_TableNewRow;
        }

        /// <summary>
        /// Defaults for rows made by AddNew or NewRow. A CSV row gets these too, and then keeps
        /// them only if the CSV has no values for those two columns.
        /// </summary>
        private void DataTable_TableNewRow(object sender, DataTableNewRowEventArgs e)
        {
            e.Row["KinmuCheck"] = true;
            e.Row["TokureiCheck"] = false;
        }

        /// <summary>
        /// データテーブル値のセット開始前に行われる処理
        /// </summary>
        private void DataTable_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            // 入力値が[空値]の場合は、存在しているスペースを削除して、DBNull.Valueに置き換える
            if (e.ProposedValue is null || string.IsNullOrWhiteSpace(e.ProposedValue.ToString()))
            {
                // Runs for every column, numeric ones included. A value of "  " is stored as
                // DBNull, so the all-empty date checks and Error_Chk treat whitespace exactly like
                // a missing value.
                e.ProposedValue = DBNull.Value;
            }
            else
            {
                // For example " 001234 " is stored as "001234", so the six-digit rule in Error_Chk
                // counts 6 and not 8. A non-string column receives the trimmed text, which
                // DataColumn converts back to the column type.
                e.ProposedValue = e.ProposedValue.ToString().Trim();
            }
        }

        /// <summary>
        /// ・全日タイプ版は、Birthday Saiyouday Genkoudayを補正した日付をTBに表示する
        /// </summary>
        /// <param name="dataTable"></param>
        private void Make_YMD_Fields(DataTable dataTable)
        {
            // The four groups are appended in this order after the queried columns.
            // Dgv_Ini(DataGridView) labels indexes 31 to 42 as four groups of era, year, month and
            // day for birthday, hiring and current-school dates, so reordering these calls changes
            // what those indexes show.
            dataTable.Columns.Add("BirthdayGengou", typeof(string));//   誕生日            元号    '
            dataTable.Columns.Add("BirthdayYear", typeof(string));  //  (Birthday from    年      '
            dataTable.Columns.Add("BirthdayMonth", typeof(string));  //   テーブル)            '
            dataTable.Columns.Add("BirthdayDay", typeof(string));  //                     日      '

            dataTable.Columns.Add("SaiyoudayGengou", typeof(string));//   採用日           元号    '
            dataTable.Columns.Add("SaiyoudayYear", typeof(string));  //  (Saiyouday from   年      '
            dataTable.Columns.Add("SaiyoudayMonth", typeof(string));  //   テーブル)            '
            dataTable.Columns.Add("SaiyoudayDay", typeof(string));  //                     日      '

            dataTable.Columns.Add("GenkoudayGengou", typeof(string));//   現校日           元号    '
            dataTable.Columns.Add("GenkoudayYear", typeof(string));  //  (Genkouday from   年      '
            dataTable.Columns.Add("GenkoudayMonth", typeof(string));  //   テーブル)            '
            dataTable.Columns.Add("GenkoudayDay", typeof(string));  //                     日      '

            // Runs before the table events are hooked, so these writes trigger neither trimming
            // nor validation.
            foreach (DataRow row in dataTable.Rows)
            {
                Set_Ymd(row);
            }
        }

        /// <summary>
        /// 年月日フィールドから値を取得し、年月日テキストボックスにセットする
        /// </summary>
        /// <param name="row"></param>
        private void Set_Ymd(DataRow row)
        {
            // Each of the three dates is handled on its own. A DBNull date gives an empty string,
            // TryParse fails, and that date's four derived columns stay DBNull. A value that
            // parses is split into era, era year, month and day.
            if (DateTime.TryParse(row["Birthday"].ToString(), out DateTime t))
            {
                // The era text and era year come from the DateTime extension methods. Month and
                // Day are ints stored into string columns, so April becomes "4" with no leading
                // zero, which the "M" and "d" parse patterns in ColumnChanged accept.
                row["BirthdayGengou"] = t.ToGengou_Knaji_String();
                row["BirthdayYear"] = t.ToWarekiYearString();
                row["BirthdayMonth"] = t.Month;
                row["BirthdayDay"] = t.Day;
            }

            if (DateTime.TryParse(row["Saiyouday"].ToString(), out  t))
            {
                row["SaiyoudayGengou"] = t.ToGengou_Knaji_String();
                row["SaiyoudayYear"] = t.ToWarekiYearString();
                row["SaiyoudayMonth"] = t.Month;
                row["SaiyoudayDay"] = t.Day;
            }

            if (DateTime.TryParse(row["Genkouday"].ToString(), out  t))
            {
                row["GenkoudayGengou"] = t.ToGengou_Knaji_String();
                row["GenkoudayYear"] = t.ToWarekiYearString();
                row["GenkoudayMonth"] = t.Month;
                row["GenkoudayDay"] = t.Day;
            }
        }

        /// <summary>
        /// データテーブルの依存コンボボックスの初期化
        /// </summary>
        private void Combobox_Ini()
        {
            // Loads the five master tables once for the card-tab combo boxes. The grid's combo
            // columns load their own copies in Add_Combobox.
            DataTable 職_備考 = DB.ClsDB.SelectDB(DB.DBName.職_備考);
            DataTable 教科 = DB.ClsDB.SelectDB(DB.DBName.教科);
            DataTable 校務分掌 = DB.ClsDB.SelectDB(DB.DBName.校務分掌);
            DataTable 学科 = DB.ClsDB.SelectDB(DB.DBName.学科);
            DataTable 課程 = DB.ClsDB.SelectDB(DB.DBName.課程);

            // These combos are bound only to their master table, not to the register row.
            // BindingSource_PositionChanged selects the row's ID in them, and
            // Common_ComboBox_Validated writes the chosen ID back into the row.
            cmbSyokuID.ValueMember = "ID";
            cmbSyokuID.DisplayMember = "SyokuMei";
            cmbSyokuID.DataSource = 職_備考;

            cmbKyoukaID.ValueMember = "ID";
            cmbKyoukaID.DisplayMember = "Kyouka";
            cmbKyoukaID.DataSource = 教科;

            cmbKoumuID.ValueMember = "ID";
            cmbKoumuID.DisplayMember = "KoumuBunsyou";
            cmbKoumuID.DataSource = 校務分掌;

            cmbGakkaID.ValueMember = "ID";
            cmbGakkaID.DisplayMember = "Gakka";
            cmbGakkaID.DataSource = 学科;

            cmbKateiID.ValueMember = "ID";
            cmbKateiID.DisplayMember = "Katei";
            cmbKateiID.DataSource = 課程;
        }

        /// <summary>
        /// DataTableが変更されたときに行われる処理
        /// </summary>
        private void DataTable_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // 日付
            DateTime d;
            // 和暦
            CultureInfo culture = new CultureInfo("ja-JP", true);
            // 和暦で日付をパースするときに必要（年を使えるようにする）
            culture.DateTimeFormat.Calendar = new JapaneseCalendar();
            // ToDateTimeメソッド内で使用で使用
            string str_date = null;
            // イベントは一時中止
            dataTable.ColumnChanged -= DataTable_ColumnChanged;
            // エラーチェック
            Error_Chk(e.Row);

            // 名称の登録
            switch (e.Column.ColumnName)
            {
                //セットするとき依存するフィールドは以下：フィールド名 :参照しているマスターテーブル
                //SyokuID  :職_備考
                //KyoukaID :教科
                //GakkaID  :学科
                //KoumuID  :校務分掌
                //KateiID  :課程
                case "SyokuID":
                // All five ID columns fall through to Set_Name, which fills the matching name
                // column or clears an ID that has no master row.
                case "KyoukaID":
                case "GakkaID":
                case "KoumuID":
                case "KateiID":
                    // Runs with ColumnChanged detached. The name writes inside Set_Name, and any
                    // clearing of the ID, therefore pass only through ColumnChanging and do not
                    // re-enter this handler.
                    Set_Name(e);
                    break;
            }

            // Runs after the master switch for the same change. A column appears in at most one of
            // the two switches, so only one branch does work.
            switch (e.Column.ColumnName)
            {
                #region 各教職員の名称設定
                // Changing the name always regenerates the kana and overwrites any kana the user
                // typed. An empty name also empties the kana.
                case "SyokuinName":
                    if (string.IsNullOrWhiteSpace(e.Row["SyokuinName"].ToString()))
                    {
                        e.Row["SyokuinKana"] = DBNull.Value;
                    }
                    else
                    {
                        e.Row["SyokuinKana"] = Strings.StrConv(objIme.GetYomigana(e.Row["SyokuinName"].ToString()), VbStrConv.Hiragana);
                    }
                    break;
                // Editing the kana directly runs the typed text through GetYomigana and converts
                // the result to hiragana. This handler is detached at this point, so writing the
                // same column does not loop.
                case "SyokuinKana":
                    e.Row["SyokuinKana"] = Strings.StrConv(objIme.GetYomigana(e.ProposedValue.ToString()), VbStrConv.Hiragana);
                    break;
                #endregion

                #region 生年月日の設定
                // Any of the four birthday parts re-derives Birthday and Nenrei. The empty test
                // ignores the era, so choosing only an era with no year, month or day clears the
                // date without an error.
                case "BirthdayGengou":
                case "BirthdayYear":
                case "BirthdayMonth":
                case "BirthdayDay":
                    // 年月日に何も入力がなかった場合
                    if (e.Row["BirthdayYear"] == DBNull.Value && e.Row["BirthdayMonth"] == DBNull.Value && e.Row["BirthdayDay"] == DBNull.Value)
                    {
                        e.Row["Birthday"] = DBNull.Value;
                        e.Row.SetColumnError("BirthdayYear", null);
                        e.Row["Nenrei"] = DBNull.Value;
                        break;
                    }

                    // DBNull parts concatenate as empty text. An era with year "05", month "4" and
                    // day "1" gives "<era>05年4月1日". With no era the text starts with "05年" and
                    // cannot match the "gg" era pattern.
                    str_date = e.Row["BirthdayGengou"] + e.Row["BirthdayYear"].ToString() + "年" + e.Row["BirthdayMonth"].ToString() + "月" + e.Row["BirthdayDay"].ToString() + "日";

                    // The culture's calendar is replaced by JapaneseCalendar, so "gg" reads the
                    // era name and "yy" is counted within that era rather than as a Gregorian
                    // year.
                    if (DateTime.TryParseExact(str_date, "ggyy年M月d日", culture, DateTimeStyles.None, out d))
                    {
                        // Birthday is stored as short-date text, which Set_Ymd can parse back on a
                        // later load. Nenrei is computed by ClsCommon.GetAge from the parsed date
                        // and today.
                        e.Row["Birthday"] = d.ToShortDateString();
                        e.Row.SetColumnError("BirthdayYear", null);
                        // 年齢取得
                        e.Row["Nenrei"] = ClsCommon.GetAge(d, DateTime.Today);
                    }
                    else
                    {
                        e.Row["Birthday"] = DBNull.Value;
                        // The error is put only on BirthdayYear, whatever part was wrong.
                        // textbox_ALL_Error_Set shows it on tbBirthdayY, and Select_Error_Column
                        // sends focus to the era combo, the first box of the date.
                        e.Row.SetColumnError("BirthdayYear", "日付が不正です。");
                        e.Row["Nenrei"] = DBNull.Value;
                    }
                    break;
                #endregion

                #region 採用日の設定
                // Same rules as the birthday block, applied to the hiring date. SaiyouNensuu is
                // the whole years from that date to today, also computed by GetAge.
                case "SaiyoudayGengou":
                case "SaiyoudayYear":
                case "SaiyoudayMonth":
                case "SaiyoudayDay":
                    // 年月日に何も入力がなかった場合
                    if (e.Row["SaiyoudayYear"] == DBNull.Value && e.Row["SaiyoudayMonth"] == DBNull.Value && e.Row["SaiyoudayDay"] == DBNull.Value)
                    {
                        e.Row["Saiyouday"] = DBNull.Value;
                        e.Row.SetColumnError("SaiyoudayYear", null);
                        e.Row["SaiyouNensuu"] = DBNull.Value;
                        break;
                    }

                    str_date = e.Row["SaiyoudayGengou"] + e.Row["SaiyoudayYear"].ToString() + "年" + e.Row["SaiyoudayMonth"].ToString() + "月" + e.Row["SaiyoudayDay"].ToString() + "日";

                    if (DateTime.TryParseExact(str_date, "ggyy年M月d日", culture, DateTimeStyles.None, out d))
                    {
                        e.Row["Saiyouday"] = d.ToShortDateString();
                        e.Row.SetColumnError("SaiyoudayYear", null);
                        // 年数取得
                        e.Row["SaiyouNensuu"] = ClsCommon.GetAge(d, DateTime.Today);
                    }
                    else
                    {
                        e.Row["Saiyouday"] = DBNull.Value;
                        e.Row.SetColumnError("SaiyoudayYear", "日付が不正です。");
                        e.Row["SaiyouNensuu"] = DBNull.Value;
                    }
                    break;
                #endregion

                #region 現校日の設定
                // Same rules again for the date of arrival at the current school. The result feeds
                // GenkouNensuu.
                case "GenkoudayGengou":
                case "GenkoudayYear":
                case "GenkoudayMonth":
                case "GenkoudayDay":
                    // 年月日に何も入力がなかった場合
                    if (e.Row["GenkoudayYear"] == DBNull.Value && e.Row["GenkoudayMonth"] == DBNull.Value && e.Row["GenkoudayDay"] == DBNull.Value)
                    {
                        e.Row["Genkouday"] = DBNull.Value;
                        e.Row.SetColumnError("GenkoudayYear", null);
                        e.Row["GenkouNensuu"] = DBNull.Value;
                        break;
                    }

                    str_date = e.Row["GenkoudayGengou"] + e.Row["GenkoudayYear"].ToString() + "年" + e.Row["GenkoudayMonth"].ToString() + "月" + e.Row["GenkoudayDay"].ToString() + "日";

                    if (DateTime.TryParseExact(str_date, "ggyy年M月d日", culture, DateTimeStyles.None, out d))
                    {
                        e.Row["Genkouday"] = d.ToShortDateString();
                        e.Row.SetColumnError("GenkoudayYear", null);
                        // 年数取得
                        e.Row["GenkouNensuu"] = ClsCommon.GetAge(d, DateTime.Today);
                    }
                    else
                    {
                        e.Row["Genkouday"] = DBNull.Value;
                        e.Row.SetColumnError("GenkoudayYear", "日付が不正です。");
                        e.Row["GenkouNensuu"] = DBNull.Value;
                    }
                    break;
                #endregion

                #region 郵便番号からの住所セット
                // Looks up an address only while Address is still empty, so changing the postal
                // code never overwrites an address that was already entered.
                case "PostNo":
                    if (e.Row["PostNo"] != DBNull.Value && e.Row["Address"] == DBNull.Value)
                    {
                        // The hyphen is removed before matching, so "123-4567" is searched as
                        // "1234567". Single quotes are doubled so the value stays inside the SQL
                        // literal. Only the first matching row is used.
                        DataTable sityouson_tyoumei = DB.ClsDB.SelectDB_Where(DB.DBName.住所録, "PostNo = '" + e.Row["PostNo"].ToString().Replace("-", "").Replace("'", "''") + "'");
                        if (sityouson_tyoumei.Rows.Count > 0)
                            e.Row["Address"] = sityouson_tyoumei.Rows[0]["Sityouson"] + sityouson_tyoumei.Rows[0]["Tyoumei"].ToString();
                    }

                    break;
                    #endregion
            }

            // Recomputed on every change so the row-header marker in both grids reflects the
            // column errors left by Error_Chk and the date blocks.
            if (e.Row.GetColumnsInError().Length == 0)
            {
                e.Row.RowError = null;
            }
            else
            {
                e.Row.RowError = "エラーを修正してください。";
            }

            // エラーがあれば、対象のtextboxを強調表示する
            textbox_ALL_Error_Set();

            // Reattached at the end; every write between the detach and this line ran with only
            // ColumnChanging active.
            dataTable.ColumnChanged += DataTable_ColumnChanged;
        }

        /// <summary>
        /// Table全体のエラーチェック
        /// </summary>
        private void Error_Chk(DataTable dataTable)
        {
            // Checks every live row against the three required-field rules and sets each row's
            // RowError. Because JyuuhukuChk scans the whole table for each row, the cost grows
            // with the square of the row count.
            foreach (DataRow row in dataTable.Rows)
            {
                // Deleted rows are skipped because reading their current values throws. Detached
                // rows are not in the table, but the test keeps the rule explicit.
                if (row.RowState == DataRowState.Deleted || row.RowState == DataRowState.Detached)
                {
                    continue;
                }

                Error_Chk(row);

                // Counts date errors as well, since those column errors are left untouched by
                // Error_Chk(DataRow).
                if (row.GetColumnsInError().Length == 0)
                {
                    row.RowError = null;
                }
                else
                {
                    row.RowError = "エラーを修正してください。";
                }
            }

            // Repaints both grids so row-error and cell-error icons appear after a bulk check such
            // as Load or CSV import.
            dataGridViewEx1.Refresh();
            dataGridViewEx2.Refresh();
        }

        /// <summary>
        /// 個別エラーチェック
        /// </summary>
        /// <param name="row"></param>
        private void Error_Chk(DataRow row)
        {
            // 職員番号
            if (row["SyokuinID"] == DBNull.Value)
            {
                // Only SyokuinID, SyokuID and SyokuinName are checked here. Date errors are owned
                // by the ColumnChanged date blocks, so this method never clears them.
                row.SetColumnError("SyokuinID", "職員番号を入力してください。");
            }
            else
            {
                // Length is taken from the text form of the value, so "12345" fails and "012345"
                // passes. The test is on length only, not on digits.
                if (row["SyokuinID"].ToString().Length != 6)
                {
                    row.SetColumnError("SyokuinID", "職員番号は、６桁で入力して下さい。");
                }
                else if (JyuuhukuChk(row))
                {
                    // Only the edited row is re-checked on a change. If two rows share an ID and
                    // one is then corrected, the other keeps its duplicate error until a full
                    // Error_Chk(DataTable) run, such as CSV import.
                    row.SetColumnError("SyokuinID", "職員番号が重複しています。");
                }
                else
                {
                    row.SetColumnError("SyokuinID", null);
                }
            }

            // 職名
            if (row["SyokuID"] == DBNull.Value)
            {
                // SyokuID is cleared by Set_Name when no master row matches, so an unknown job ID
                // also ends up here as missing.
                row.SetColumnError("SyokuID", "職名を入力してください。");
            }
            else
            {
                row.SetColumnError("SyokuID", null);
            }

            // 職員名
            if (row["SyokuinName"] == DBNull.Value)
            {
                row.SetColumnError("SyokuinName", "職員名を入力してください。");
            }
            else
            {
                row.SetColumnError("SyokuinName", null);
            }
        }

        /// <summary>
        /// データRowのColumの値が変化したとき行われる処理
        /// 依存関係のフィールドを更新する
        /// </summary>
        private void Set_Name(DataColumnChangeEventArgs e)
        {
            // Forwards the changed row and column to the per-column lookup.
            Set_Name(e.Row, e.Column);
        }

        /// <summary>
        /// DataTableの名称変更フィールドの検査と更新
        /// </summary>
        /// <param name="row"></param>
        private void Set_Name(DataRow row)
        {
            // Runs the lookup for every column of the row; only the five master ID columns have a
            // case, so the rest fall through.
            foreach (DataColumn column in row.Table.Columns)
            {
                Set_Name(row, column);
            }
        }

        /// <summary>
        /// データRowのColumの値が変化したとき行われる処理
        /// 列名に応じて名称フィールドを更新する
        ///マスター依存フィールドは以下
        // SyokuID:SyokuMei
        // KyoukaID:Kyouka
        // GakkaID:Gakka
        // KoumuID:Koumu
        // KateiID:Katei
        /// </summary>
        private void Set_Name(DataRow row, DataColumn col)
        {
            // Each case has the same shape. A null ID clears the name column. An ID that is not
            // numeric, or has no master row, clears both the ID and the name. A match copies the
            // master's second column into the name.
            DataTable dt;
            string id = col.ColumnName;
            switch (id)
            {
                case "SyokuID":
                    if (row[id] == DBNull.Value)
                    {
                        if (row["SyokuMei"] != DBNull.Value)
                        {
                            row["SyokuMei"] = DBNull.Value;
                        }
                    }
                    else
                    {
                        string where = Get_IDCondition(row[id]);
                        // A non-numeric ID gives a null condition, and the database is not queried
                        // at all.
                        dt = where == null ? null : DB.ClsDB.SelectDB_Where(DB.DBName.職_備考, where, "");
                        var r = dt == null || dt.Rows.Count == 0 ? null : dt.Rows[0];
                        if (r == null)
                        {
                            // Clearing the ID writes the same column this lookup was triggered by.
                            // The write passes through ColumnChanging, while ColumnChanged is
                            // detached when this is called from that handler.
                            row[id] = DBNull.Value;
                            row["SyokuMei"] = DBNull.Value;
                        }
                        else
                        {
                            // Takes column index 1 of the master row, so the master table's name
                            // must be its second column.
                            row["SyokuMei"] = r[1];
                        }
                    }
                    break;
                // Same rules for the subject master; the name goes to Kyouka.
                case "KyoukaID":
                    if (row[id] == DBNull.Value)
                    {
                        if (row["Kyouka"] != DBNull.Value)
                        {
                            row["Kyouka"] = DBNull.Value;
                        }
                    }
                    else
                    {
                        string where = Get_IDCondition(row[id]);
                        dt = where == null ? null : DB.ClsDB.SelectDB_Where(DB.DBName.教科, where);
                        var r = dt == null || dt.Rows.Count == 0 ? null : dt.Rows[0];
                        if (r == null)
                        {
                            row[id] = DBNull.Value;
                            row["Kyouka"] = DBNull.Value;
                        }
                        else
                        {
                            row["Kyouka"] = r[1];
                        }
                    }
                    break;
                // Same rules for the course master; the name goes to Gakka.
                case "GakkaID":
                    if (row[id] == DBNull.Value)
                    {
                        if (row["Gakka"] != DBNull.Value)
                        {
                            row["Gakka"] = DBNull.Value;
                        }
                    }
                    else
                    {
                        string where = Get_IDCondition(row[id]);
                        dt = where == null ? null : DB.ClsDB.SelectDB_Where(DB.DBName.学科, where);
                        var r = dt == null || dt.Rows.Count == 0 ? null : dt.Rows[0];
                        if (r == null)
                        {
                            row[id] = DBNull.Value;
                            row["Gakka"] = DBNull.Value;
                        }
                        else
                        {
                            row["Gakka"] = r[1];
                        }
                    }
                    break;
                // Same rules for the duties master. The register column is Koumu, while the
                // master's name column is KoumuBunsyou; here it is read by position, index 1.
                case "KoumuID":
                    if (row[id] == DBNull.Value)
                    {
                        if (row["Koumu"] != DBNull.Value)
                        {
                            row["Koumu"] = DBNull.Value;
                        }
                    }
                    else
                    {
                        string where = Get_IDCondition(row[id]);
                        dt = where == null ? null : DB.ClsDB.SelectDB_Where(DB.DBName.校務分掌, where);
                        var r = dt == null || dt.Rows.Count == 0 ? null : dt.Rows[0];
                        if (r == null)
                        {
                            row[id] = DBNull.Value;
                            row["Koumu"] = DBNull.Value;
                        }
                        else
                        {
                            row["Koumu"] = r[1];
                        }
                    }
                    break;
                // Same rules for the program master; the name goes to Katei.
                case "KateiID":
                    if (row[id] == DBNull.Value)
                    {
                        if (row["Katei"] != DBNull.Value)
                        {
                            row["Katei"] = DBNull.Value;
                        }
                    }
                    else
                    {
                        string where = Get_IDCondition(row[id]);
                        dt = where == null ? null : DB.ClsDB.SelectDB_Where(DB.DBName.課程, where);
                        var r = dt == null || dt.Rows.Count == 0 ? null : dt.Rows[0];
                        if (r == null)
                        {
                            row[id] = DBNull.Value;
                            row["Katei"] = DBNull.Value;
                        }
                        else
                        {
                            row["Katei"] = r[1];
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// DataTableの名称フィールドが何も入力されていない場合はDBから名称を取得する
        /// 対象フィールドは、SyokuID KyoukaID GakkaID KoumuID KateiIDとする
        /// この処理はCSV取込時に使用する
        /// </summary>
        /// <param name="dataTable"></param>
        private void Set_Master(DataTable dataTable)
        {
            // Applies Set_Master to each row of the given table.
            foreach (DataRow r in dataTable.Rows)
            {
                Set_Master(r);
            }
        }

        /// <summary>
        /// この処理はCSV取込時に使用する
        /// 職員台帳CSVフィールドの値をマスター値に置き換える処理
        /// </summary>
        /// <param name="row"></param>
        private void Set_Master(DataRow row)
        {
            // Reconciles each of a CSV row's five ID/name pairs against the masters. An ID wins
            // when present. Otherwise a name is matched as a prefix. Otherwise both are cleared.
            DataTable dt;

            string ID = null;
            string Code = null;
            string MasterName = null;
            // The switch maps each master to the row's ID column, the row's name column and the
            // master's name column. All three are read by name below, unlike Set_Name, which reads
            // by position.
            foreach (DB.DBName dbName in new DB.DBName[5] { DB.DBName.職_備考, DB.DBName.教科, DB.DBName.学科, DB.DBName.校務分掌, DB.DBName.課程 })
            {
                switch (dbName)
                {
                    case DB.DBName.職_備考:
                        ID = "SyokuID";
                        Code = "SyokuMei";
                        MasterName = "SyokuMei";
                        break;
                    case DB.DBName.教科:
                        ID = "KyoukaID";
                        Code = "Kyouka";
                        MasterName = "Kyouka";
                        break;
                    case DB.DBName.学科:
                        ID = "GakkaID";
                        Code = "Gakka";
                        MasterName = "Gakka";
                        break;
                    case DB.DBName.校務分掌:
                        ID = "KoumuID";
                        Code = "Koumu";
                        MasterName = "KoumuBunsyou";
                        break;
                    case DB.DBName.課程:
                        ID = "KateiID";
                        Code = "Katei";
                        MasterName = "Katei";
                        break;
                    default:
                        break;
                }

                // Both clauses require a non-null ID, so this branch runs whenever the ID is set,
                // whether or not a name is present. The CSV name is then replaced by the master's
                // name, or both are cleared if the ID has no match.
                if (row[ID] != DBNull.Value & row[Code] == DBNull.Value || row[ID] != DBNull.Value & row[Code] != DBNull.Value)
                {
                    string where = Get_IDCondition(row[ID]);
                    dt = where == null ? null : DB.ClsDB.SelectDB_Where(dbName, where);
                    var r = dt == null || dt.Rows.Count == 0 ? null : dt.Rows[0];
                    if (r == null)
                    {
                        row[ID] = DBNull.Value;
                        row[Code] = DBNull.Value;
                    }
                    else
                    {
                        // Read by MasterName, so for duties the master's KoumuBunsyou text is
                        // stored in the row's Koumu column.
                        row[Code] = r[MasterName];
                    }
                }
                else if (row[Code] != DBNull.Value)
                {
                    // A name without an ID is matched as a prefix. For example a CSV value "数"
                    // takes the first master row whose name starts with "数". Single quotes are
                    // doubled so the value stays inside the literal.
                    dt = DB.ClsDB.SelectDB_Where(dbName, MasterName + " Like '" + row[Code].ToString().Replace("'", "''") + "%'");
                    var r = dt.Rows.Count == 0 ? null : dt.Rows[0];
                    if (r == null)
                    {
                        row[ID] = DBNull.Value;
                        row[Code] = DBNull.Value;
                    }
                    else
                    {
                        // Both the ID and the full master name replace the CSV's partial name.
                        row[ID] = r["ID"];
                        row[Code] = r[MasterName];
                    }
                }
                else
                {
                    // Neither an ID nor a name is given, so both are normalized to DBNull.
                    row[ID] = DBNull.Value;
                    row[Code] = DBNull.Value;
                }
            }
        }

        /// <summary>
        /// ID値から検索条件を作成する（数値でない場合はnull）
        /// </summary>
        private static string Get_IDCondition(object value)
        {
            // Parsing with invariant culture and re-formatting the number means the condition
            // holds only digits and a sign. For example " 12 " gives "ID = 12"; "abc" or a blank
            // gives null.
            long id;
            if (value == null || !long.TryParse(value.ToString().Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out id))
            {
                return null;
            }
            return "ID = " + id.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 職員番号がほかの行と重複しているか判定する
        /// </summary>
        /// <param name="CurrentRow"></param>
        private bool JyuuhukuChk(DataRow CurrentRow)
        {
            // A blank ID is never a duplicate; the missing-ID error covers that case instead.
            if (CurrentRow == null || string.IsNullOrWhiteSpace(CurrentRow["SyokuinID"].ToString()))
            {
                return false;
            }

            // Scans dataTable, the full table, so rows hidden by the search filter still count as
            // duplicates.
            foreach (DataRow row in dataTable.Rows)
            {
                if (row.Equals(CurrentRow))
                {
                    continue;
                }

                if (row.RowState == DataRowState.Deleted || row.RowState == DataRowState.Detached)
                {
                    continue;
                }

                // Compares text forms, so "012345" and "12345" are different IDs here.
                if (row["SyokuinID"].ToString() == CurrentRow["SyokuinID"].ToString())
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// DataTable行削除直後に行われる処理
        /// </summary>
        private void DataTable_RowDeleted(object sender, DataRowChangeEventArgs e)
        {
            // Clears the removed row's errors so that dataTable.HasErrors, which Enter and Close
            // test, is not held true by a row the user has already deleted.
            e.Row.ClearErrors();
        }

        /// <summary>
        /// 入力チェック結果をテキストボックスとコンボボックスに反映する
        /// </summary>
        private void textbox_ALL_Error_Set()
        {
            // With no current row (an empty list or a filter that matches nothing) every error
            // mark is removed.
            if (bindingSource.Current == null)
            {
                errorProvider.Clear();
                return;
            }

            DataRow dr = ((DataRowView)bindingSource.Current).Row;

            errorProvider.Clear();

            // エラーのある項目をすべてerrorProviderをセットする
            if (dr.HasErrors)
            {
                // Clears all marks first, then puts back one per column in error. Columns that
                // have no control on the card tab, such as the master name columns, are skipped by
                // the default case.
                foreach (DataColumn c in dr.GetColumnsInError())
                {
                    switch (c.ColumnName)
                    {
                        case "SyokuinID":
                            errorProvider.SetError(tbSyokuinID, dr.GetColumnError(c.ColumnName)); break;
                        case "SyokuID":
                            errorProvider.SetError(cmbSyokuID, dr.GetColumnError(c.ColumnName)); break;
                        case "SyokuinName":
                            errorProvider.SetError(tbSyokuinName, dr.GetColumnError(c.ColumnName)); break;
                        case "BirthdayGengou":
                            errorProvider.SetError(cmbBirthdayGengou, dr.GetColumnError(c.ColumnName)); break;
                        case "BirthdayYear":
                            errorProvider.SetError(tbBirthdayY, dr.GetColumnError(c.ColumnName)); break;
                        case "BirthdayMonth":
                            errorProvider.SetError(tbBirthdayM, dr.GetColumnError(c.ColumnName)); break;
                        case "BirthdayDay":
                            errorProvider.SetError(tbBirthdayD, dr.GetColumnError(c.ColumnName)); break;
                        case "SaiyoudayGengou":
                            errorProvider.SetError(cmbSaiyoudayGengou, dr.GetColumnError(c.ColumnName)); break;
                        case "SaiyoudayYear":
                            errorProvider.SetError(tbSaiyoudayY, dr.GetColumnError(c.ColumnName)); break;
                        case "SaiyoudayMonth":
                            errorProvider.SetError(tbSaiyoudayM, dr.GetColumnError(c.ColumnName)); break;
                        case "SaiyoudayDay":
                            errorProvider.SetError(tbSaiyoudayD, dr.GetColumnError(c.ColumnName)); break;
                        case "GenkoudayGengou":
                            errorProvider.SetError(cmbGenkoudayGengou, dr.GetColumnError(c.ColumnName)); break;
                        case "GenkoudayYear":
                            errorProvider.SetError(tbGenkoudayY, dr.GetColumnError(c.ColumnName)); break;
                        case "GenkoudayMonth":
                            errorProvider.SetError(tbGenkoudayM, dr.GetColumnError(c.ColumnName)); break;
                        case "GenkoudayDay":
                            errorProvider.SetError(tbGenkoudayD, dr.GetColumnError(c.ColumnName)); break;
                        default:
                            continue;
                    }
                }
            }
        }

        /// <summary>
        /// コンボボックスに元号を加える
        /// </summary>
        private void Add_Gengo()
        {
            // Fills the three date-era combos and the license-era combo with the same list. These
            // combos are Text-bound, so the selected text itself is stored in the row.
            foreach (string gengou in ClsCommon.Get_GengoList())
            {
                cmbBirthdayGengou.Items.Add(gengou);
                cmbSaiyoudayGengou.Items.Add(gengou);
                cmbGenkoudayGengou.Items.Add(gengou);
                cmbMenkyoGengou.Items.Add(gengou);
            }
            // Only the license era gets "西暦", matching the Seireki_Flag used for MenkyoGengou in
            // Add_Combobox.
            cmbMenkyoGengou.Items.Add("西暦");
        }

        /// <summary>
        /// DataTableのカーソルが他の行に移ったとき行われる処理
        /// 行ごとにコントロールのEnable等を調整
        /// </summary>
        private void BindingSource_PositionChanged(object sender, EventArgs e)
        {
            // Monoでは検索で空になった一覧に行が戻るとき、位置 -1 のまま呼ばれる（Current が例外になり、一覧が作り直されない）
            if (bindingSource.Position < 0 && bindingSource.Count > 0) return;

            // An empty view resets the five master combos, which are not bound to the row and
            // would otherwise keep the previous row's choice.
            if (bindingSource.Current == null)
            {
                cmbSyokuID.SelectedIndex = -1;
                cmbKyoukaID.SelectedIndex = -1;
                cmbGakkaID.SelectedIndex = -1;
                cmbKoumuID.SelectedIndex = -1;
                cmbKateiID.SelectedIndex = -1;
                errorProvider.Clear();
                return;
            }

            // Applies the per-row rules to the card tab: key editability, the delete button, the
            // master combo selections and the error marks.
            DataRow dr = ((DataRowView)bindingSource.Current).Row;

            // 新規のときのみ主キーを変更可能
            if (dr.RowState == DataRowState.Added || dr.RowState == DataRowState.Detached)
            {
                // A row still being added, whether AddNew'd or added but not yet saved, may change
                // its key. Saved rows lock tbSyokuinID, which matches the rule in
                // dataGridViewEx2_CellBeginEdit.
                tbSyokuinID.ReadOnly = false;
                tbSyokuinID.BackColor = Color.White;
            }
            else
            {
                tbSyokuinID.ReadOnly = true;
                tbSyokuinID.BackColor = Color.LightGray;
            }

            // 新規行の削除ボタンを押せないようにする
            if (dr.RowState == DataRowState.Detached)
            {
                // A Detached row is only an AddNew placeholder; leaving it cancels it, so there is
                // nothing to delete.
                Cmd_Delete.Enabled = false;
            }
            else
            {
                Cmd_Delete.Enabled = true;
            }

            // コンボボックスのセット
            if (dr["SyokuID"] == DBNull.Value)
            {
                cmbSyokuID.SelectedIndex = -1;
            }
            else
            {
                // Setting SelectedValue shows the master name for the row's ID. An ID missing from
                // the combo's master table leaves the combo without a matching item.
                cmbSyokuID.SelectedValue = dr["SyokuID"];
            }

            if (dr["KyoukaID"] == DBNull.Value)
            {
                cmbKyoukaID.SelectedIndex = -1;
            }
            else
            {
                cmbKyoukaID.SelectedValue = dr["KyoukaID"];
            }

            if (dr["GakkaID"] == DBNull.Value)
            {
                cmbGakkaID.SelectedIndex = -1;
            }
            else
            {
                cmbGakkaID.SelectedValue = dr["GakkaID"];
            }

            if (dr["KoumuID"] == DBNull.Value)
            {
                cmbKoumuID.SelectedIndex = -1;
            }
            else
            {
                cmbKoumuID.SelectedValue = dr["KoumuID"];
            }

            if (dr["KateiID"] == DBNull.Value)
            {
                cmbKateiID.SelectedIndex = -1;
            }
            else
            {
                cmbKateiID.SelectedValue = dr["KateiID"];
            }

            // Refreshes the error marks for the newly current row.
            textbox_ALL_Error_Set();
        }

        /// <summary>
        /// キーコードが押されたとき
        /// </summary>
        private void FormSyokuinDaityou_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview, so F5 and F10 reach the form even while a box has
            // focus. The handlers are called with null EventArgs, which they never read.
            switch (e.KeyCode)
            {
                case Keys.F5: Cmd_Enter_Click(Cmd_Enter, null); break;
                case Keys.F10: Cmd_Close_Click(Cmd_Close, null); break;
            }
        }

        /// <summary>
        /// ReturnキーDownはそのままで、他のコントロールにフォーカスを移す処理
        /// </summary>
        [System.Security.Permissions.UIPermission(System.Security.Permissions.SecurityAction.Demand, Window = System.Security.Permissions.UIPermissionWindow.AllWindows)]
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Return without Ctrl or Alt moves focus like Tab, and Shift+Return moves backward.
            // Returning true consumes the key so it goes no further.
            if ((keyData & Keys.KeyCode) == Keys.Return &&
                (keyData & (Keys.Control | Keys.Alt)) == 0)
            {
                ProcessTabKey(!((keyData & Keys.Shift) == Keys.Shift));
                return true;
            }
            else
                return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// DataGridViewの初期化
        /// </summary>
        private void Dgv_Ini()
        {
            // デフォルトスタイルも大きくする
            dataGridViewEx1.DefaultCellStyle.Font = new Font("MS UI Gothic", 12);
            // カラムヘッダのフォントも大きくする
            dataGridViewEx1.ColumnHeadersDefaultCellStyle.Font = new Font("MS UI Gothic", 12);


            // 列ごとに設定を行う
            foreach (DataGridViewColumn col in dataGridViewEx1.Columns)
            {
                // ColumnHeaderは中央寄せ
                col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

                // ソートモード
                col.SortMode = DataGridViewColumnSortMode.NotSortable;

                // 型を見て文字揃え
                Console.WriteLine(col.ValueType.Name);

                // First aligns by column type: numbers right, text centered, anything else left.
                // The index switch below then overrides the columns it lists.
                switch (col.ValueType.Name)
                {
                    case "Int32":
                    case "Int64":
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        break;
                    case "String":
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        break;
                    default:
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        break;
                }
                // Only indexes 0, 2 and 3 stay visible in the search list; every other column is
                // hidden by the default case.
                switch (col.Index)
                {
                    case 0:
                        col.HeaderText = "職員番号";
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        col.Width = 80; break;
                    case 2:
                        col.HeaderText = "職名";
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        col.Width = 130; break;
                    case 3:
                        col.HeaderText = "職員名";
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        col.Width = 120; break;
                    default:
                        col.Visible = false;
                        col.Width = 50;
                        break;
                }
            }

            // Shows index 3 second and index 2 third, so the list reads ID, name, job. The same
            // order is also passed to DataGridViewEx.Set_DisplayOrder.
            dataGridViewEx1.Columns[0].DisplayIndex = 0;
            dataGridViewEx1.Columns[3].DisplayIndex = 1;
            dataGridViewEx1.Columns[2].DisplayIndex = 2;
            Ctl.DataGridViewEx.Set_DisplayOrder(dataGridViewEx1, 0, 3, 2);
        }

        /// <summary>
        /// DataGridViewの初期化
        /// </summary>
        /// <param name="dgv"></param>
        private void Dgv_Ini(DataGridView dgv)
        {
            // デフォルトスタイルも大きくする
            dgv.DefaultCellStyle.Font = new Font("MS UI Gothic", 12);
            // カラムヘッダのフォントも大きくする
            dgv.ColumnHeadersDefaultCellStyle.Font = new Font("MS UI Gothic", 12);

            // Runs before the column loop. The combo columns take over the index and name of the
            // columns they replace, so the index switch below still applies to them.
            Add_Combobox(dgv);

            // 列ごとに設定を行う
            foreach (DataGridViewColumn col in dgv.Columns)
            {
                // ColumnHeaderは中央寄せ
                col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

                // ソートモード
                col.SortMode = DataGridViewColumnSortMode.NotSortable;

                // 型を見て文字揃え
                Console.WriteLine(col.ValueType?.Name);

                // Null-conditional, so a column whose ValueType is null falls into the default
                // case and is left-aligned.
                switch (col.ValueType?.Name)
                {
                    case "Int32":
                    case "Int64":
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        break;
                    case "String":
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        break;
                    default:
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        break;
                }
                // Index-based, like the display order below. These indexes follow the column order
                // of the register query followed by the twelve columns that Make_YMD_Fields
                // appends.
                switch (col.Index)
                {
                    case 0:
                        col.HeaderText = "職員番号";
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        col.Width = 80; break;
                    case 1:
                        col.HeaderText = "職名";
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        col.Width = 140; break;
                    case 3:
                        col.HeaderText = "職員名";
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        col.Width = 120; break;
                    case 4:
                        col.HeaderText = "職員かな";
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        col.Width = 120; break;
                    case 5:
                        col.HeaderText = "誕生日";
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        col.Width = 120;
                        col.Visible = false; break;
                    case 6:
                        col.HeaderText = "採用日";
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        col.Width = 120;
                        col.Visible = false; break;
                    case 7:
                        col.HeaderText = "現校日";
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        col.Width = 120;
                        col.Visible = false; break;

                    case 8:
                        col.HeaderText = "教科";
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        col.Width = 120; break;
                    case 9:
                        col.HeaderText = "教科";
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        col.Width = 120;
                        col.Visible = false; break;
                    case 10:
                        col.HeaderText = "学科";
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        col.Width = 120; break;
                    case 11:
                        col.HeaderText = "学科";
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        col.Width = 120;
                        col.Visible = false; break;
                    case 12:
                        col.HeaderText = "校務分掌";
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        col.Width = 120; break;
                    case 13:
                        col.HeaderText = "校務分掌";
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        col.Width = 120;
                        col.Visible = false; break;
                    case 14:
                        col.HeaderText = "課程";
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        col.Width = 120; break;
                    case 15:
                        col.HeaderText = "課程";
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        col.Width = 120;
                        col.Visible = false; break;
                    case 16:
                        col.HeaderText = "学年";
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        col.Width = 120; break;
                    case 17:
                        col.HeaderText = "クラス";
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        col.Width = 120; break;
                    case 18:
                        col.HeaderText = "免許";
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        col.Width = 120; break;
                    case 19:
                        col.HeaderText = "有効期限";
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        col.Width = 60; break;
                    case 20:
                        col.HeaderText = "年";
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        col.Width = 60; break;
                    case 21:
                        col.HeaderText = "郵便番号";
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        col.Width = 80; break;
                    case 22:
                        col.HeaderText = "住所";
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        col.Width = 250; break;
                    case 23:
                        col.HeaderText = "電話番号";
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        col.Width = 120; break;
                    case 24:
                        col.HeaderText = "備考";
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        col.Width = 120; break;

                    case 25:
                        col.HeaderText = "勤務状況入力フラグ";
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        col.Width = 120;
                        col.Visible = false; break;
                    case 26:
                        col.HeaderText = "特例給付フラグ";
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        col.Width = 120;
                        col.Visible = false; break;

                    // The age and the two year counts are computed by ColumnChanged, so these
                    // three columns are read-only in the grid.
                    case 27:
                        col.HeaderText = "年齢";
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        col.Width = 35; col.ReadOnly = true; break;
                    case 28:
                        col.HeaderText = "年数";
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        col.Width = 35; col.ReadOnly = true; break;
                    case 29:
                        col.HeaderText = "年数";
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        col.Width = 35; col.ReadOnly = true; break;

                    case 30:
                        col.HeaderText = "ソートID";
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        col.Width = 120;
                        col.Visible = false; break;

                    case 31:
                        col.HeaderText = "誕生日";
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        col.Width = 65; break;
                    case 32:
                        col.HeaderText = "年";
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        col.Width = 30; break;
                    case 33:
                        col.HeaderText = "月";
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        col.Width = 30; break;
                    case 34:
                        col.HeaderText = "日";
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        col.Width = 30; break;

                    case 35:
                        col.HeaderText = "採用日";
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        col.Width = 65; break;
                    case 36:
                        col.HeaderText = "年";
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        col.Width = 30; break;
                    case 37:
                        col.HeaderText = "月";
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        col.Width = 30; break;
                    case 38:
                        col.HeaderText = "日";
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        col.Width = 30; break;

                    case 39:
                        col.HeaderText = "現校日";
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        col.Width = 65; break;
                    case 40:
                        col.HeaderText = "年";
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        col.Width = 30; break;
                    case 41:
                        col.HeaderText = "月";
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        col.Width = 30; break;
                    case 42:
                        col.HeaderText = "日";
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        col.Width = 30; break;

                    // Any column not listed is hidden.
                    default:
                        col.Visible = false;
                        col.Width = 150;
                        break;

                }
            }

            // 列の自動生成をオフ
            dataGridViewEx2.AutoGenerateColumns = false;

            // 列位置の変更
            dgv.Columns[0].DisplayIndex = 0;
            // Pins the visible layout: ID, job, name, kana, then each date as era, year, month and
            // day followed by its age or year count, then subject, department, duties, program,
            // grade, class, license and contact fields.
            dgv.Columns[1].DisplayIndex = 1;
            dgv.Columns[3].DisplayIndex = 2;
            dgv.Columns[4].DisplayIndex = 3;

            dgv.Columns[31].DisplayIndex = 4;
            dgv.Columns[32].DisplayIndex = 5;
            dgv.Columns[33].DisplayIndex = 6;
            dgv.Columns[34].DisplayIndex = 7;
            dgv.Columns[27].DisplayIndex = 8;

            dgv.Columns[35].DisplayIndex = 9;
            dgv.Columns[36].DisplayIndex = 10;
            dgv.Columns[37].DisplayIndex = 11;
            dgv.Columns[38].DisplayIndex = 12;
            dgv.Columns[28].DisplayIndex = 13;

            dgv.Columns[39].DisplayIndex = 14;
            dgv.Columns[40].DisplayIndex = 15;
            dgv.Columns[41].DisplayIndex = 16;
            dgv.Columns[42].DisplayIndex = 17;
            dgv.Columns[29].DisplayIndex = 18;

            dgv.Columns[8].DisplayIndex = 19;
            dgv.Columns[10].DisplayIndex = 20;
            dgv.Columns[12].DisplayIndex = 21;
            dgv.Columns[14].DisplayIndex = 22;
            dgv.Columns[16].DisplayIndex = 23;
            dgv.Columns[17].DisplayIndex = 24;
            dgv.Columns[18].DisplayIndex = 25;
            dgv.Columns[19].DisplayIndex = 26;
            dgv.Columns[20].DisplayIndex = 27;

            dgv.Columns[21].DisplayIndex = 28;
            dgv.Columns[22].DisplayIndex = 29;
            dgv.Columns[23].DisplayIndex = 30;
            dgv.Columns[24].DisplayIndex = 31;
            dgv.Columns[25].DisplayIndex = 32;
            dgv.Columns[26].DisplayIndex = 33;

            // Passes the same order to DataGridViewEx.Set_DisplayOrder; the two lists must be kept
            // the same when columns are moved.
            Ctl.DataGridViewEx.Set_DisplayOrder(dgv, 0, 1, 3, 4, 31, 32, 33, 34, 27, 35, 36, 37, 38, 28, 39, 40, 41, 42, 29, 8, 10, 12, 14, 16, 17, 18, 19, 20, 21, 22, 23, 24, 25, 26);

            // 列固定
            dgv.Columns[3].Frozen = true;
        }

        private void Add_Combobox(DataGridView dgv)
        {
            //重複していない生年月日の元号
            Add_Combobox(dgv, "BirthdayGengou", false);
            //重複していない採用の元号
            Add_Combobox(dgv, "SaiyoudayGengou", false);
            //重複していない現校の元号
            Add_Combobox(dgv, "GenkoudayGengou", false);
            //重複していない免許の元号
            Add_Combobox(dgv, "MenkyoGengou", Seireki_Flag: true);

            //重複していない職
            Add_Combobox(dgv, "SyokuID", DB.DBName.職_備考);
            //重複していない教科
            Add_Combobox(dgv, "KyoukaID", DB.DBName.教科);
            //重複していない学科
            Add_Combobox(dgv, "GakkaID", DB.DBName.学科);
            //重複していない校務分掌
            Add_Combobox(dgv, "KoumuID", DB.DBName.校務分掌);
            //重複していない課程
            Add_Combobox(dgv, "KateiID", DB.DBName.課程);
        }

        /// <summary>
        /// Builds an era combo column from the shared era list, adding "西暦" only when Seireki_Flag
        /// is set.
        /// </summary>
        private void Add_Combobox(DataGridView dgv, string ColumName, bool Seireki_Flag = false)
        {
            DataGridViewComboBoxColumn cmb = new DataGridViewComboBoxColumn();

            foreach (string str in ClsCommon.Get_GengoList())
            {
                cmb.Items.Add(str);
            }
            if (Seireki_Flag)
            {
                cmb.Items.Add("西暦");
            }
            cmb.DataPropertyName = ColumName;
            // Inserting at the old column's index pushes the old column one place right, so the
            // new column takes its exact index.
            dgv.Columns.Insert(dgv.Columns[ColumName].Index, cmb);
            dgv.Columns.Remove(ColumName);
            // The name is assigned only after the old column is removed. Remove(ColumName) can
            // therefore only match the old text column, and later lookups by name find the combo.
            cmb.Name = ColumName;
            // 行選択中はドロップダウンリストを消しておく
            cmb.DisplayStyleForCurrentCellOnly = true;
            cmb.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
        }

        /// <summary>
        /// Builds a master lookup combo column whose stored value is the master ID and whose
        /// displayed text is the master name.
        /// </summary>
        private void Add_Combobox(DataGridView dgv, string ColumName, DB.DBName dBName)
        {
            DataGridViewComboBoxColumn cmb = new DataGridViewComboBoxColumn();

            DataTable dtCmb = DB.ClsDB.SelectDB(dBName, "ID");
            // Adds a blank choice with ID -1. Choosing it writes -1 into the row; Set_Name then
            // finds no master row for ID -1 and clears both the ID and the name.
            dtCmb.Rows.Add(-1, "");
            // The ascending sort puts the -1 blank row before any master ID of zero or more.
            dtCmb = new DataView(dtCmb) { Sort = "ID ASC" }.ToTable();

            cmb.DataPropertyName = ColumName;
            cmb.DataSource = dtCmb;
            // Uses the first two columns of the master table as value and display, the same
            // positional assumption Set_Name makes.
            cmb.ValueMember = dtCmb.Columns[0].ColumnName;
            cmb.DisplayMember = dtCmb.Columns[1].ColumnName;
            dgv.Columns.Insert(dgv.Columns[ColumName].Index, cmb);
            dgv.Columns.Remove(ColumName);
            cmb.Name = ColumName;
            // 行選択中はドロップダウンリストを消しておく
            cmb.DisplayStyleForCurrentCellOnly = false;
            cmb.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            // コンボボックスのドロップダウンの幅をセルの幅の倍に設定しておく
            cmb.DropDownWidth = 240;
        }

        /// <summary>
        /// テキストボックスとデータバインディングをする
        /// </summary>
        private void Data_Binding()
        {
            // Binds the card-tab boxes and labels to the current row through the shared
            // BindingSource. The five master-ID combos are deliberately left out and synced by
            // hand.
            tbSyokuinID.DataBindings.Add("Text", bindingSource, "SyokuinID");
            tbSyokuinName.DataBindings.Add("Text", bindingSource, "SyokuinName");
            tbSyokuinKana.DataBindings.Add("Text", bindingSource, "SyokuinKana");

            cmbBirthdayGengou.DataBindings.Add("Text", bindingSource, "BirthdayGengou");
            tbBirthdayY.DataBindings.Add("Text", bindingSource, "BirthdayYear");
            tbBirthdayM.DataBindings.Add("Text", bindingSource, "BirthdayMonth");
            tbBirthdayD.DataBindings.Add("Text", bindingSource, "BirthdayDay");

            cmbSaiyoudayGengou.DataBindings.Add("Text", bindingSource, "SaiyoudayGengou");
            tbSaiyoudayY.DataBindings.Add("Text", bindingSource, "SaiyoudayYear");
            tbSaiyoudayM.DataBindings.Add("Text", bindingSource, "SaiyoudayMonth");
            tbSaiyoudayD.DataBindings.Add("Text", bindingSource, "SaiyoudayDay");

            cmbGenkoudayGengou.DataBindings.Add("Text", bindingSource, "GenkoudayGengou");
            tbGenkoudayY.DataBindings.Add("Text", bindingSource, "GenkoudayYear");
            tbGenkoudayM.DataBindings.Add("Text", bindingSource, "GenkoudayMonth");
            tbGenkoudayD.DataBindings.Add("Text", bindingSource, "GenkoudayDay");

            lbNenrei.DataBindings.Add("Text", bindingSource, "Nenrei");
            lbSaiyouNensuu.DataBindings.Add("Text", bindingSource, "SaiyouNensuu");
            lbGenkouNensuu.DataBindings.Add("Text", bindingSource, "GenkouNensuu");

            tbPostNo.DataBindings.Add("Text", bindingSource, "PostNo");
            tbAddress.DataBindings.Add("Text", bindingSource, "Address");
            tbTel.DataBindings.Add("Text", bindingSource, "Tel");

            tbGakunen.DataBindings.Add("Text", bindingSource, "Gakunen");
            tbClass.DataBindings.Add("Text", bindingSource, "Class");

            tbMenkyo.DataBindings.Add("Text", bindingSource, "Menkyo");
            cmbMenkyoGengou.DataBindings.Add("Text", bindingSource, "MenkyoGengou");
            tbMenkyoYear.DataBindings.Add("Text", bindingSource, "MenkyoYear");

            // The age and year-count labels are display-only, so they are left out of the parse
            // list below.
            tbBikou.DataBindings.Add("Text", bindingSource, "Bikou");

            // 空文字DB入力対策
            foreach (Control control in new Control[] { tbSyokuinID, tbSyokuinName, tbSyokuinKana,
                cmbBirthdayGengou, tbBirthdayY, tbBirthdayM, tbBirthdayD, cmbSaiyoudayGengou, tbSaiyoudayY, tbSaiyoudayM, tbSaiyoudayD,
                cmbGenkoudayGengou, tbGenkoudayY, tbGenkoudayM, tbGenkoudayD, tbPostNo, tbAddress, tbTel,
                tbGakunen, tbClass, tbMenkyo, cmbMenkyoGengou, tbMenkyoYear, tbBikou })
            {
                // Hooks Binding_Parse on each editable control's Text binding.
                Set_Binding_Parse(control);
            }
        }

        /// <summary>
        /// 空文字DB入力対策
        /// </summary>
        private void Binding_Parse(object sender, ConvertEventArgs e)
        {
            // Runs as the bound text is written to the row. An empty box stores DBNull instead of
            // "", so the DBNull tests in the checks and date blocks treat it as missing.
            if (string.IsNullOrWhiteSpace(e.Value.ToString()))
            {
                e.Value = DBNull.Value;
            }
        }

        /// <summary>
        /// The setup steps depend on their order. The master combos are filled before the table
        /// exists; the table is built before the bindings and grids that need its columns; the full
        /// check runs before the first position update.
        /// </summary>
        private void FormSyokuinDaityou_Load(object sender, EventArgs e)
        {
            // Freezes the designed size as the smallest allowed size.
            MinimumSize = this.Size;

            // BackColorの濃さを調整
            ClsFormCommon.Make_Shadows(this);

            // 一覧タブを開いたときのハンドル作成で列が作り直されないよう（Mono）、先にハンドルを作っておく
            _ = dataGridViewEx2.Handle;

            // コンボボックスの初期化
            Combobox_Ini();

            // 表示初期化
            Display_Ini();

            // データバインド
            Data_Binding();
            // Runs right after the bindings are made, so it sees all of them.
            ClsFormCommon.Write_Changed_Only(this);

            // ioDataGridViewの初期化
            Dgv_Ini();
            Dgv_Ini(dataGridViewEx2);

            // 全体チェック
            Error_Chk(dataTable);

            // Hooked only after the initial check, then called once by hand so the first row's
            // combos, key lock and error marks are set.
            bindingSource.PositionChanged += new EventHandler(BindingSource_PositionChanged);
            Add_Gengo();

            // 初期化のため呼ぶ
            BindingSource_PositionChanged(bindingSource, null);

            // Passes the shared BindingSource to Form_Status.Row_Status_Update.
            Form_Status.Row_Status_Update(this, new BindingSource[] { bindingSource });
        }

        /// <summary>
        /// 数字と変換可の文字以外は弾く
        /// </summary>
        private void Common_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Used by the date, grade and license-year boxes. Only digits and Backspace are
            // accepted; any other character is marked Handled and dropped.
            bool flg = false;
            string Hennkan = "0123456789\b";

            #region クリップボードの中身数字は入力を許可する仕組みを追加したかったが失敗
            int i_Add_Data;

            // When the clipboard text parses as an int, Ctrl+V (character U+0016) is also let
            // through, so pasting a number is allowed.
            if (int.TryParse(Clipboard.GetText(), out i_Add_Data))
            {
                Hennkan += "\u0016";
            }
            #endregion

            // A character outside the allowed set is dropped.
            if (!Hennkan.Contains(e.KeyChar))
            {
                flg = true;
            }
            e.Handled = flg;
        }

        /// <summary>
        /// 郵便番号と電話番号はほかの文字を弾く
        /// </summary>
        private void Common2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same filter for the postal-code and phone boxes, with "-" also allowed.
            bool flg = false;
            // 無効なキーの場合はイベントをキャンセル
            string Hennkan = "0123456789-\b";
            if (!Hennkan.Contains(e.KeyChar))
            {
                flg = true;
            }
            e.Handled = flg;
        }

        /// <summary>
        /// DataGridViewの行を画面に表示するときに、行ヘッダに行番号をつける処理
        /// </summary>
        private void dataGridViewEx1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Draws RowIndex + 1 in the row header, so the first row shows "1" whatever the
            // sorting or filter.
            Rectangle rect = e.RowBounds;
            // With the designer's RowHeadersWidth of 64 the text box is 46 pixels wide,
            // right-aligned and vertically centered.
            rect.Width = ((DataGridView)sender).RowHeadersWidth - 18;
            TextRenderer.DrawText(e.Graphics,
                                       (e.RowIndex + 1).ToString(),
                                       e.InheritedRowStyle.Font,
                                       rect,
                                       e.InheritedRowStyle.ForeColor,
                                       TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        }

        /// <summary>
        /// コントロールにフォーカスがあたったとき
        /// </summary>
        private void Common_TextBox_Enter(object sender, EventArgs e)
        {
            // Focusing any field while the list is empty starts a new row, so typing always has a
            // row to bind to.
            if (bindingSource.Current == null)
                bindingSource.AddNew();

            if (sender is TextBox txt)
            {
                txt.SelectAll();
                if (!txt.ReadOnly)
                {
                    txt.BackColor = Color.Honeydew;
                }
            }
            else if (sender is ComboBox cmb)
            {
                // Entering a combo highlights it and selects its text.
                cmb.SelectAll();
                cmb.BackColor = Color.Honeydew;

                // 何も入力がないとき
                if (string.IsNullOrWhiteSpace(cmb.Text) & cmb.SelectedValue is null)
                {
                    // An empty combo opens its list only when focus comes from the keyboard. A
                    // left-button click is left to the combo's own handling of the drop-down.
                    if ((MouseButtons & MouseButtons.Left) != MouseButtons.Left)
                    {
                        ((ComboBox)sender).DroppedDown = true;
                    }
                }
            }
        }

        /// <summary>
        /// コントロールからフォーカスが外れたとき
        /// </summary>
        private void Common_TextBox_Leave(object sender, EventArgs e)
        {
            // A read-only box keeps the LightGray background that BindingSource_PositionChanged
            // gave it.
            if (sender is TextBox txt)
            {
                if (!txt.ReadOnly)
                {
                    txt.BackColor = Color.White;
                }
            }
            else if (sender is ComboBox cmb)
            {
                cmb.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Enterキーで列を移動する処理
        /// </summary>
        private void dataGridViewEx1_KeyDown(object sender, KeyEventArgs e)
        {
            // Return in the search list moves focus forward, out of the grid to the next control.
            if ((e.KeyData & Keys.Return) == Keys.Return)
            {
                SelectNextControl(dataGridViewEx1, true, true, true, true);
            }
        }

        /// <summary>
        /// 追加行は削除して閉じる
        /// </summary>
        private void Cmd_Close_Click(object sender, EventArgs e)
        {
            // 新規追加中に閉じるを押された時、追加中の行を削除する
            if (bindingSource.Current != null && ((DataRowView)bindingSource.Current).Row.RowState == DataRowState.Detached)
            {
                // An unsaved AddNew placeholder is dropped first, so it neither counts as a change
                // nor ends up in the table.
                bindingSource.CancelEdit();
            }

            // 行に変更がなければ閉じる
            if (dataTable.GetChanges() == null)
            {
                // With no pending changes the form closes, and FormClosing finds nothing to ask
                // about.
                Close();
            }
            else
            {
                // 行に変更があったとき
                if (dataTable.HasErrors)
                {
                    // Errors block saving, so the only choices are to discard or to stay. No is
                    // the default.
                    switch (MessageBox.Show("データの変更がありますが、データエラーのため登録できません。\n\nデータを破棄して終了しますか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                    {
                        case DialogResult.Yes:
                            // Accepting the pending changes, even though they are being discarded,
                            // empties GetChanges. FormClosing then closes without asking a second
                            // time.
                            dataTable.AcceptChanges();
                            Close();
                            break;
                        case DialogResult.No:
                            break;
                    }
                }
                else
                {
                    switch (MessageBox.Show("データの変更がありますが、登録されていません。\n\n登録して終了しますか？", "確認", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3))
                    {
                        case DialogResult.Yes:
                            // If the save fails, the changes stay pending and FormClosing asks
                            // again before the form closes.
                            DB_Update();
                            Close();
                            break;
                        case DialogResult.No:
                            // Discards by accepting, for the same reason as above: FormClosing
                            // must find no changes.
                            dataTable.AcceptChanges();
                            Close();
                            break;
                        case DialogResult.Cancel:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// 登録ボタンが押された時
        /// </summary>
        private void Cmd_Enter_Click(object sender, EventArgs e)
        {
            // 新規追加中に[登録]が押されたとき、追加中をキャンセル
            if (bindingSource.Current != null && ((DataRowView)bindingSource.Current).Row.RowState == DataRowState.Detached)
            {
                // The placeholder row is cancelled before validation so an empty new row is not
                // reported as missing its ID, job and name.
                bindingSource.CancelEdit();
            }

            // ClsFormCommon.Validate runs before the error test so a value still being typed is
            // committed and checked.
            ClsFormCommon.Validate(this);
            //DB更新処理
            if (dataTable.HasErrors)
            {
                textbox_ALL_Error_Set();
                // エラーがあるとき、エラーが起こっているデータを修正するように、促す
                Select_Error_Column();
                MessageBox.Show("エラーデータを修正してください。", "情報", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // After saving, the position is refreshed so the key box locks for rows that have
                // just become Unchanged.
                DB_Update();
                BindingSource_PositionChanged(bindingSource, null);
            }
        }

        private void DB_Update()
        {
            // Sends only the added, modified and deleted rows through ClsSyokuinDaityouDB.DB_Proc.
            if (dataTable.GetChanges() == null)
            {
                MessageBox.Show("更新されたデータがありません。", "情報", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // DBの更新を行う
                // 職員台帳テーブルに対する更新処理
                bool b = ClsSyokuinDaityouDB.DB_Proc(DB.DBName.職員台帳, dataTable.GetChanges());

                if (b)
                {
                    // Only on success do added and modified rows become Unchanged and deleted rows
                    // leave the table. On failure every change stays pending for another try.
                    dataTable.AcceptChanges();
                    MessageBox.Show("登録しました。", "情報", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Cmd_New.Enabled = true;
                }
                else
                {
                    // The pending changes are kept, so the user can correct them and register
                    // again.
                    MessageBox.Show("登録に失敗しました。", "情報", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// エラーが起こっているデータを修正するように、促す
        /// </summary>
        private void Select_Error_Column()
        {
            // Called only after HasErrors is true, so at least one error row is expected. It moves
            // to the first error row and focuses the box for its first error column.
            if (dataTable.GetErrors() == null)
            {
                return;
            }
            // Takes the first row that has errors.
            DataRow row = dataTable.GetErrors()[0];

            // 検索で絞り込まれて一覧に無い行なら、検索文字を消して全件に戻す
            if (bindingSource.Find("SyokuinID", row["SyokuinID"]) == -1)
            {
                tbSYokuinSerch.Text = null;
            }
            if (row["SyokuinID"] == DBNull.Value)
            {
                bindingSource.Position = bindingSource.Find("SyokuinID", DBNull.Value);
            }
            else
            {
                bindingSource.Position = bindingSource.Find("SyokuinID", row["SyokuinID"].ToString());
            }

            // Uses the first column in error. Date errors are set on the Year columns, so they
            // focus the era combo, the first box of that date.
            switch (row.GetColumnsInError()[0].ColumnName)
            {
                // 1行目
                case "SyokuinID":
                    this.tbSyokuinID.Select();
                    break;
                case "SyokuID":
                    this.cmbSyokuID.Select();
                    break;
                case "SyokuinName":
                    this.tbSyokuinName.Select();
                    break;
                case "BirthdayYear":
                    // Jumps to the era combo, where date input starts.
                    this.cmbBirthdayGengou.Select();
                    break;
                case "SaiyoudayYear":
                    this.cmbSaiyoudayGengou.Select();
                    break;
                case "GenkoudayYear":
                    this.cmbGenkoudayGengou.Select();
                    break;
            }

            // エラーのある行が見えるように処理
            dataGridViewEx1.FirstDisplayedScrollingRowIndex = dataGridViewEx1.CurrentRow.Index;
            dataGridViewEx2.FirstDisplayedScrollingRowIndex = dataGridViewEx2.CurrentRow.Index;
        }

        /// <summary>
        /// 新規ボタンが押された時
        /// </summary>
        private void Cmd_New_Click(object sender, EventArgs e)
        {
            // Focus goes to the ID box first, then the search is cleared and the new row is
            // created.
            tbSyokuinID.Select();

            // 表示を空白にする
            Cmd_Clear_Click(Cmd_Clear, null);

            if (bindingSource.Current == null)
            {
                // 行が存在しない時（CurrentがNullの時）新規追加する
                bindingSource.AddNew();
            }
            else
            {
                // 新規追加ボタン押されかつ、今の行が新規の物であった場合
                DataRow row = ((DataRowView)bindingSource.Current).Row;
                // Already on an AddNew placeholder: return instead of stacking a second blank row.
                if (row.RowState == DataRowState.Detached)
                    return;

                // 行が存在していて、Datasourceが空でない時
                dataGridViewEx1.RowValidated -= dataGridViewEx1_RowValidated;
                dataGridViewEx2.RowValidated -= dataGridViewEx1_RowValidated;
                // The RowValidated handlers are detached around this. The grid validates a row as
                // the position moves, and dataGridViewEx1_RowValidated cancels a Detached current
                // row, which would undo this AddNew as soon as it moved to it.
                bindingSource.Position = bindingSource.IndexOf(bindingSource.AddNew()); // 追加した行に移動する
                dataGridViewEx1.RowValidated += dataGridViewEx1_RowValidated;
                dataGridViewEx2.RowValidated += dataGridViewEx1_RowValidated;
            }
        }

        /// <summary>
        /// [共通処理]マスター参照のコンボボックスの選択値を、
        /// コントロール名に対応するフィールドにセットする
        /// </summary>
        private void Common_ComboBox_Validated(object sender, EventArgs e)
        {
            // flg records whether the row's ID was really changed, so EndEdit runs only then.
            bool flg = false;
            if (bindingSource.Current == null)
            {
                return;
            }

            if (!(sender is ComboBox cmb))
            {
                return;
            }

            DataRow row = ((DataRowView)bindingSource.Current).Row;

            // 未入力のとき
            if (string.IsNullOrWhiteSpace(cmb.Text))
            {
                if (row[Get_MasterIDName(cmb)] != DBNull.Value)
                {
                    row[Get_MasterIDName(cmb)] = DBNull.Value;
                    flg = true;
                }
            }
            // 入力値があったとき
            else
            {
                // Only an exact text match counts. A partly typed name that matches nothing clears
                // both the combo and the row's ID.
                cmb.SelectedIndex = cmb.FindStringExact(cmb.Text);

                if (cmb.SelectedIndex == -1)
                {
                    // Clearing the text leaves the combo empty, matching the DBNull written into
                    // the row.
                    cmb.Text = null;

                    if (row[Get_MasterIDName(cmb)] != DBNull.Value)
                    {
                        row[Get_MasterIDName(cmb)] = DBNull.Value;
                        flg = true;
                    }
                }
                else
                {
                    // 前の値と違っているとき、行フラグの変更
                    if (row[Get_MasterIDName(cmb)].ToString() != cmb.SelectedValue.ToString())
                    {
                        // Compared as text so an int ID and its boxed form do not count as a
                        // change. The write runs ColumnChanged, which fills the name column
                        // through Set_Name.
                        row[Get_MasterIDName(cmb)] = cmb.SelectedValue;
                        flg = true;
                    }
                }
            }

            if (flg)
            {
                // Commits the edit so the change shows in both grids and in GetChanges.
                bindingSource.EndEdit();
            }
        }

        /// <summary>
        /// 行の検証が終わったときの処理
        /// </summary>
        private void dataGridViewEx1_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Shared by both grids. It drops an AddNew placeholder once the grid leaves it and
            // refreshes the error marks.
            if (bindingSource.Current == null)
            {
                errorProvider.Clear();
                return;
            }

            DataRow row = ((DataRowView)bindingSource.Current).Row;

            switch (row.RowState)
            {
                case DataRowState.Detached:
                    // Detached rows are not in Rows, so on an empty table the placeholder is kept;
                    // it is the only row the user can type into.
                    if (dataTable.Rows.Count > 0)
                    {
                        bindingSource.CancelEdit();
                    }
                    break;
                case DataRowState.Added:
                    break;
            }

            // Re-enables the search box.
            tbSYokuinSerch.Enabled = true;

            textbox_ALL_Error_Set();
        }

        private void Cmd_Delete_Click(object sender, EventArgs e)
        {
            // Added but unsaved rows are removed at once without asking. Saved rows are marked
            // Deleted after confirmation and only leave the database when Enter is pressed.
            if (bindingSource.Current == null)
            {
                return;
            }

            DataRow row = ((DataRowView)bindingSource.Current).Row;

            switch (row.RowState)
            {
                // An Added row has never been saved, so removing it just drops it from the table.
                case DataRowState.Added:
                    bindingSource.RemoveCurrent();
                    return;
            }

            DialogResult result = MessageBox.Show("職員を削除しますか。", "質問", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result == DialogResult.Yes)
            {
                Cmd_New.Enabled = true;
                // RemoveCurrent marks a saved row Deleted. DataTable_RowDeleted then clears its
                // errors, and GetChanges includes it for the next save.
                bindingSource.RemoveCurrent();
                MessageBox.Show("職員を削除しました。\n\n削除を確定させるためには、登録ボタンを押してください。", "情報", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// コントロールからフォーカスが外れる前の処理
        /// </summary>
        private void Common_Validating(object sender, CancelEventArgs e)
        {
            // Pushes a changed box value into the row and reads every binding back, so values that
            // ColumnChanged derived show at once.
            if (bindingSource.Current == null)
            {
                return;
            }

            if (sender is TextBox txt)
            {
                // Modified is reset before writing so a later Validating without new typing does
                // not write again.
                if (txt.Modified)
                {
                    txt.Modified = false;
                    // Monoでは EndEdit がボックスの値を書き込まず、新規行の確定でボックスが空の行から読み直されるため、先に書き込む
                    txt.DataBindings[0].WriteValue();
                    bindingSource.EndEdit();
                    // Monoではバインドが行の変更（年齢・ふりがな・住所など）をボックスに読み直さないため、読み直す
                    foreach (Binding binding in bindingSource.CurrencyManager.Bindings) binding.ReadValue();
                }
            }

            if (sender is ComboBox cmb)
            {
                // Only the Text-bound era combos reach this handler. Text not in the list is
                // cleared, so the row never stores an era outside the list.
                if (cmb.FindStringExact(cmb.Text) == -1)
                {
                    cmb.Text = null;
                }

                DataRow row = ((DataRowView)bindingSource.Current).Row;
                // The bound column is found from the combo's first binding, and the write happens
                // only when the text really differs.
                if (row[Get_ColumnName(cmb)].ToString() != cmb.Text)
                {
                    cmb.DataBindings[0].WriteValue();
                    bindingSource.EndEdit();
                    foreach (Binding binding in bindingSource.CurrencyManager.Bindings) binding.ReadValue();
                }
            }
        }

        /// <summary>
        /// Returns the field of the control's first data binding, or null for an unbound control.
        /// </summary>
        private String Get_ColumnName(Control control)
        {
            if (control.DataBindings.Count > 0)
            {
                return control.DataBindings[0].BindingMemberInfo.BindingField;
            }
            return null;
        }

        /// <summary>
        /// テキスト検索（テキストボックスの文字がかわたら、検索を実行する）
        /// </summary>
        private void tbSYokuinSerch_TextChanged(object sender, EventArgs e)
        {
            // 新規追加中にbinding検索が行われた時、行を削除する
            if (bindingSource.Current != null && ((DataRowView)bindingSource.Current).Row.RowState == DataRowState.Detached)
            {
                // The placeholder is dropped before filtering so it does not survive in a view
                // that no longer shows it.
                bindingSource.CancelEdit();
            }

            // Monoでは絞り込みで一覧が今の位置より短くなると、バインドが元の位置の行を読んで例外になる（一覧が作り直されない）ため、先頭の行から絞り込む
            bindingSource.Position = 0;

            // 数値検索か文字列検索かの判定
            if (int.TryParse(tbSYokuinSerch.Text.TrimStart(), out _))
            {
                // All-digit text is a prefix match on the ID, for example "12" gives "SyokuinID
                // Like '12%'". TrimStart leaves trailing spaces in place.
                bindingSource.Filter = "SyokuinID Like '" + tbSYokuinSerch.Text.TrimStart() + "%'";
            }
            else
            {
                // 職員名で検索したときは、部分一致検索（' と * % [ ] は、その文字のまま探す）
                bindingSource.Filter = "SyokuinName Like '%" + Regex.Replace(tbSYokuinSerch.Text.TrimStart(), @"[*%\[\]]", "[$0]").Replace("'", "''") + "%'";
            }

            // 検索処理が行われたとき、条件に当てはまらない行は一時的に非表示になるために
            // 強調表示がなくなる。
            // そのため、強調表示をアップデートする
            // 表示データがある場合は、強調表示する
            textbox_ALL_Error_Set();

            // 検索文字列がヌルになったとき
            if (string.IsNullOrWhiteSpace(tbSYokuinSerch.Text))
            {
                // Clearing the search shows every row again and re-enables the New button.
                Cmd_New.Enabled = true;
                bindingSource.RemoveFilter();
            }

            // Commits any pending edit, then refreshes the card tab for the row now current.
            bindingSource.EndEdit();
            BindingSource_PositionChanged(bindingSource, null);
        }

        /// <summary>
        /// 条件削除ボタンが押された時
        /// </summary>
        private void Cmd_Clear_Click(object sender, EventArgs e)
        {
            // Setting Text raises tbSYokuinSerch_TextChanged, which already removes the filter
            // when the text becomes empty.
            tbSYokuinSerch.Text = null;
            // データがないときは処理しない
            if (bindingSource.Current == null)
            {
                return;
            }

            // If a filter is still set after that, it is removed, and the position moves to the
            // first row with a null ID without firing PositionChanged. Find returns -1 when no
            // such row exists.
            if (!string.IsNullOrWhiteSpace(bindingSource.Filter))
            {
                bindingSource.RemoveFilter();

                // ポジションがずれないように、先頭にする
                bindingSource.PositionChanged -= BindingSource_PositionChanged;
                bindingSource.Position = bindingSource.Find("SyokuinID", DBNull.Value);
                bindingSource.PositionChanged += BindingSource_PositionChanged;
            }
            else
            {
                // Without a filter, clearing also drops an AddNew placeholder, unless the table is
                // empty and the placeholder is the only row.
                DataRow row = ((DataRowView)bindingSource.Current).Row;
                if (row.RowState == DataRowState.Detached)
                {
                    Cmd_New.Enabled = true;
                    tbSYokuinSerch.Enabled = true;
                    if (dataTable.Rows.Count > 0)
                    {
                        bindingSource.CancelEdit();
                    }
                }
            }

            BindingSource_PositionChanged(bindingSource, null);
        }

        /// <summary>
        /// キャンセルボタン
        /// </summary>
        private void Cmd_Cancel_Click(object sender, EventArgs e)
        {
            // Nothing is asked when there are no pending changes.
            if (dataTable.GetChanges() == null)
            {
                return;
            }

            DialogResult result = MessageBox.Show("データ編集を取り消します。\n\nよろしいですか？", "質問", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                // 新規追加中に破棄を押された時、追加中の行を削除する
                if (bindingSource.Current != null && ((DataRowView)bindingSource.Current).Row.RowState == DataRowState.Detached)
                {
                    bindingSource.CancelEdit();
                }

                // RejectChanges restores modified and deleted rows to their loaded values and
                // removes added rows.
                dataTable.RejectChanges();
                // 元に戻した値をボックスに読み直す（Monoではバインドが読み直さない）
                foreach (Binding binding in bindingSource.CurrencyManager.Bindings) binding.ReadValue();
                // Repaints the list grid so the restored values show there too.
                dataGridViewEx2.Refresh();
                BindingSource_PositionChanged(bindingSource, null);

                if (dataTable.HasErrors)
                {
                    // Errors are then cleared row by row, so HasErrors no longer blocks Enter or
                    // Close for the restored data.
                    foreach (DataRow row in dataTable.Rows)
                    {
                        if (row.HasErrors)
                        {
                            row.ClearErrors();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 郵便番号ダブルクリック
        /// </summary>
        private void tbPostNo_DoubleClick(object sender, EventArgs e)
        {
            // Opens the postal-code form modally and disposes it when closed; nothing from it is
            // written back here.
            FormPostInfo fp = new FormPostInfo();
            fp.ShowDialog();
            fp.Dispose();
        }

        /// <summary>
        /// 一覧セルペイント
        /// </summary>
        private void dataGridViewEx2_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
        }

        /// <summary>
        /// 入力文字の種類を制限（一覧）
        /// </summary>
        private void dataGridViewEx2_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Sets the IME mode of the text editing control by underlying column index, which is
            // not the display position. Number cases leave the IME as it is.
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                DataGridView dgv = (DataGridView)sender;
                DataGridViewTextBoxEditingControl dgvtb = (DataGridViewTextBoxEditingControl)e.Control;
                // These indexes are the same ones that Dgv_Ini(DataGridView) labels.
                switch (dgv.CurrentCell.ColumnIndex)
                {

                    case 0:
                        // 職員番号
                        dgvtb.ImeMode = ImeMode.Disable;
                        break;
                    case 2:
                    case 3:
                    case 4:
                    case 9:
                    case 11:
                    case 13:
                    case 15:
                    case 18:
                    case 19:
                    case 22:
                    case 24:
                    case 31:
                    case 35:
                    case 39:
                        // 文字列
                        dgvtb.ImeMode = ImeMode.Hiragana;
                        break;
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                    case 10:
                    case 12:
                    case 14:
                    case 27:
                    case 28:
                    case 29:
                    case 30:
                        // 数値
                        break;
                    case 16:
                        // 学年
                        dgvtb.ImeMode = ImeMode.Disable;
                        break;
                    case 17:
                        // クラス
                        dgvtb.ImeMode = ImeMode.Off;
                        break;
                    case 20:
                    case 21:
                    case 23:
                    case 32:
                    case 33:
                    case 34:
                    case 36:
                    case 37:
                    case 38:
                    case 40:
                    case 41:
                    case 42:
                        // 数値英数字
                        dgvtb.ImeMode = ImeMode.Disable;
                        break;
                }
            }
        }

        /// <summary>
        /// セル編集開始前に呼ばれるイベント
        /// 編集できないセルの編集状態を解除する
        /// </summary>
        private void dataGridViewEx2_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Keeps the grid's key rule in line with the card tab: SyokuinID is editable only for
            // rows not yet saved.
            DataGridView dgv = (DataGridView)sender;

            // Monoではフォーカスの無い（隠れた）一覧でも行の移動で編集を始め、ボックスで入力した値を古い値で書き戻すため、編集させない
            if (!dgv.Focused)
            {
                e.Cancel = true;
                return;
            }

            if (dgv.Columns[e.ColumnIndex].Name == "SyokuinID")
            {
                var dr = ((DataRowView)bindingSource.Current).Row;
                if (dr.RowState == DataRowState.Added || dr.RowState == DataRowState.Detached)
                {
                    // セルを編集可にする
                    e.Cancel = false;
                }
                else
                {
                    // セルを編集不可にする
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// dataGridViewEx2のとき、セル値が変更されたとき
        /// 複数選択されているセルに変更された値を適用させる処理
        /// </summary>
        private void dataGridViewEx2_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Fill-down: with several cells selected, a value typed into the current cell is
            // copied to the other selected cells of the same column.
            if (dataGridViewEx2.SelectedCells.Count <= 1) return;

            // 更新行の変更を入力不可にする列
            switch (e.ColumnIndex)
            {
                // The key, the three stored dates and indexes 26 to 28 are never filled in bulk.
                case 0:case 5:case 6:case 7:case 26:case 27:case 28://末尾
                return;
                default:
                break;
            }

            if (dataGridViewEx2.CurrentCell is DataGridViewTextBoxCell)
            {
                // Detached while copying, because each cell assignment would raise this event
                // again.
                dataGridViewEx2.CellValueChanged -= dataGridViewEx2_CellValueChanged;

                foreach (DataGridViewCell cell in dataGridViewEx2.SelectedCells)
                {
                    if (cell is DataGridViewTextBoxCell)
                    {
                        // 更新行の変更を入力不可にする列
                        switch (cell.ColumnIndex)
                        {
                            case 0:
                            case 5:
                            case 6:
                            case 7:
                            case 26:
                            case 27:
                            case 28://末尾
                            continue;
                            default:
                                break;
                        }

                        // Copies only within the edited column, so a selection spread over several
                        // columns fills just one of them.
                        if (cell != dataGridViewEx2.CurrentCell && e.ColumnIndex == cell.ColumnIndex)
                        {
                            // A cleared current cell clears the others to DBNull as well.
                            if (dataGridViewEx2.CurrentCell.Value == DBNull.Value)
                            {
                                if (cell.Value != DBNull.Value)
                                {
                                    cell.Value = DBNull.Value;
                                }
                            }
                            else
                            {
                                if (cell.Value != dataGridViewEx2.CurrentCell.Value)
                                {
                                    cell.Value = dataGridViewEx2.CurrentCell.Value;
                                }
                            }
                        }
                    }
                }
                dataGridViewEx2.CellValueChanged += dataGridViewEx2_CellValueChanged;
            }
            else if (dataGridViewEx2.CurrentCell is DataGridViewComboBoxCell)
            {
                // Same fill-down for combo cells, so a master ID or era chosen once is applied to
                // every selected row.
                dataGridViewEx2.CellValueChanged -= dataGridViewEx2_CellValueChanged;

                foreach (DataGridViewCell cell in dataGridViewEx2.SelectedCells)
                {
                    if (cell is DataGridViewComboBoxCell)
                    {
                        // 更新行の変更を入力不可にする列
                        switch (cell.ColumnIndex)
                        {
                            case 0:
                            case 5:
                            case 6:
                            case 7:
                            case 26:
                            case 27:
                            case 28://末尾
                            continue;
                            default:
                                break;
                        }

                        if (cell != dataGridViewEx2.CurrentCell && e.ColumnIndex == cell.ColumnIndex)
                        {
                            if (dataGridViewEx2.CurrentCell.Value == DBNull.Value)
                            {
                                if (cell.Value != DBNull.Value)
                                {
                                    cell.Value = DBNull.Value;
                                }
                            }
                            else
                            {
                                if (cell.Value != dataGridViewEx2.CurrentCell.Value)
                                {
                                    cell.Value = dataGridViewEx2.CurrentCell.Value;
                                }
                            }
                        }
                    }
                }
                dataGridViewEx2.CellValueChanged += dataGridViewEx2_CellValueChanged;
            }
        }

        /// <summary>
        /// セルの検証が行われる前に発生するイベント
        /// </summary>
        private void dataGridViewEx2_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Commits a dirty cell at once, so ColumnChanged derives names, dates and ages before
            // the user moves on.
            if (dataGridViewEx2.IsCurrentCellDirty)
            {
                bindingSource.EndEdit();
            }
        }

        /// <summary>
        /// CSVファイル取込ボタンが押された時に行われる処理
        /// </summary>
        private void Cmd_CSV_Click(object sender, EventArgs e)
        {
            // 新規追加中に[CSV取込]が押されたとき、追加中をキャンセル
            if (bindingSource.Current != null && ((DataRowView)bindingSource.Current).Row.RowState == DataRowState.Detached)
            {
                // The placeholder is dropped so the import does not mix with a half-made row.
                bindingSource.CancelEdit();
            }

            DataTable dtCSV = new DataTable();
            // ダイアログを開く
            PrjStaff2.Csv.csv_read csvDialog = new PrjStaff2.Csv.csv_read(DB.ClsDB.SelectDB_Schema(DB.DBName.職員台帳CSV, false), DB.ClsDB.Field_JpName(DB.DBName.職員台帳CSV));

            // csv_read is built from the CSV schema and the Japanese field names. GetTable returns
            // null when nothing is to be imported.
            csvDialog.ShowDialog();
            dtCSV = csvDialog.GetTable();
            csvDialog.Dispose();

            if (dtCSV != null)
            {
                // 読み取り完了後
                dataTable.ColumnChanging -= DataTable_ColumnChanging;
                // Both handlers are detached so each imported cell does not trigger a lookup or
                // validation. CsvToTable runs those steps itself, and trimming and blank-to-DBNull
                // are not applied to CSV values.
                dataTable.ColumnChanged -= DataTable_ColumnChanged;
                CsvToTable(dtCSV);
                dataTable.ColumnChanging += DataTable_ColumnChanging;
                dataTable.ColumnChanged += DataTable_ColumnChanged;
            }
        }

        /// <summary>
        /// CSVから読み込んだdtの内容を、dataTableに追加または更新する処理
        /// </summary>
        /// <param name="dt"></param>
        private void CsvToTable(DataTable dt)
        {
            // counts[0] is the number of rows added and counts[1] the number updated, for the
            // summary message.
            int[] counts = new int[2];

            // 職員番号がテーブルになければ追加し、あれば更新する
            foreach (DataRow Csvrow in dt.Rows)
            {
                // テーブルにない列はスキップすることを注意する
                if (Csvrow["SyokuinID"] == DBNull.Value || dataTable.Select("SyokuinID = '" + Csvrow["SyokuinID"].ToString() + "'").Length == 0)
                {
                    // A row with no ID, or an ID not in the table, is added. Only CSV columns that
                    // also exist in the table are copied, then master, date, year-count and SortID
                    // fields are set before adding.
                    DataRow newRow = dataTable.NewRow();

                    foreach (DataColumn col in dataTable.Columns)
                    {
                        if (dt.Columns.Contains(col.ColumnName))
                        {
                            newRow[col.ColumnName] = Csvrow[col.ColumnName];
                        }
                    }

                    // マスターセット
                    Set_Master(newRow);
                    // 年月日セット
                    Set_Ymd(newRow);
                    // 年数セット
                    DB.ClsDB.Set_Nensuu(newRow);
                    // BindingSourceのソートに使うフィールドのセット
                    DB.ClsDB.Set_SortID(newRow);

                    // 行の追加
                    dataTable.Rows.Add(newRow);

                    counts[0] += 1;
                }
                else
                {
                    // dataTableのSyokuinIDと値の一致するRowを検索し、０番行を取得する
                    DataRow dataRow = dataTable.Select("SyokuinID = '" + Csvrow["SyokuinID"].ToString() + "'")[0];

                    // 列名を走査する
                    foreach (DataColumn col in dataTable.Columns)
                    {
                        // For an existing ID, blank CSV cells keep the table's current value and
                        // only non-empty cells overwrite it.
                        if (dt.Columns.Contains(col.ColumnName))
                        {
                            //CSVデータが空でないとき、値を入れる
                            if (Csvrow[col.ColumnName] != DBNull.Value)
                            {
                                dataRow[col.ColumnName] = Csvrow[col.ColumnName];
                            }
                        }
                    }

                    // マスターセット
                    Set_Master(dataRow);

                    // 年月日セット
                    Set_Ymd(dataRow);

                    // SortID is set only on new rows; an updated row keeps its place in the sort.
                    DB.ClsDB.Set_Nensuu(dataRow);
                    counts[1] += 1;
                }
            }

            // ふりがなを設定する
            foreach (DataRow r in dataTable.Rows)
            {
                // Kana is regenerated for every live row, not just the imported ones, because the
                // handler that normally derives it was detached.
                if (r.RowState == DataRowState.Deleted || r.RowState == DataRowState.Detached)
                {
                    continue;
                }

                if (string.IsNullOrWhiteSpace(r["SyokuinName"].ToString()))
                {
                    r["SyokuinKana"] = DBNull.Value;
                }
                else
                {
                    r["SyokuinKana"] = Strings.StrConv(objIme.GetYomigana(r["SyokuinName"].ToString()), VbStrConv.Hiragana);
                }
            }

            // データのエラーチェック
            Error_Chk(dataTable);

            // "\n\r" is used as the line break in the message text.
            MessageBox.Show("追加：" + counts[0].ToString() + " 件\n\r" +
                            "更新：" + counts[1].ToString() + " 件\n\r\n\r" +
                            "のデータが登録されました。" , "情報", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 終了確認メッセージ
        /// </summary>
        private void FormSyokuinDaityou_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Validates first so a value still being typed counts as a change.
            ClsFormCommon.Validate(this);
            // 行に変更があったとき
            if (dataTable.GetChanges() != null)
            {
                // Cancel keeps the form open. Paths that accepted or saved the changes before
                // calling Close never reach this prompt.
                if(MessageBox.Show("データの変更がありますが、登録されていません。\n\n終了しますか？", "確認", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) ==DialogResult.Cancel )
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// dataGridView DataError
        /// </summary>
        private void dataGridViewEx2_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Matches only that exact combination of contexts. Any other data error is cancelled
            // without a message, leaving the bad value in the cell.
            if (e.Context == (DataGridViewDataErrorContexts.Parsing | DataGridViewDataErrorContexts.Commit | DataGridViewDataErrorContexts.CurrentCellChange))
            {
                e.Cancel = true;
                MessageBox.Show("入力された値が正しくありません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                e.Cancel = true;
            }
        }


        /// <summary>
        /// CSV出力ボタンが押された時に行われる処理
        /// </summary>
        private void Cmd_Csv_Out_Click(object sender, EventArgs e)
        {
            // The placeholder is dropped before export.
            if (bindingSource.Current != null && ((DataRowView)bindingSource.Current).Row.RowState == DataRowState.Detached)
            {
                bindingSource.CancelEdit();
            }
            // Exports the whole table, including rows hidden by the search filter.
            CSV.ClsCSV.Csv_FileSave(DB.DBName.職員台帳CSV, dataTable);
        }

        /// <summary>
        /// 印刷ボタンが押された時（一覧の職員を選択した様式で印刷する）
        /// </summary>
        private void Cmd_Print_Click(object sender, EventArgs e)
        {
            // Without a chosen form nothing is printed.
            if (cmbPrint.SelectedIndex == -1)
            {
                MessageBox.Show("印刷する様式を選択してください。", "情報", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (bindingSource.Current != null && ((DataRowView)bindingSource.Current).Row.RowState == DataRowState.Detached)
            {
                bindingSource.CancelEdit();
            }

            // Prints from bindingSource.List, so only rows shown by the current search are
            // included.
            DataView dv = new DataView(((DataView)bindingSource.List).ToTable());
            string jyunjyo = "職順";
            // The form number is the combo index plus one, so there are eight choices. Forms 1 and
            // 8 sort by ID and form 2 by subject then ID. Every other form keeps the list's order
            // and is labelled "職順".
            switch (cmbPrint.SelectedIndex + 1)
            {
                case 1:
                case 8:
                    dv.Sort = "SyokuinID ASC";
                    jyunjyo = "職員番号順";
                    break;
                case 2:
                    dv.Sort = "KyoukaID ASC, SyokuinID ASC";
                    jyunjyo = "教科順";
                    break;
            }

            // The year label shifts today back three months before formatting, so a day in
            // February is labelled with the previous calendar year, then spaces are removed and
            // "度" is appended.
            new Print.ClsPrintSyokuinList().PrintPreview(dv.ToTable(), new Print.ClsSyokuinListGlobalData
            {
                G_name = ClsGlobalVar._schoolName,
                G_Nen = DateTime.Today.AddMonths(-3).ToWarekinenString().Replace(" ", "") + "度",
                Jyunjyo = jyunjyo
            }, cmbPrint.SelectedIndex + 1);
        }

        /// <summary>
        /// 転勤・退職ボタンが押された時（選択中の職員を関連するテーブルから削除する）
        /// </summary>
        private void Cmd_Tenkin_Click(object sender, EventArgs e)
        {
            // Only saved rows can be handled. A new or placeholder row has nothing in the related
            // tables.
            if (bindingSource.Current == null)
            {
                return;
            }

            DataRow row = ((DataRowView)bindingSource.Current).Row;
            if (row.RowState == DataRowState.Added || row.RowState == DataRowState.Detached)
            {
                return;
            }

            // TenkinTaisyoku.ClsTenkinTaisyokuDB.DB_Proc returns a nullable bool. Null shows no
            // message and leaves the row as it is.
            bool? result = TenkinTaisyoku.ClsTenkinTaisyokuDB.DB_Proc(row);
            if (result == true)
            {
                // Delete followed by AcceptChanges removes the row from the table without leaving
                // a pending deletion, since DB_Proc has already dealt with the database.
                row.Delete();
                row.AcceptChanges();
                BindingSource_PositionChanged(bindingSource, null);
                MessageBox.Show("削除しました。", "情報", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (result == false)
            {
                MessageBox.Show("削除に失敗しました。", "情報", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// テキストボックスとコンボボックスのバインドに空文字DB入力対策を設定する
        /// </summary>
        private void Set_Binding_Parse(object sender)
        {
            // Attaches Binding_Parse to the Text binding of a TextBox or ComboBox. Other control
            // types are ignored.
            if (sender is TextBox txt)
            {
                Binding binding = txt.DataBindings["Text"];
                binding.Parse += new ConvertEventHandler(Binding_Parse);
            }
            else if (sender is ComboBox cmb)
            {
                Binding binding = cmb.DataBindings["Text"];
                binding.Parse += new ConvertEventHandler(Binding_Parse);
            }
        }

        /// <summary>
        /// マスター参照コンボボックスの名前から、対応するIDフィールド名を取得する
        /// </summary>
        internal static string Get_MasterIDName(Control control)
        {
            // Maps each master combo's name to the row's ID column. Any other control returns
            // null, so only these five combos may be wired to Common_ComboBox_Validated.
            switch (control.Name)
            {
                case "cmbSyokuID":
                    return "SyokuID";
                case "cmbKyoukaID":
                    return "KyoukaID";
                case "cmbGakkaID":
                    return "GakkaID";
                case "cmbKoumuID":
                    return "KoumuID";
                case "cmbKateiID":
                    return "KateiID";
                default:
                    return null;
            }
        }

    }
}
