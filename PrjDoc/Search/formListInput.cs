/*
 * Loads the current fiscal year's document rows from ClsSearch into a DataTable and binds them
 * through a BindingSource to the grid and the input fields. It validates each row as it changes.
 * Load seeds the search year boxes, queries rows whose nendo equals this year's Western fiscal
 * year (newest number first), and registers the date-to-string column pairs. It then binds the
 * data and attaches the change handlers only after Data_Binding and Write_Changed_Only, so setup
 * work does not fire them. Errors are recorded both on the DataRow and on the ErrorProvider next
 * to the paired J and H text boxes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PrjDoc.Ctl;
using System.Globalization;

namespace PrjDoc.Search
{
    public partial class FormListInput : Form
    {
        /// <summary>
        /// Data access object used here for the initial select, the duplicate-number count and the
        /// largest number for a year.
        /// </summary>
        ClsSearch _objBunsho = new ClsSearch();
        private DataTable _tableData;
        /// <summary>日付の欄に表示している行</summary>
        private DataRow _shownRow;
        BindingSource _bindingSource = new BindingSource();
        DataGridViewCellStyle _dgcs;
        CultureInfo _culture = ClsCommon.GetCultureInfo();
        /// <summary>
        /// Maps each date column to the column holding its display string. Dictionary.Add throws on
        /// a repeated key, so Load can fill it only once per form instance.
        /// </summary>
        Dictionary<string, string> columnList = new Dictionary<string, string>();
        
        /// <summary>大分類のテーブル</summary>
        DataTable _daiBunruiTbl = new DataTable();
        //中分類テーブル
        private DataTable _chuBunruiTbl;
        //小分類テーブル
        private DataTable _shoBunruiTbl;

        DataTable cmbDaiTbl;
        DataTable cmbChuTbl;
        DataTable cmbshoTbl;
        DataTable _hsnTbl;
        DataTable _jsnTbl;
        DataTable _kaisaichiTbl;
        DataTable _basyoTbl;
        DataTable _hozonNenTbl;
        DataTable _haifusakiTbl;
        DataTable _kigouTbl;
        /// <summary>
        /// Shows a steady error icon beside the input boxes instead of a blinking one.
        /// </summary>
        private ErrorProvider errorProvider = new ErrorProvider() { BlinkStyle = ErrorBlinkStyle.NeverBlink };
        #region フォームロード
        public FormListInput()
        {
            InitializeComponent();

            // Shared grid cell style. With _culture as the format provider, gg and yy print the
            // era and the year within the era of that culture's calendar.
            _dgcs = new DataGridViewCellStyle();
            _dgcs.FormatProvider = _culture;
            _dgcs.Format = "ggyy'年'MM'月'dd'日'";
            _dgcs.Font = new Font("MSゴシック", 9f, FontStyle.Regular);
        }

        private void FormListInput_Load(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            string todayGengo = ClsCommon.GetTodayGengoShortName("");
            // The fiscal year is taken to start on April 1. The Western fiscal year plus "/04/01"
            // is converted to a year within the era for the search box.
            int todayNendo = ClsCommon.GetWarekiNendo(ClsCommon.GetTodaySeirekiNendo(true) + "/04/01");


            TbSearchNendoGengo.Text = todayGengo;
            TbSearchNendo.Text = todayNendo.ToString();

            //検索結果を密にいれる
            String Search_Jyoken = " where nendo =" + ClsCommon.GetTodaySeirekiNendo(true);
            String OrderBy = " order by nendo desc,bango desc";

            // Rows come back sorted by nendo and bango descending, so the first grid row has the
            // highest number.
            _tableData = _objBunsho.DBSelect(Search_Jyoken, OrderBy);
            columnList.Add("sjyymmdd", "sjstr");
            columnList.Add("hsyymmdd", "hsstr");
            columnList.Add("rsyymmdd", "rsstr");
            columnList.Add("ansyymmdd", "ansstr");
            columnList.Add("kaigiyymmdd1", "k1str");
            columnList.Add("kaigiyymmdd2", "k2str");
            columnList.Add("kaigiyymmdd3", "k3str");
            columnList.Add("kaigiyymmdd4", "k4str");
            columnList.Add("haifuyymmdd", "haifustr");

            //DataTableの初期化
            DataTableInit();

            int resultCnt = _tableData.Rows.Count;

            // Marks every loaded row Unchanged, so later edits report Modified and RowChanged can
            // tell edited rows from untouched ones.
            _tableData.AcceptChanges();
            _bindingSource.DataSource = _tableData;
            this.dataGridViewEx1.AutoGenerateColumns = false;
            dataGridViewEx1.DataSource = _bindingSource;
            // When there are no rows, Position is -1 and Count is 0, so the label reads "0/0".
            LblCnt.Text = (_bindingSource.Position + 1) + "/" + _bindingSource.Count;

            DG_Style();
            
            LblSerachCnt.Text = "検索" + resultCnt + "件";

            //新規ボタンは元から使用不可
            this.CmdNew.Enabled = false;

            // Once records exist, the era and year boxes on both the J and H panels are made
            // read-only and grey.
            if (_bindingSource.Count > 0)
            {
                TbInpJGengo.ReadOnly = true;
                TbInpJGengo.BackColor = Color.LightGray;
                TbInpJYear.ReadOnly = true;
                TbInpJYear.BackColor = Color.LightGray;
                TbInpHGengo.ReadOnly = true;
                TbInpHGengo.BackColor = Color.LightGray;
                TbInpHYear.ReadOnly = true;
                TbInpHYear.BackColor = Color.LightGray;
            }


            //一覧画面の移動行をもとにフォームを更新
            Data_Binding();
            ClsFormCommon.Write_Changed_Only(this);

            // Subscribed only after binding and the Write_Changed_Only call, so the initial
            // loading does not trigger validation or status updates.
            _tableData.ColumnChanged += _tableData_ColumnChanged;
            _tableData.RowChanged += _tableData_RowChanged;
            _bindingSource.PositionChanged += _bindingSource_PositionChanged;
            _tableData.TableNewRow += _tableData_TableNewRow;

            Combobox_Ini();

            //一覧画面の移動行の編集状態等をもとにメッセージ、ボタンを更新
            Row_Status_Update();

            this.Cursor = Cursors.Arrow;
        }

        void _tableData_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            errorProvider.Clear();

            DataRow dr = e.Row;
            //行削除された場合、元に戻した場合は以降の処理を行わない
            if(dr.RowState == DataRowState.Detached ||
                dr.RowState == DataRowState.Unchanged){
                    return;
            }

            string bango = dr["bango"].ToString();
            if (string.IsNullOrWhiteSpace(bango))
            {
                // The error is set both on the row and on the two number boxes that edit the same
                // column.
                dr.SetColumnError("bango", "文書番号を入力してください。");
                errorProvider.SetError(this.TbInpJBunshoNo, dr.GetColumnError("bango"));
                errorProvider.SetError(this.TbInpHBunshoNo, dr.GetColumnError("bango"));
            }

            //番号が重複している場合
            //新規追加・直接修正した場合
            if (!string.IsNullOrWhiteSpace(bango))
            {
                //年度変更を行った場合のためにgengo,nendoを変数代入
                string yrGengo = ClsCommon.GetShortNameToGengo(dr["gengo"].ToString());
                string yrNendo = dr["nendo"].ToString();
                // The row's era and nendo are rebuilt into an April 1 date and converted to a
                // Western date. Its Year then matches the Western nendo stored in the database,
                // even if the user changed the row's year.
                DateTime nendoDT = ClsCommon.WarekiToSeireki(yrGengo + yrNendo + "年4月1日");

                string where = string.Empty;
                PrjDoc.Lib.ClsSQLCondition cls = new Lib.ClsSQLCondition();

                // A new row is a duplicate if any stored row in that year has the same number. A
                // modified row also excludes its own seq, so it is not counted against itself.
                if (dr.RowState == DataRowState.Added)
                {
                    cls.DbSetuzokusi("nendo=" + nendoDT.Year);
                    cls.DbSetuzokusi("bango=" + ToSqlLiteral(dr["bango"].ToString()));
                }
                else if (dr.RowState == DataRowState.Modified)
                {
                    cls.DbSetuzokusi("nendo=" + nendoDT.Year);
                    cls.DbSetuzokusi("bango=" + ToSqlLiteral(dr["bango"].ToString()));
                    cls.DbSetuzokusi("seq <>" + dr["seq"].ToString());
                }

                // Only Added or Modified rows reach the count query. For other states the WHERE
                // string stays empty and no query runs.
                if (dr.RowState != DataRowState.Deleted &&
                    dr.RowState != DataRowState.Unchanged)
                {
                    where = cls.GetWhere();
                    int duplicateCount;
                    // A failed parse leaves duplicateCount at 0, so the number is then treated as not
                    // duplicated. Rows[0] assumes the count query always returns one row.
                    int.TryParse(_objBunsho.DBbangoChkSelect(where).Rows[0]["cnt"].ToString(),out duplicateCount);
                    if (duplicateCount > 0)
                    {
                        dr.SetColumnError("bango", "文書番号が重複しています。");
                        errorProvider.SetError(this.TbInpJBunshoNo, dr.GetColumnError("bango"));
                        errorProvider.SetError(this.TbInpHBunshoNo, dr.GetColumnError("bango"));
                    }
                    else
                    {
                        // Clears the error only when a count was actually run and found no match.
                        dr.SetColumnError("bango", null);
                        errorProvider.SetError(this.TbInpJBunshoNo, null);
                        errorProvider.SetError(this.TbInpHBunshoNo, null);
                    }
                }
            }

            // The title check runs regardless of the number checks. Setting the column error here
            // does not clear an earlier title error when the title is filled.
            if (string.IsNullOrWhiteSpace(dr["title"].ToString()))
            {
                dr.SetColumnError("title", "題名を入力してください。");
                errorProvider.SetError(this.TbInpJTitle, dr.GetColumnError("title"));
                errorProvider.SetError(this.TbInpHTitle, dr.GetColumnError("title"));
            }
        }

        /// <summary>
        /// 新規行追加された時、諸々の行がNullじゃないように
        /// 入力フォームのテキストをリセット
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void _tableData_TableNewRow(object sender, DataTableNewRowEventArgs e)
        {
            TextBox tb;
            foreach (Control ctl in JsPanel.Controls)
            {
                if (ctl is TextBox)
                {
                    tb = (TextBox)ctl;
                    if(tb.Name.StartsWith("TbInpJ"))
                    {
                        // Only the TbInpJ boxes are cleared; the TbInpH boxes keep their text.
                        tb.Text = null;
                    }
                }
            }
            // nullじゃない行
            e.Row["gengo"] = ClsCommon.GetTodayGengoShortName("");

            string nendoKijyunDT = ClsCommon.GetTodaySeirekiNendo(true) + "/04/01";
            e.Row["nendo"] = ClsCommon.GetWarekiNendo(nendoKijyunDT);
            

            // Detached while bango is filled, so the column-change handler does not run for this
            // automatic value. It is reattached right after.
            _tableData.ColumnChanged -=  _tableData_ColumnChanged;
            int seirekiNendo = ClsCommon.GetTodaySeirekiNendo(true);
            // Uses this year's Western fiscal year, not the nendo on the row, to ask for the
            // year's largest number.
            long maxBango = _objBunsho.GetMaxNo(seirekiNendo);
            e.Row["bango"] = maxBango;
            _tableData.ColumnChanged +=  _tableData_ColumnChanged;
        }

        /// <summary>
        /// 空白の場合はDBNullを返す
        /// </summary>
        /// <param name="item">対象の項目</param>
        /// <returns></returns>
        private object Get_Value(string item)
        {
            // Blank or whitespace-only input becomes DBNull; any other text is returned unchanged,
            // without trimming.
            if (string.IsNullOrWhiteSpace(item))
            {
                return DBNull.Value;
            }
            return item;
        }

        /// <summary>
        /// 値をSQLの文字列リテラルとして返す
        /// </summary>
        /// <param name="value">対象の値</param>
        /// <returns></returns>
        private static string ToSqlLiteral(string value)
        {
            // Trims the value, doubles each single quote and wraps the result in quotes, for
            // example ab'c becomes 'ab''c'.
            return "'" + value.Trim().Replace("'", "''") + "'";
        }
        #endregion
    }
}
