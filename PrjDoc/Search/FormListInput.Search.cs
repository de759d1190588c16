/*
 * Runs the document search for the list-input form and keeps the detail editors in step with the
 * row selected in the grid. CmdSearch_Click turns each ticked criterion into a SQL fragment and
 * collects the fragments in a ClsSQLCondition. It loads the matching rows through
 * _objBunsho.DBSelect, reshapes the table with DataTableInit, and binds it through _bindingSource
 * to dataGridViewEx1, attaching the table and position handlers. _bindingSource_PositionChanged
 * then fills the date boxes for the current row and locks or unlocks the entry fields by row
 * state, remembering the shown row in _shownRow. The checkbox handlers enable their search boxes,
 * SerachClear resets them and empties the table, and GengoChk, WarekiNenChk, TukiChk and DayChk
 * check single text parts of a date.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using PrjDoc.Dialog;
using PrjDoc.Lib;

namespace PrjDoc.Search
{
    public partial class FormListInput : Form
    {
        /// <summary>
        /// Runs on each move of the binding source. The steps run in order: status update, locking
        /// of the entry fields by row state, date boxes (only for a row not yet shown), then the
        /// counter and the error check.
        /// </summary>
        private void _bindingSource_PositionChanged(object sender, EventArgs e)
        {
            // Monoでは空の一覧から行のある一覧に替わるとき、位置 -1 のまま呼ばれる（Current が例外になる）
            if (_bindingSource.Position < 0 && _bindingSource.Count > 0) return;

            //行が追加されたらステータスを更新する
            Row_Status_Update();

            // With an empty list there is no current row, so the method returns here and the lock
            // states and the counter label below keep their previous values.
            if (_bindingSource.Current == null)
                return;

            // The cast holds because CmdSearch_Click sets the binding source's DataSource to the
            // DataTable _tableData, whose items are DataRowView objects.
            var row = ((DataRowView)_bindingSource.Current).Row;
            // Detached is a new row still being edited and not yet in the table; Added is a new
            // row in the table that has not been accepted. Both are unsaved, so the J and H Gengo
            // and Year boxes stay editable with a white background.
            if (row.RowState == DataRowState.Added || row.RowState == DataRowState.Detached)
            {
                //追加行は発議と発信を入力可能
                TbInpJGengo.ReadOnly = false;
                TbInpJGengo.BackColor = Color.White;
                TbInpJYear.ReadOnly = false;
                TbInpJYear.BackColor = Color.White;
                TbInpHGengo.ReadOnly = false;
                TbInpHGengo.BackColor = Color.White;
                TbInpHYear.ReadOnly = false;
                TbInpHYear.BackColor = Color.White;
            }
            else
            {
                //修正行は発議は入力不可
                TbInpJGengo.ReadOnly = true;
                // Any other state, such as Unchanged for rows fresh from a search (CmdSearch_Click
                // calls AcceptChanges) or Modified, locks these boxes, and the grey background
                // marks the lock.
                TbInpJGengo.BackColor = Color.LightGray;
                TbInpJYear.ReadOnly = true;
                TbInpJYear.BackColor = Color.LightGray;
                TbInpHGengo.ReadOnly = true;
                TbInpHGengo.BackColor = Color.LightGray;
                TbInpHYear.ReadOnly = true;
                TbInpHYear.BackColor = Color.LightGray;
            }

            // Only a Detached row disables CmdDel; an Added row, which is already in the table,
            // can still be deleted.
            if (row.RowState == DataRowState.Detached)
            {
                //新規作成時は削除ボタンをロックする
                CmdDel.Enabled = false;
            }
            else
            {
                CmdDel.Enabled = true;
            }

            // Monoでは新規行の確定（EndEdit）でも位置の変更が起き、入力中の日付の欄を消すため、同じ行のときは表示し直さない
            if (row != null && row != _shownRow)
            {
                //--- 収受年月日 ------------------------------------------
                SetYMD(row["sjyymmdd"], TbInpJSjGengo, TbInpJSjYear, TbInpJSjMonth, TbInpJSjDay);

                //--- 発送年月日 ------------------------------------------
                SetYMD(row["hsyymmdd"], TbInpJHsGengo, TbInpJHsYear, TbInpJHsMonth, TbInpJHsDay);
                // The same hsyymmdd value fills both the J-tab and the H-tab box sets, so the two
                // tabs show the same stored date after each row change.
                SetYMD(row["hsyymmdd"], TbInpHHsGengo, TbInpHHsYear, TbInpHHsMonth, TbInpHHsDay);//発信タブの発送年月日

                //--- 来書年月日 ------------------------------------------
                SetYMD(row["rsyymmdd"], TbInpJRsGengo, TbInpJRsYear, TbInpJRsMonth, TbInpJRsDay);

                //--- 回答期限年月日 --------------------------------------
                SetYMD(row["ansyymmdd"], TbInpJKiGengo, TbInpJKiYear, TbInpJKiMonth, TbInpJKiDay);

                //--- 回議年月日 ------------------------------------------
                SetYMD(row["kaigiyymmdd1"], TbInpJShGengo1, TbInpJShYear1, TbInpJShMonth1, TbInpJShDay1);
                // Each of the four kaigiyymmdd columns goes to its own numbered set of Gengo,
                // Year, Month and Day boxes.
                SetYMD(row["kaigiyymmdd2"], TbInpJShGengo2, TbInpJShYear2, TbInpJShMonth2, TbInpJShDay2);
                SetYMD(row["kaigiyymmdd3"], TbInpJShGengo3, TbInpJShYear3, TbInpJShMonth3, TbInpJShDay3);
                SetYMD(row["kaigiyymmdd4"], TbInpJShGengo4, TbInpJShYear4, TbInpJShMonth4, TbInpJShDay4);

                //--- 配布年月日 ------------------------------------------
                SetYMD(row["haifuyymmdd"], TbInpJHfGengo, TbInpJHfYear, TbInpJHfMonth, TbInpJHfDay);
            }
            // _shownRow is set after the block, even when nothing was redrawn, so the next event
            // for the same row skips the date refill.
            _shownRow = row;

            //表示更新
            LblCnt.Text = ((_bindingSource.Position + 1) + "/" + _bindingSource.Count);
            //エラーチェックキックする　間違った日付のプロパティ紐づけチェック
            textbox_ALL_Error_Check();
        }

        /// <summary>
        /// Fills the DateTime column datetimeCol from the text in column strCol of the same row.
        /// Empty text, including a DBNull source (its ToString is empty), gives DBNull.
        /// </summary>
        private void ConvDatetime(DataRow row, string datetimeCol, string strCol)
        {
            DateTime dt;
            string wk = row[strCol].ToString();
            // Empty text is handled before parsing so that it becomes DBNull directly.
            if (wk == string.Empty)
            {
                row[datetimeCol] = DBNull.Value;
                return;
            }

            // DateTime.TryParse uses the current culture. Text that it cannot read, such as "abc",
            // falls through to DBNull below, so bad data never raises an error here.
            if (DateTime.TryParse(wk, out dt))
            {
                row[datetimeCol] = dt;
                return;
            }
            row[datetimeCol] = DBNull.Value;
        }

        /// <summary>
        /// DGスタイル整形
        /// </summary>
        private void DG_Style()
        {
            // Styles each column in turn. All columns are made unsortable and get the font, and
            // the two switches below pick the date format and the alignment by column name.
            for (int i = 0; i < dataGridViewEx1.ColumnCount; i++)
            {
                //ソート禁止
                dataGridViewEx1.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                dataGridViewEx1.Columns[i].DefaultCellStyle.Font =
                    new Font("MS UI Gothic", 9);
                // A frozen DataGridView column also freezes every column displayed to its left, so
                // the columns up to hsyymmdd stay in place when the grid scrolls sideways.
                if (dataGridViewEx1.Columns[i].Name == "hsyymmdd")
                {
                    //左の列を固定
                    dataGridViewEx1.Columns[i].Frozen = true;
                }

                //日付列は書式設定
                switch (dataGridViewEx1.Columns[i].Name)
                {
                    case "sjyymmdd":
                    case "hsyymmdd":
                    case "rsyymmdd":
                    case "ansyymmdd":
                    case "kaigiyymmdd1":
                    case "kaigiyymmdd2":
                    case "kaigiyymmdd3":
                    case "kaigiyymmdd4":
                    case "haifuyymmdd":
                        // Assigning _dgcs replaces the style whose font was just set, so these
                        // date columns take their font and format from _dgcs.
                        dataGridViewEx1.Columns[i].DefaultCellStyle = _dgcs;
                        break;
                }

                //列ごとに整列を変更
                switch (dataGridViewEx1.Columns[i].Name)
                {
                    // selectChkbox and gengo are the columns added by DataTableInit and are
                    // centered. nendo and bango are right-aligned, and every other column is
                    // left-aligned.
                    case "selectChkbox":
                    case "gengo":
                        dataGridViewEx1.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        break;
                    case "nendo":
                    case "bango":
                        dataGridViewEx1.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        break;
                    default:
                        dataGridViewEx1.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        break;
                }
            }

            //行ヘッダサイズ変更
            dataGridViewEx1.AutoResizeRowHeadersWidth(
                DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);
            //列ヘッダーのフォントを変更
            dataGridViewEx1.ColumnHeadersDefaultCellStyle.Font =
                new Font("MS UI Gothic", 9);
            //列ヘッダーのテキスト整列を中央にする
            dataGridViewEx1.ColumnHeadersDefaultCellStyle.Alignment =
                DataGridViewContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// 文書情報検索ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CmdSearch_Click(object sender, EventArgs e)
        {
            // strWhere receives the combined condition at the end. dbOrder lists the newest nendo
            // first and, within it, the highest bango first.
            string strWhere = "";
            string dbOrder = " order by nendo desc,bango desc";
            // Each fragment passed to DbSetuzokusi is gathered here, and GetWhere returns the
            // combined condition once all the ticked criteria have been added.
            var dbWhere = new PrjDoc.Lib.ClsSQLCondition();

            // Each ticked checkbox adds one criterion. Any validation failure shows a message or
            // ends the check and returns before the query runs, so the loaded table stays as it
            // was.
            if (ChkNendo.Checked)
            {
                string old_GengoChar = "";
                int nendo = 0;
                //年度指定
                if (string.IsNullOrWhiteSpace(TbSearchNendoGengo.Text))
                {
                    MessageBox.Show("元号が入っていません。元号をアルファベット略称で入力して下さい。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // GetShortNameToGengo maps the typed short name, and an empty result means the
                // name is not recognised.
                old_GengoChar = ClsCommon.GetShortNameToGengo(TbSearchNendoGengo.Text);
                if (string.IsNullOrEmpty(old_GengoChar))
                {
                    MessageBox.Show("年度が入っていません。年度を入力して下さい。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                //ここで西暦4月1日に変換してDB数値に戻す
                DateTime dt = ClsCommon.WarekiToSeireki(old_GengoChar + TbSearchNendo.Text + "年4月1日");
                // WarekiToSeireki signals a failed conversion with DateTime.MinValue. Otherwise
                // only the year is kept; for example, a result of 2019-04-01 gives the condition
                // "nendo = 2019".
                if (dt == DateTime.MinValue)
                {
                    MessageBox.Show("年度の指定が正しくありません", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                nendo = dt.Year;
                dbWhere.DbSetuzokusi("nendo = " + nendo);
            }
            if (ChkBunsyoNo.Checked)
            {
                // The search stops only when both boxes are blank; one blank bound is allowed.
                if (string.IsNullOrWhiteSpace(TbSearchBunsyoNoSt.Text) && string.IsNullOrWhiteSpace(TbSearchBunsyoNoEd.Text))
                {
                    MessageBox.Show("文書番号指定されていません", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                //文書番号指定
                int itmStrVal, itmEndVal;
                // TryParse leaves 0 for a blank or non-numeric box. For example, a blank start
                // with an end of 50 gives "between 0 and 50".
                int.TryParse(TbSearchBunsyoNoSt.Text, out itmStrVal);
                int.TryParse(TbSearchBunsyoNoEd.Text, out itmEndVal);
                string strBango = "";
                // Bounds entered in reverse are swapped. For example, start 30 and end 10 give
                // "bango between 10 and 30".
                if (itmStrVal <= itmEndVal)
                {
                    strBango = " (bango between " + itmStrVal + " and " + itmEndVal + ")";
                }
                else
                {
                    strBango = " (bango between " + itmEndVal + " and " + itmStrVal + ")";
                }
                dbWhere.DbSetuzokusi(strBango);
            }
            if (ChkRisyoNo.Checked)
            {
                //リレーショナルid
                string strRisyoNo = "";
                // A blank box matches only rows whose rsbango is an empty string, not every row.
                // The jsn, hsn, haifusaki and title criteria below follow the same rule.
                if (string.IsNullOrWhiteSpace(TbSearchRisyoNo.Text))
                {
                    strRisyoNo = " rsbango =''";
                }
                else
                {
                    // LikeEscape wraps the text in % so that the match is on the text anywhere in
                    // rsbango, with % and _ in the input taken literally.
                    strRisyoNo = " rsbango Like " + LikeEscape(TbSearchRisyoNo.Text);
                }
                dbWhere.DbSetuzokusi(strRisyoNo);
            }
            if (ChkSyujyu.Checked)
            {
                //収受年月日
                var svSjukan = new CsSearchValidation(
                    TbSjGengoSt.Text, TbSjYearSt.Text, TbSjMonthSt.Text, TbSjDaySt.Text,
                    TbSjGengoEd.Text, TbSjYearEd.Text, TbSjMonthEd.Text, TbSjDayEd.Text,
                    "sjyymmdd", "収受期間");
                // KikanChk checks the start and end date parts. A false result ends the search
                // here with no query.
                if (!svSjukan.KikanChk())
                {
                    return;
                }
                // GetSearchSQL builds the fragment for the column passed to the constructor, here
                // sjyymmdd.
                string strSjukan = svSjukan.GetSearchSQL();
                dbWhere.DbSetuzokusi(strSjukan);
            }
            if (ChkHassou.Checked)
            {
                //発送年月日
                var svHsSpan = new CsSearchValidation(
                    TbHsGengoSt.Text, TbHsYearSt.Text, TbHsMonthSt.Text, TbHsDaySt.Text,
                    TbHsGengoEd.Text, TbHsYearEd.Text, TbHsMonthEd.Text, TbHsDayEd.Text,
                    "hsyymmdd", "発送期間");
                if (!svHsSpan.KikanChk())
                {
                    return;
                }
                string strHsSpan = svHsSpan.GetSearchSQL();
                dbWhere.DbSetuzokusi(strHsSpan);
            }
            if (ChkRs.Checked)
            {
                //来書年月日
                var svRsSpan = new CsSearchValidation(
                    TbRsGengoSt.Text, TbRsYearSt.Text, TbRsMonthSt.Text, TbRsDaySt.Text,
                    TbRsGengoEd.Text, TbRsYearEd.Text, TbRsMonthEd.Text, TbRsDayEd.Text,
                    "rsyymmdd", "来書期間");
                if (!svRsSpan.KikanChk())
                {
                    return;
                }
                string strRsSpan = svRsSpan.GetSearchSQL();
                dbWhere.DbSetuzokusi(strRsSpan);
            }
            if (ChkSh.Checked)
            {
                //回議年月日
                var svShSpan = new CsSearchValidation(
                    TbShGengoSt.Text, TbShYearSt.Text, TbShMonthSt.Text, TbShDaySt.Text,
                    TbShGengoEd.Text, TbShYearEd.Text, TbShMonthEd.Text, TbShDayEd.Text,
                    "kaigiyymmdd1", "出張期間");
                if (!svShSpan.KikanChk())
                {
                    return;
                }
                // One validated period is tested against all four kaigiyymmdd columns. OrClear
                // empties the separate OR group first, so fragments from an earlier search do not
                // carry over.
                dbWhere.OrClear();
                string strShSpan = svShSpan.GetSearchSQL();
                dbWhere.DBOr(strShSpan);

                // SetColName retargets the same validated period at the next column, so the date
                // parts are not checked again for each column.
                svShSpan.SetColName("kaigiyymmdd2");
                strShSpan = svShSpan.GetSearchSQL();
                dbWhere.DBOr(strShSpan);

                svShSpan.SetColName("kaigiyymmdd3");
                strShSpan = svShSpan.GetSearchSQL();
                dbWhere.DBOr(strShSpan);

                svShSpan.SetColName("kaigiyymmdd4");
                strShSpan = svShSpan.GetSearchSQL();
                dbWhere.DBOr(strShSpan);

                // GetOrWhere returns the four fragments collected through DBOr.
                string strOrWhere = dbWhere.GetOrWhere();

                // Brackets keep the OR group together as one unit beside the other conditions. If
                // the group is empty, the empty string is passed on unchanged.
                if (!string.IsNullOrEmpty(strOrWhere))
                {
                    strOrWhere = "(" + strOrWhere + ")";
                }
                dbWhere.DbSetuzokusi(strOrWhere);
            }
            if (ChkKi.Checked)
            {
                //回答期限年月日
                var svKiSpan = new CsSearchValidation(
                    TbKiGengoSt.Text, TbKiYearSt.Text, TbKiMonthSt.Text, TbKiDaySt.Text,
                    TbKiGengoEd.Text, TbKiYearEd.Text, TbKiMonthEd.Text, TbKiDayEd.Text,
                    "ansyymmdd", "回答期限期間");
                if (!svKiSpan.KikanChk())
                {
                    return;
                }
                string srtKiSpan = svKiSpan.GetSearchSQL();
                dbWhere.DbSetuzokusi(srtKiSpan);
            }
            if (ChkJshn.Checked)
            {
                //件名
                string strJshnValue = "";
                // A blank subject box matches only rows whose jsn is an empty string.
                if (string.IsNullOrWhiteSpace(TbJshn.Text))
                {
                    strJshnValue = " jsn =''";
                }
                else
                {
                    strJshnValue = " jsn Like " + LikeEscape(TbJshn.Text);
                }
                dbWhere.DbSetuzokusi(strJshnValue);
            }
            if (ChkHshn.Checked)
            {
                //発信者
                string strHshnValue = "";
                if (string.IsNullOrWhiteSpace(TbHshn.Text))
                {
                    strHshnValue = " hsn =''";
                }
                else
                {
                    strHshnValue = " hsn Like " + LikeEscape(TbHshn.Text);
                }
                dbWhere.DbSetuzokusi(strHshnValue);
            }
            if (ChkHaifi.Checked)
            {
                //配布先
                string strHaifuValue = "";
                if (string.IsNullOrWhiteSpace(TbHaifi.Text))
                {
                    strHaifuValue = " haifusaki =''";
                }
                else
                {
                    strHaifuValue = " haifusaki Like " + LikeEscape(TbHaifi.Text);
                }
                dbWhere.DbSetuzokusi(strHaifuValue);
            }
            if (ChkKewWord.Checked)
            {
                string keyWordValue = "";
                // When all four keyword boxes are blank, only rows with an empty title match.
                if (string.IsNullOrWhiteSpace(TbKey1.Text) && string.IsNullOrWhiteSpace(TbKey2.Text) &&
                    string.IsNullOrWhiteSpace(TbKey3.Text) && string.IsNullOrWhiteSpace(TbKey4.Text))
                {
                    keyWordValue = " title =''";
                }
                else
                {
                    string wordValue = "";
                    string wordValue1 = "";
                    string wordValueA = "";
                    string wordValue2 = "";
                    string wordValue3 = "";
                    string wordValueB = "";

                    //BlockA
                    if (!string.IsNullOrWhiteSpace(TbKey1.Text))
                    {
                        // Key1 and Key2 form block A, and both must match. Key3 and Key4 form
                        // block B in the same way, and a row matches if it meets block A or block
                        // B.
                        wordValue = " (title Like " + LikeEscape(TbKey1.Text) + ")";
                    }
                    if (!string.IsNullOrWhiteSpace(TbKey2.Text))
                    {
                        wordValue1 = " (title Like " + LikeEscape(TbKey2.Text) + ")";
                    }
                    // If only one key in the block is filled, its fragment alone becomes the
                    // block. If neither is filled, the block stays empty.
                    if (!string.IsNullOrEmpty(wordValue) && !string.IsNullOrEmpty(wordValue1))
                    {
                        wordValueA = wordValue + " and " + wordValue1;
                    }
                    else if (!string.IsNullOrEmpty(wordValue) && string.IsNullOrEmpty(wordValue1))
                    {
                        wordValueA = wordValue;
                    }
                    else if (string.IsNullOrEmpty(wordValue) && !string.IsNullOrEmpty(wordValue1))
                    {
                        wordValueA = wordValue1;
                    }

                    //BlockB
                    if (!string.IsNullOrWhiteSpace(TbKey3.Text))
                    {
                        wordValue2 = " (title Like " + LikeEscape(TbKey3.Text) + ")";

                    }
                    if (!string.IsNullOrWhiteSpace(TbKey4.Text))
                    {
                        wordValue3 = " (title Like " + LikeEscape(TbKey4.Text) + ")";
                    }
                    if (!string.IsNullOrEmpty(wordValue2) && !string.IsNullOrEmpty(wordValue3))
                    {
                        wordValueB = wordValue2 + " and " + wordValue3;
                    }
                    else if (!string.IsNullOrEmpty(wordValue2) && string.IsNullOrEmpty(wordValue3))
                    {
                        wordValueB = wordValue2;
                    }
                    else if (string.IsNullOrEmpty(wordValue2) && !string.IsNullOrEmpty(wordValue3))
                    {
                        wordValueB = wordValue3;
                    }

                    //Block A and B
                    if (!string.IsNullOrEmpty(wordValueA) && !string.IsNullOrEmpty(wordValueB))
                    {
                        // For example, Key1 = a, Key2 = b and Key3 = c give "((title Like a and
                        // title Like b) or (title Like c))", which matches titles holding both a
                        // and b, or holding c.
                        keyWordValue = "((" + wordValueA + ") or (" + wordValueB + "))";
                    }
                    else if (!string.IsNullOrEmpty(wordValueA) && string.IsNullOrEmpty(wordValueB))
                    {
                        keyWordValue = "(" + wordValueA + ")";
                    }
                    else
                    {
                        // Reached when only block B is filled. Both blocks cannot be empty here,
                        // because the outer branch has already seen at least one filled key.
                        keyWordValue = "(" + wordValueB + ")";
                    }
                }

                dbWhere.DbSetuzokusi(keyWordValue);
            }

            // The query result replaces _tableData with a new table, and the previous table and
            // its rows are dropped.
            strWhere = dbWhere.GetWhere();
            _tableData = _objBunsho.DBSelect(strWhere, dbOrder);
            // DataTableInit must run before the table is bound, so that the added columns exist
            // for the grid, and before AcceptChanges, so that its conversions are not left as
            // pending edits.
            DataTableInit();

            // AcceptChanges marks the values written by DataTableInit as unchanged. After it,
            // GetChanges in CmdClear_Click sees only user edits, and the loaded rows show as
            // locked in _bindingSource_PositionChanged.
            int searchCnt = _tableData.Rows.Count;
            _tableData.AcceptChanges();
            _bindingSource.DataSource = _tableData;

            // With AutoGenerateColumns off, the grid shows only its own defined columns, bound by
            // name, and DG_Style styles those same names.
            dataGridViewEx1.AutoGenerateColumns = false;
            dataGridViewEx1.DataSource = _bindingSource;

            // The table handlers go on the new table instance, because the one from the previous
            // search has been replaced.
            _tableData.ColumnChanged += _tableData_ColumnChanged;
            _tableData.RowChanged += _tableData_RowChanged;
            _bindingSource.PositionChanged += _bindingSource_PositionChanged;
            _tableData.TableNewRow += _tableData_TableNewRow;

            //移動イベント
            LblCnt.Text = ((_bindingSource.Position + 1) + "/" + _bindingSource.Count);
            //表示の書式設定
            DG_Style();

            // searchCnt was taken before binding and is the number of rows the query returned.
            LblSerachCnt.Text = "検索" + searchCnt + "件";

        }

        /// <summary>
        /// 検索条件のクリア
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CmdClear_Click(object sender, EventArgs e)
        {
            // ClsFormCommon.Validate(this) runs before the change check. GetChanges returns null
            // when no row is added, modified or deleted, so unchanged data is cleared without a
            // prompt.
            ClsFormCommon.Validate(this);
            if (_tableData.GetChanges() != null)
            {
                DialogResult result = MessageBox.Show("保存されていないデータがあります。\n\n保存して条件クリアしますか？", "確認",
                                        MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                // Yes saves through CmdReg_Click and then clears; No clears without saving;
                // Cancel, or closing the box, keeps everything.
                if (result == DialogResult.Yes)
                {
                    // CmdReg_Click is called with null sender and args, and the clearing below
                    // runs after it returns.
                    CmdReg_Click(null, null);
                }
                else if (result != DialogResult.No)
                {
                    return;
                }
            }
            SerachClear();

        }
        /// <summary>
        /// 検索条件のクリア
        /// </summary>
        private void SerachClear()
        {
            // The direct children of SearchPanel are reset here; the 題名 keyword boxes, which sit
            // in their own table layouts, are reset after the loop.
            foreach (System.Windows.Forms.Control ctl in SearchPanel.Controls)
            {
                // Only direct TextBox and CheckBox children are reset. Unticking a box raises its
                // CheckedChanged handler below, which disables that box's inputs.
                if (ctl is System.Windows.Forms.TextBox)
                {
                    ctl.ResetText();
                }
                else if (ctl is System.Windows.Forms.CheckBox)
                {
                    ((System.Windows.Forms.CheckBox)ctl).Checked = false;
                }
            }
            TbKey1.ResetText();
            TbKey2.ResetText();
            TbKey3.ResetText();
            TbKey4.ResetText();
            // The bound table is emptied instead of replaced, so the binding source and grid keep
            // their data source and the counter shows the empty position.
            // Monoでは現在のセルが消した行に残り、後のセルの移動で例外になるため、先に外す
            dataGridViewEx1.CurrentCell = null;
            // Rows.Clear removes the rows without marking them deleted. With the list empty,
            // Position is -1, so the label reads "0/0".
            _tableData.Rows.Clear();
            //移動イベント
            LblCnt.Text = ((_bindingSource.Position + 1) + "/" + _bindingSource.Count);
        }
        /// <summary>
        /// 年度チェックチェンジ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChkNendo_CheckedChanged(object sender, EventArgs e)
        {
            // Each checkbox handler enables its search inputs only while the box is ticked.
            // CmdSearch_Click reads those inputs only for ticked boxes.
            TbSearchNendoGengo.Enabled = ChkNendo.Checked;
            TbSearchNendo.Enabled = ChkNendo.Checked;
        }
        /// <summary>
        /// 文書番号チェックチェンジ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChkBunsyoNo_CheckedChanged(object sender, EventArgs e)
        {
            TbSearchBunsyoNoSt.Enabled = ChkBunsyoNo.Checked;
            TbSearchBunsyoNoEd.Enabled = ChkBunsyoNo.Checked;
        }
        /// <summary>
        /// リレーショナルidチェックチェンジ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChkRisyoNo_CheckedChanged(object sender, EventArgs e)
        {
            TbSearchRisyoNo.Enabled = ChkRisyoNo.Checked;
        }
        /// <summary>
        /// 収受期間チェックチェンジ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChkSyujyu_CheckedChanged(object sender, EventArgs e)
        {
            // Both the start and end date parts of this period follow the tick state.
            TbSjGengoSt.Enabled = ChkSyujyu.Checked;
            TbSjYearSt.Enabled = ChkSyujyu.Checked;
            TbSjMonthSt.Enabled = ChkSyujyu.Checked;
            TbSjDaySt.Enabled = ChkSyujyu.Checked;
            TbSjGengoEd.Enabled = ChkSyujyu.Checked;
            TbSjYearEd.Enabled = ChkSyujyu.Checked;
            TbSjMonthEd.Enabled = ChkSyujyu.Checked;
            TbSjDayEd.Enabled = ChkSyujyu.Checked;
        }
        /// <summary>
        /// 発送期間チェックチェンジ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChkHassou_CheckedChanged(object sender, EventArgs e)
        {
            TbHsGengoSt.Enabled = ChkHassou.Checked;
            TbHsYearSt.Enabled = ChkHassou.Checked;
            TbHsMonthSt.Enabled = ChkHassou.Checked;
            TbHsDaySt.Enabled = ChkHassou.Checked;
            TbHsGengoEd.Enabled = ChkHassou.Checked;
            TbHsYearEd.Enabled = ChkHassou.Checked;
            TbHsMonthEd.Enabled = ChkHassou.Checked;
            TbHsDayEd.Enabled = ChkHassou.Checked;
        }
        /// <summary>
        /// 来書期間チェックチェンジ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChkRs_CheckedChanged(object sender, EventArgs e)
        {
            TbRsGengoSt.Enabled = ChkRs.Checked;
            TbRsYearSt.Enabled = ChkRs.Checked;
            TbRsMonthSt.Enabled = ChkRs.Checked;
            TbRsDaySt.Enabled = ChkRs.Checked;
            TbRsGengoEd.Enabled = ChkRs.Checked;
            TbRsYearEd.Enabled = ChkRs.Checked;
            TbRsMonthEd.Enabled = ChkRs.Checked;
            TbRsDayEd.Enabled = ChkRs.Checked;
        }
        /// <summary>
        /// 回議期間チェックチェンジ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChkSh_CheckedChanged(object sender, EventArgs e)
        {
            // These inputs supply the single period that CmdSearch_Click tests against all four
            // kaigiyymmdd columns.
            TbShGengoSt.Enabled = ChkSh.Checked;
            TbShYearSt.Enabled = ChkSh.Checked;
            TbShMonthSt.Enabled = ChkSh.Checked;
            TbShDaySt.Enabled = ChkSh.Checked;
            TbShGengoEd.Enabled = ChkSh.Checked;
            TbShYearEd.Enabled = ChkSh.Checked;
            TbShMonthEd.Enabled = ChkSh.Checked;
            TbShDayEd.Enabled = ChkSh.Checked;
        }
        /// <summary>
        /// 回答期限チェックチェンジ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChkKi_CheckedChanged(object sender, EventArgs e)
        {
            TbKiGengoSt.Enabled = ChkKi.Checked;
            TbKiYearSt.Enabled = ChkKi.Checked;
            TbKiMonthSt.Enabled = ChkKi.Checked;
            TbKiDaySt.Enabled = ChkKi.Checked;
            TbKiGengoEd.Enabled = ChkKi.Checked;
            TbKiYearEd.Enabled = ChkKi.Checked;
            TbKiMonthEd.Enabled = ChkKi.Checked;
            TbKiDayEd.Enabled = ChkKi.Checked;
        }
        /// <summary>
        /// 件名チェックチェンジ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChkJshn_CheckedChanged(object sender, EventArgs e)
        {
            TbJshn.Enabled = ChkJshn.Checked;
        }
        /// <summary>
        /// 発信者チェックチェンジ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChkHshn_CheckedChanged(object sender, EventArgs e)
        {
            TbHshn.Enabled = ChkHshn.Checked;
        }
        /// <summary>
        /// 配布先チェックチェンジ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChkHaifi_CheckedChanged(object sender, EventArgs e)
        {
            TbHaifi.Enabled = ChkHaifi.Checked;
        }
        /// <summary>
        /// キーワードチェックチェンジ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChkKewWord_CheckedChanged(object sender, EventArgs e)
        {
            // All four keyword boxes share one tick, because CmdSearch_Click builds blocks A and B
            // together under ChkKewWord.
            TbKey1.Enabled = ChkKewWord.Checked;
            TbKey2.Enabled = ChkKewWord.Checked;
            TbKey3.Enabled = ChkKewWord.Checked;
            TbKey4.Enabled = ChkKewWord.Checked;
        }
        /// <summary>
        /// LIKE検索用のエスケープ
        /// </summary>
        /// <param name="strVal">検索する文字列</param>
        private string LikeEscape(string strVal)
        {
            // Prefixes % and _ with the full-width ｜, so the ESCAPE clause makes them match
            // literally. For example, "10%" becomes "10｜%", which is then wrapped as "%10｜%%" and
            // passed through ClsDbSql.SqlEescape before the ESCAPE '｜' clause is appended.
            string wkstr = strVal.Replace("%", "｜%").Replace("_", "｜_");
            return ClsDbSql.SqlEescape("%" + wkstr + "%") + " ESCAPE '｜'";
        }

        /// <summary>
        /// 元号チェック
        /// </summary>
        /// <param name="strVal">判定する文字列</param>
        /// <returns></returns>
        private bool GengoChk(string strVal)
        {
            // Blank counts as valid, and only a name that GetShortNameToGengo does not recognise
            // fails. Unlike the checks below, it shows no message.
            if (string.IsNullOrWhiteSpace(strVal))
            {
                return true;
            }
            if (string.IsNullOrEmpty(ClsCommon.GetShortNameToGengo(strVal)))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        ///  DBから取得したDataTableに追加の列を追加して、一部の型を変更する
        /// </summary>
        private void DataTableInit()
        {
            // SetOrdinal(0) makes selectChkbox the first column, while gengo is appended at the
            // end.
            _tableData.Columns.Add("selectChkbox", typeof(bool)).SetOrdinal(0);
            _tableData.Columns.Add("gengo", typeof(string));

            //日付項目
            foreach (var item in columnList)
            {
                // Each columnList entry pairs a new DateTime column (Key) with an existing text
                // column (Value), which ConvDatetime reads for every row below.
                _tableData.Columns.Add(item.Key, typeof(DateTime));
            }

            {
                var loopNum = _tableData.Rows.Count;
                {
                    for (int i = 0; i < loopNum; i++)
                    {
                        // Every loaded row starts unselected, so the checkbox column never holds
                        // DBNull.
                        _tableData.Rows[i]["selectChkbox"] = false;

                        //日付項目
                        foreach (var item in columnList)
                        {
                            ConvDatetime(_tableData.Rows[i], item.Key, item.Value);
                        }

                        //年度元号変換
                        var seirekiNendo = 0;
                        // A numeric nendo is read as a year and replaced by the GetWarekiNendo
                        // result for April 1 of that year, and gengo gets the short name for the
                        // same date. For example, 2019 passes "2019/4/1" to both calls.
                        if (int.TryParse(_tableData.Rows[i]["nendo"].ToString(), out seirekiNendo))
                        {
                            _tableData.Rows[i]["nendo"] = ClsCommon.GetWarekiNendo(seirekiNendo + "/4/1");//文字列
                            _tableData.Rows[i]["gengo"] = ClsCommon.GetTodayGengoShortName(seirekiNendo + "/4/1");//元号一文字
                        }
                        else
                        {
                            // A non-numeric or null nendo sets both nendo and gengo to DBNull.
                            _tableData.Rows[i]["nendo"] = DBNull.Value;
                            _tableData.Rows[i]["gengo"] = DBNull.Value;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 和暦年判定
        /// </summary>
        /// <param name="strVal">判定する文字列</param>
        /// <returns></returns>
        private bool WarekiNenChk(string strVal)
        {
            // Blank counts as valid. Any numeric text passes, since no range is checked, and
            // non-numeric text shows a message and returns false.
            if (string.IsNullOrWhiteSpace(strVal))
            {
                return true;
            }
            if (!ClsCommon.IsNumeric(strVal))
            {
                MessageBox.Show("年が正しくありません。数値を入力して下さい", "確認", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 月判定
        /// </summary>
        /// <param name="strVal">判定する文字列</param>
        /// <returns></returns>
        private bool TukiChk(string strVal)
        {
            if (string.IsNullOrWhiteSpace(strVal))
            {
                return true;
            }
            if (!ClsCommon.IsNumeric(strVal))
            {
                MessageBox.Show("月が正しくありません。数値を入力して下さい", "確認", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            int tukiVal;
            // IsNumeric has already passed, so TryParse supplies the number for the range check.
            // For example, "13" and "0" are both rejected as out of range.
            int.TryParse(strVal, out tukiVal);
            if (tukiVal < 1 || 12 < tukiVal)
            {
                MessageBox.Show("月が正しくありません。範囲外です", "確認", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            return true;

        }

        /// <summary>
        /// 日付チェック
        /// </summary>
        /// <param name="strVal">判定する文字列</param>
        /// <returns></returns>
        private bool DayChk(string strVal)
        {
            if (string.IsNullOrWhiteSpace(strVal))
            {
                return true;
            }
            if (!ClsCommon.IsNumeric(strVal))
            {
                MessageBox.Show("日が正しくありません。数値を入力して下さい", "確認", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            int dayVal;
            int.TryParse(strVal, out dayVal);
            // The range is 1 to 31 for every month, so "31" passes here even when the month is
            // shorter.
            if (dayVal < 1 || 31 < dayVal)
            {
                MessageBox.Show("日が正しくありません。範囲外です", "確認", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            return true;

        }

    }
}
