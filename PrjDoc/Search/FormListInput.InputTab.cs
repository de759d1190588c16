/*
 * Handles the entry tab (J controls) and request tab (H controls) of the list/input form, all tied
 * to one current row of the shared `_bindingSource`. Combobox_Ini fills the combo lists from
 * master tables, and Data_Binding binds plain columns to the controls. Date columns are not bound;
 * each date is shown as era, year, month and day text boxes by SetYMD and written back by
 * SetDateTime. TextBoxDate_Validating pads and checks a date group, writes it with
 * `_tableData_ColumnChanged` detached, then commits with EndEdit and calls Row_Status_Update.
 * textbox_ALL_Error_Check and the grid and tab handlers keep `errorProvider` and the pending edit
 * of the current row in step.
 */
using Microsoft.VisualBasic;
using System;
using System.CodeDom;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.Linq;
using System.Runtime.Remoting.Contexts;
using System.Windows.Forms;

namespace PrjDoc.Search
{
    public partial class FormListInput : Form
    {
        // データバインドを行う
        private void Data_Binding()
        {
            // 入力画面
            //受付
            TbInpJGengo.DataBindings.Add("Text", _bindingSource, "gengo");
            // The era and year columns are bound to text boxes on both tabs, so each pair reads
            // and writes the same column of the current row and an edit on one tab shows on the
            // other once it is committed.
            TbInpJYear.DataBindings.Add("Text", _bindingSource, "nendo");
            //依頼
            TbInpHGengo.DataBindings.Add("Text", _bindingSource, "gengo");
            TbInpHYear.DataBindings.Add("Text", _bindingSource, "nendo");

            // The document number is bound on both tabs, like era and year above.
            TbInpJBunshoNo.DataBindings.Add("Text", _bindingSource, "bango");
            TbInpHBunshoNo.DataBindings.Add("Text", _bindingSource, "bango");

            // Only the entry tab has a box for rsbango.
            TbInpJRsNo.DataBindings.Add("Text", _bindingSource, "rsbango");

            // Combos are bound through Text, not SelectedValue, so the column stores whatever text
            // is shown, whether it was picked from the list or typed.
            CmbHsn.DataBindings.Add("Text", _bindingSource, "hsn");
            CmbHHsn.DataBindings.Add("Text", _bindingSource, "hsn");

            CmbJsn.DataBindings.Add("Text", _bindingSource, "jsn");
            CmbHJsn.DataBindings.Add("Text", _bindingSource, "jsn");

            TbInpJTitle.DataBindings.Add("Text", _bindingSource, "title");
            TbInpHTitle.DataBindings.Add("Text", _bindingSource, "title");

            // The classification list items are built in Combobox_Ini as "code:name" strings, so
            // these columns hold that whole text, and the Enter handlers later take its first
            // character as the code.
            CmbDaiBunrui.DataBindings.Add("Text", _bindingSource, "daicd");
            CmbChuBunrui.DataBindings.Add("Text", _bindingSource, "chucd");
            CmbShoBunrui.DataBindings.Add("Text", _bindingSource, "shocd");

            CmbHDaiBunrui.DataBindings.Add("Text", _bindingSource, "daicd");
            CmbHChuBunrui.DataBindings.Add("Text", _bindingSource, "chucd");
            CmbHShoBunrui.DataBindings.Add("Text", _bindingSource, "shocd");

            // The retention column is shared by both tabs, as are the sender and receiver columns
            // above.
            CmbHozon.DataBindings.Add("Text", _bindingSource, "hozon");
            CmbHHozon.DataBindings.Add("Text", _bindingSource, "hozon");
            //場所（開催地）
            CmbKaisaichi.DataBindings.Add("Text", _bindingSource, "basho");
            //場所（会場）
            CmbBasyo.DataBindings.Add("Text", _bindingSource, "basho1");
            //配布先
            CmbHaifusaki.DataBindings.Add("Text", _bindingSource, "haifusaki");

            // deai and deai1 are separate columns that share one group on the entry tab.
            TbInpJDeai1.DataBindings.Add("Text", _bindingSource, "deai");
            TbInpJDeai2.DataBindings.Add("Text", _bindingSource, "deai1");
            TbInpJEtc.DataBindings.Add("Text", _bindingSource, "etc");

            // The remarks column etc is bound on both tabs.
            TbInpHEtc.DataBindings.Add("Text", _bindingSource, "etc");

            TbInpHUkagai.DataBindings.Add("Text", _bindingSource, "ukagai");

            //受付日
            DataRowView currentView = (DataRowView)_bindingSource.Current;
            if (currentView != null)
            {
                SetYMD(currentView["sjyymmdd"], TbInpJSjGengo, TbInpJSjYear, TbInpJSjMonth, TbInpJSjDay);
                // hsyymmdd is shown on both tabs, so it is written to both box groups.
                // TextBoxDate_Validating keeps them in step after an edit.
                SetYMD(currentView["hsyymmdd"], TbInpJHsGengo, TbInpJHsYear, TbInpJHsMonth, TbInpJHsDay);
                SetYMD(currentView["hsyymmdd"], TbInpHHsGengo, TbInpHHsYear, TbInpHHsMonth, TbInpHHsDay);
                SetYMD(currentView["rsyymmdd"], TbInpJRsGengo, TbInpJRsYear, TbInpJRsMonth, TbInpJRsDay);
                SetYMD(currentView["ansyymmdd"], TbInpJKiGengo, TbInpJKiYear, TbInpJKiMonth, TbInpJKiDay);

                // The four meeting dates kaigiyymmdd1 to kaigiyymmdd4 map to the numbered Sh box
                // groups 1 to 4.
                SetYMD(currentView["kaigiyymmdd1"], TbInpJShGengo1, TbInpJShYear1, TbInpJShMonth1, TbInpJShDay1);
                SetYMD(currentView["kaigiyymmdd2"], TbInpJShGengo2, TbInpJShYear2, TbInpJShMonth2, TbInpJShDay2);
                SetYMD(currentView["kaigiyymmdd3"], TbInpJShGengo3, TbInpJShYear3, TbInpJShMonth3, TbInpJShDay3);
                SetYMD(currentView["kaigiyymmdd4"], TbInpJShGengo4, TbInpJShYear4, TbInpJShMonth4, TbInpJShDay4);
                SetYMD(currentView["haifuyymmdd"], TbInpJHfGengo, TbInpJHfYear, TbInpJHfMonth, TbInpJHfDay);

            }

            // The symbol combos get their items (blank, "." and "～") from Combobox_Ini, and the
            // chosen string is stored as is.
            CmbInpJShKigo1.DataBindings.Add("Text", _bindingSource, "kaigiKigo1");
            CmbInpJShKigo2.DataBindings.Add("Text", _bindingSource, "kaigiKigo2");
            CmbInpJShKigo3.DataBindings.Add("Text", _bindingSource, "kaigiKigo3");

        }

        // 先頭データ
        private void CmdFirst_Click(System.Object sender, System.EventArgs e)
        {
            // Moving the binding source position makes every bound control show the new current
            // row.
            _bindingSource.MoveFirst();
        }

        // 前データ
        private void CmdPre_Click(System.Object sender, System.EventArgs e)
        {
            _bindingSource.MovePrevious();
        }

        // 次データ
        private void CmdNext_Click(System.Object sender, System.EventArgs e)
        {
            _bindingSource.MoveNext();
        }

        // 最終データ
        private void CmdLast_Click(System.Object sender, System.EventArgs e)
        {
            _bindingSource.MoveLast();
        }

        // 和暦日付セット
        private void SetYMD(object obj_date, TextBox gengo, TextBox year, TextBox month, TextBox day)
        {
            // All four boxes are cleared first, so a DBNull value, whose ToString is empty, or any
            // text that does not parse, leaves the group blank.
            gengo.Text = null;
            year.Text = null;
            month.Text = null;
            day.Text = null;

            if (!DateTime.TryParse(obj_date.ToString(), out DateTime dt))
            {
                return;
            }

            // Example: 2019-05-01 gives JapaneseCalendar year 1, month 5 and day 1, shown as "01",
            // "05" and "01". The era text comes from ClsCommon, passed the date as yyyy/MM/dd.
            JapaneseCalendar jc = new JapaneseCalendar();
            gengo.Text = ClsCommon.GetTodayGengoShortName(dt.ToString("yyyy/MM/dd"));
            year.Text = jc.GetYear(dt).ToString("00");
            month.Text = jc.GetMonth(dt).ToString("00");
            day.Text = jc.GetDayOfMonth(dt).ToString("00");

        }

        // コンボボックスの初期化
        private void Combobox_Ini()
        {
            // Loads every master table with ClsMaster.SelectDB, builds the display lists, and
            // shows a wait cursor while the queries run.
            this.Cursor = Cursors.WaitCursor;
            Master.ClsMaster m = new Master.ClsMaster();

            // Grouping by daicd keeps one row per major code. The middle and small queries group
            // by two and three keys in the same way.
            _daiBunruiTbl = m.SelectDB(@"SELECT daicd,dainame FROM  MbnruiA Group By daicd", "", "daicd,chucd,shocd,boban");
            _chuBunruiTbl = m.SelectDB(@"SELECT * FROM  MbnruiA Group By daicd,chucd", "", "daicd,chucd,shocd,boban");
            _shoBunruiTbl = m.SelectDB(@"SELECT * FROM  MbnruiA  Group By daicd,chucd,shocd", "", "daicd,chucd,shocd,boban");
            _hsnTbl = m.SelectDB(@"SELECT * FROM  Mhsn100", "", "no");
            _jsnTbl = m.SelectDB(@"SELECT * FROM  Mjsn100", "", "no");
            _basyoTbl = m.SelectDB(@"SELECT * FROM  Myyb100", "", "no");
            _kaisaichiTbl = m.SelectDB(@"SELECT * FROM  Myyt100", "", "no");
            _hozonNenTbl = m.SelectDB(@"SELECT * FROM  Hozonnen", "", "no");
            _haifusakiTbl = m.SelectDB(@"SELECT * FROM  Haifusaki", "", "no");

            cmbDaiTbl = new DataTable();
            cmbDaiTbl.Columns.Add("name", typeof(string));

            // Each major row becomes a single "daicd:dainame" string, for example code A becomes
            // "A:" followed by its name.
            for (int i = 0; i < _daiBunruiTbl.Rows.Count; i++)
            {
                cmbDaiTbl.Rows.Add(((_daiBunruiTbl.Rows[i]["daicd"].ToString() + ":") + _daiBunruiTbl.Rows[i]["dainame"].ToString()));
            }

            CmbDaiBunrui.DisplayMember = "name";
            // Both major combos use the same table instance, so within the form's BindingContext
            // they share one list position.
            CmbDaiBunrui.DataSource = cmbDaiTbl;

            CmbHDaiBunrui.DisplayMember = "name";
            CmbHDaiBunrui.DataSource = cmbDaiTbl;


            cmbChuTbl = new DataTable();
            cmbChuTbl.Columns.Add("name", typeof(string));

            // Before any major class is chosen, the middle list is filled for code "A".
            // CmbChuBunrui_Enter rebuilds it later from the actual major selection.
            var cmbChu = from p in _chuBunruiTbl.AsEnumerable()
                         where p["daicd"].ToString() == "A"
                         select p;

            // Count() runs the query. The check is needed because CopyToDataTable throws on an
            // empty sequence; with no matches, both combos keep their previous list.
            if (cmbChu.Count() > 0)
            {
                DataTable dtTmpCmb = cmbChu.CopyToDataTable();
                for (int i = 0; i < dtTmpCmb.Rows.Count; i++)
                {
                    cmbChuTbl.Rows.Add(dtTmpCmb.Rows[i]["chucd"].ToString() + ":" + dtTmpCmb.Rows[i]["chuname"].ToString());
                }

                CmbChuBunrui.DisplayMember = "name";
                CmbChuBunrui.DataSource = cmbChuTbl;

                CmbHChuBunrui.DisplayMember = "name";
                CmbHChuBunrui.DataSource = cmbChuTbl;
            }

            cmbshoTbl = new DataTable();
            cmbshoTbl.Columns.Add("name", typeof(string));

            // The small list starts with the rows for major "A" and middle "0", the same filter
            // that CmbShoBunrui_Enter builds from those selections.
            var cmbSho = from p in _shoBunruiTbl.AsEnumerable()
                         where p["daicd"].ToString() == "A" && p["chucd"].ToString() == "0"
                         select p;

            if (cmbSho.Count() > 0)
            {
                DataTable dtTmpCmb = cmbSho.CopyToDataTable();
                for (int i = 0; i < dtTmpCmb.Rows.Count; i++)
                {
                    cmbshoTbl.Rows.Add(dtTmpCmb.Rows[i]["shocd"].ToString() + ":" + dtTmpCmb.Rows[i]["shoname"].ToString());
                }

                CmbShoBunrui.DisplayMember = "name";
                CmbShoBunrui.DataSource = cmbshoTbl;

                CmbHShoBunrui.DisplayMember = "name";
                CmbHShoBunrui.DataSource = cmbshoTbl;

            }

            // These master tables are used directly, so each must have a column called "name" for
            // DisplayMember.
            CmbHsn.DisplayMember = "name";
            CmbHsn.DataSource = _hsnTbl;
            CmbHHsn.DisplayMember = "name";
            CmbHHsn.DataSource = _hsnTbl;

            CmbJsn.DisplayMember = "name";
            CmbJsn.DataSource = _jsnTbl;
            CmbHJsn.DisplayMember = "name";
            CmbHJsn.DataSource = _jsnTbl;

            CmbHozon.DisplayMember = "name";
            CmbHozon.DataSource = _hozonNenTbl;
            CmbHHozon.DisplayMember = "name";
            CmbHHozon.DataSource = _hozonNenTbl;

            CmbKaisaichi.DisplayMember = "name";
            CmbKaisaichi.DataSource = _kaisaichiTbl;

            CmbBasyo.DisplayMember = "name";
            CmbBasyo.DataSource = _basyoTbl;

            CmbHaifusaki.DisplayMember = "name";
            CmbHaifusaki.DataSource = _haifusakiTbl;


            // _kigouTbl only supplies the three strings. They are added to Items directly, not as
            // a DataSource, and the blank entry lets the user clear the symbol.
            _kigouTbl = new DataTable();
            _kigouTbl.Columns.Add("name", typeof(string));

            _kigouTbl.Rows.Add("");
            _kigouTbl.Rows.Add(".");
            _kigouTbl.Rows.Add("～");

            foreach (DataRow r in _kigouTbl.Rows)
            {
                string str = r["name"].ToString();
                this.CmbInpJShKigo1.Items.Add(str);
                this.CmbInpJShKigo2.Items.Add(str);
                this.CmbInpJShKigo3.Items.Add(str);
            }


            // The cursor is restored only after every list has been built.
            this.Cursor = Cursors.Arrow;

        }



        // 大分類↓
        private void CmbDaiBunrui_TextChanged(object sender, System.EventArgs e)
        {
        }

        // 中分類↓
        private void CmbChuBunrui_TextChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// When the user enters the middle combo, its list is rebuilt for the major code chosen
        /// now. Only the entry-tab combo is rebuilt; CmbHChuBunrui keeps the list set in
        /// Combobox_Ini.
        /// </summary>
        private void CmbChuBunrui_Enter(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(CmbDaiBunrui.Text))
            {
                return;
            }

            // Takes the first character in upper case, for example "a:name" gives "A". This only
            // matches one-character major codes.
            string serachWord = CmbDaiBunrui.Text.Substring(0, 1).ToUpper();

            // Assigning a new DataSource resets the combo's selection and text, so the current
            // middle and small texts are saved here and written back afterwards.
            string saveText1 = CmbChuBunrui.Text;
            string saveText2 = CmbShoBunrui.Text;

            DataTable chuTbl = new DataTable();
            chuTbl.Columns.Add("name", typeof(string));

            var cmbChu = from p in _chuBunruiTbl.AsEnumerable()
                         where p["daicd"].ToString() == serachWord
                         select p;

            // With no matching rows, the list and texts stay unchanged.
            if (cmbChu.Count() > 0)
            {
                DataTable dtTmpCmb = cmbChu.CopyToDataTable();
                for (int i = 0; i < dtTmpCmb.Rows.Count; i++)
                {
                    chuTbl.Rows.Add((dtTmpCmb.Rows[i]["chucd"].ToString() + ":") + dtTmpCmb.Rows[i]["chuname"].ToString());
                }

                CmbChuBunrui.DisplayMember = "name";
                CmbChuBunrui.DataSource = chuTbl;
                CmbChuBunrui.Text = saveText1;
                CmbShoBunrui.Text = saveText2;
            }


        }

        /// <summary>
        /// Rebuilds the small list when the combo is entered. Both the major and middle texts must
        /// be non-blank, because the filter needs the first character of each.
        /// </summary>
        private void CmbShoBunrui_Enter(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(CmbDaiBunrui.Text))
            {
                return;
            }

            if (string.IsNullOrWhiteSpace(CmbChuBunrui.Text))
            {
                return;
            }

            string daiSerachWord = CmbDaiBunrui.Text.Substring(0, 1).ToUpper();
            string chuSerachWord = CmbChuBunrui.Text.Substring(0, 1).ToUpper();

            // Saved for the same reason as in CmbChuBunrui_Enter: rebinding resets the text.
            string saveText1 = CmbShoBunrui.Text;

            DataTable shoTbl = new DataTable();
            shoTbl.Columns.Add("name", typeof(string));

            var cmbSho = from p in _shoBunruiTbl.AsEnumerable()
                         where p["daicd"].ToString() == daiSerachWord && p["chucd"].ToString() == chuSerachWord
                         select p;

            if (cmbSho.Count() > 0)
            {
                DataTable dtTmpCmb = cmbSho.CopyToDataTable();
                for (int i = 0; i < dtTmpCmb.Rows.Count; i++)
                {
                    shoTbl.Rows.Add((dtTmpCmb.Rows[i]["shocd"].ToString() + ":") + dtTmpCmb.Rows[i]["shoname"].ToString());
                }

                CmbShoBunrui.DisplayMember = "name";
                CmbShoBunrui.DataSource = shoTbl;
                CmbShoBunrui.Text = saveText1;
            }


        }

        

        // タブチェンジ
        private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Commits pending edits of the current row before the tab changes, so values typed on
            // the previous tab are in the row.
            _bindingSource.EndEdit();


            // Index 0 is the entry tab, and any higher index is treated as a list tab. Index 2,
            // the request tab, also shows the print button and label115.
            int tabNo = tabControl1.SelectedIndex;

            if (tabNo > 0)
            {
                //一覧表
                CmdNew.Enabled = true;
                CmdIkkatsuEdit.Enabled = false;
                CmdCsv.Enabled = false;

                CmdPrint.Visible = false;
                label115.Visible = false;
                if (tabNo == 2)
                {
                    //依頼
                    CmdPrint.Visible = true;
                    label115.Visible = true;
                }
            }
            else
            {
                //入力
                CmdNew.Enabled = false;
                CmdIkkatsuEdit.Enabled = true;
                CmdCsv.Enabled = true;

                CmdPrint.Visible = false;
                label115.Visible = false;
            }
        }

        // 年月日取得
        private void SetDateTime(string colName, TextBox cmbGengou, TextBox tbYear, TextBox tbMonth, TextBox tbDay)
        {
            // Does the reverse of SetYMD: it reads the four boxes, parses them as a Japanese-era
            // date and stores the DateTime in colName of the current row.
            string gengou = cmbGengou.Text;
            string year = tbYear.Text;
            string month = tbMonth.Text;
            string day = tbDay.Text;

            DateTime setDate;

            // The calendar must be JapaneseCalendar, otherwise the "gg" and "yy" parts would not
            // be read as era and era year.
            System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("ja-JP", true);
            ci.DateTimeFormat.Calendar = new JapaneseCalendar();

            string strGengou = ClsCommon.GetShortNameToGengo(gengou);
            // Example: the full era name from ClsCommon, then "01年05月01日", parses with
            // "ggyy年M月d日". M and d accept one or two digits. A blank box or an impossible date
            // such as month 13 makes the parse fail.
            bool bDate = DateTime.TryParseExact(strGengou + year + "年" + month + "月" + day + "日", "ggyy年M月d日", ci, DateTimeStyles.None, out setDate);

            DataRowView dv = (DataRowView)_bindingSource.Current;

            // A date that fails to parse is stored as DBNull, so the column never keeps an old
            // value that the boxes no longer show.
            if (bDate)
            {
                dv[colName] = setDate;
            }
            else
            {
                dv[colName] = DBNull.Value;
            }
        }



        // テキストボックスバリデーション
        private void TextBoxDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // One Validating handler serves all the date boxes. It runs when a box is left, and
            // every path ends with EndEdit and Row_Status_Update.
            string tabname;

            string error_chk;
            bool err_flag = false;

            if (_bindingSource.Current == null)
            {
                return;
            }

            // Non-TextBox senders and boxes the user has not changed skip all checks and only
            // commit.
            if (!(sender is TextBox))
            {
                _bindingSource.EndEdit();
                Row_Status_Update();
                return;
            }

            TextBox tbSender = (TextBox)sender;

            // テキストが変更されているとき以外はチェック処理をしない
            if (!tbSender.Modified)
            {
                _bindingSource.EndEdit();
                Row_Status_Update();
                return;
            }


            ((TextBox)sender).Text = ((TextBox)sender).Text.Trim();

            if (!string.IsNullOrWhiteSpace(tbSender.Text))
            {
                // 数字の場合0で埋める
                if (int.TryParse(((TextBox)sender).Text, out int tmpInt))
                {
                    ((TextBox)sender).Text = tmpInt.ToString("00");
                }
            }


            // On the request tab only the Hs group has a check. Any other box there is just
            // committed.
            if (tabControl1.SelectedIndex == 2)
            {
                //依頼タブ
                tabname = tbSender.Name.Substring(6, 2);

                if (tabname == "Hs")
                {
                    error_chk = Error_DateChk("発信", TbInpHHsGengo, TbInpHHsYear, TbInpHHsMonth, TbInpHHsDay);
                    if (error_chk == null)
                    {
                        err_flag = false;
                        errorProvider.SetError(TbInpHHsGengo, null);
                        // The ColumnChanged handler is detached so that the write in SetDateTime
                        // does not run Error_Chk and Row_Status_Update partway through. It is
                        // reattached straight after.
                        _tableData.ColumnChanged -= _tableData_ColumnChanged;
                        SetDateTime("hsyymmdd", TbInpHHsGengo, TbInpHHsYear, TbInpHHsMonth, TbInpHHsDay);
                        // Date columns are not bound, so the same date is copied to the entry-tab
                        // boxes by hand.
                        SetYMD(((DataRowView)_bindingSource.Current)["hsyymmdd"], TbInpJHsGengo, TbInpJHsYear, TbInpJHsMonth, TbInpJHsDay);
                        _tableData.ColumnChanged += _tableData_ColumnChanged;
                    }
                    else
                    {
                        err_flag = true;
                        // Only the era box of the group carries the error icon, whichever of its
                        // four boxes was edited.
                        errorProvider.SetError(TbInpHHsGengo, error_chk);
                    }
                }

                // Clearing Modified means that leaving the box again without typing skips the
                // check.
                tbSender.Modified = false;
                _bindingSource.EndEdit();

                Row_Status_Update();

                return;

            }

            //入力タブ
            tabname = tbSender.Name.Substring(6, 2);

            // Each case checks the whole four-box group through Error_DateChk. If it returns null
            // the date is written; otherwise the message is set on the group's era box.
            switch (tabname)
            {
                case "Sj":
                    error_chk = Error_DateChk("収受", TbInpJSjGengo, TbInpJSjYear, TbInpJSjMonth, TbInpJSjDay);
                    if (error_chk == null)
                    {
                        err_flag = false;
                        errorProvider.SetError(TbInpJSjGengo, null);
                        _tableData.ColumnChanged -= _tableData_ColumnChanged;
                        SetDateTime("sjyymmdd", TbInpJSjGengo, TbInpJSjYear, TbInpJSjMonth, TbInpJSjDay);
                        _tableData.ColumnChanged += _tableData_ColumnChanged;
                    }
                    else
                    {
                        err_flag = true;
                        errorProvider.SetError(TbInpJSjGengo, error_chk);
                    }
                    break;
                case "Rs":
                    error_chk = Error_DateChk("来書", TbInpJRsGengo, TbInpJRsYear, TbInpJRsMonth, TbInpJRsDay);
                    if (error_chk == null)
                    {
                        err_flag = false;
                        errorProvider.SetError(TbInpJRsGengo, null);
                        _tableData.ColumnChanged -= _tableData_ColumnChanged;
                        SetDateTime("rsyymmdd", TbInpJRsGengo, TbInpJRsYear, TbInpJRsMonth, TbInpJRsDay);
                        _tableData.ColumnChanged += _tableData_ColumnChanged;
                    }
                    else
                    {
                        err_flag = true;
                        errorProvider.SetError(TbInpJRsGengo, error_chk);
                    }
                    break;
                case "Hs":
                    error_chk = Error_DateChk("発信", TbInpJHsGengo, TbInpJHsYear, TbInpJHsMonth, TbInpJHsDay);
                    if (error_chk == null)
                    {
                        err_flag = false;
                        errorProvider.SetError(TbInpJHsGengo, null);
                        _tableData.ColumnChanged -= _tableData_ColumnChanged;
                        SetDateTime("hsyymmdd", TbInpJHsGengo, TbInpJHsYear, TbInpJHsMonth, TbInpJHsDay);
                        // Copies the new date into the request-tab boxes, the reverse of the copy
                        // above.
                        SetYMD(((DataRowView)_bindingSource.Current)["hsyymmdd"], TbInpHHsGengo, TbInpHHsYear, TbInpHHsMonth, TbInpHHsDay);
                        _tableData.ColumnChanged += _tableData_ColumnChanged;
                    }
                    else
                    {
                        err_flag = true;
                        errorProvider.SetError(TbInpJHsGengo, error_chk);
                    }
                    break;
                case "Ki":
                    error_chk = Error_DateChk("回答期限", TbInpJKiGengo, TbInpJKiYear, TbInpJKiMonth, TbInpJKiDay);
                    if (error_chk == null)
                    {
                        err_flag = false;
                        errorProvider.SetError(TbInpJKiGengo, null);
                        _tableData.ColumnChanged -= _tableData_ColumnChanged;
                        SetDateTime("ansyymmdd", TbInpJKiGengo, TbInpJKiYear, TbInpJKiMonth, TbInpJKiDay);
                        _tableData.ColumnChanged += _tableData_ColumnChanged;
                    }
                    else
                    {
                        err_flag = true;
                        errorProvider.SetError(TbInpJKiGengo, error_chk);
                    }
                    break;
                case "Hf":
                    error_chk = Error_DateChk("配布", TbInpJHfGengo, TbInpJHfYear, TbInpJHfMonth, TbInpJHfDay);
                    if (error_chk == null)
                    {
                        err_flag = false;
                        errorProvider.SetError(TbInpJHfGengo, null);
                        _tableData.ColumnChanged -= _tableData_ColumnChanged;
                        SetDateTime("haifuyymmdd", TbInpJHfGengo, TbInpJHfYear, TbInpJHfMonth, TbInpJHfDay);
                        _tableData.ColumnChanged += _tableData_ColumnChanged;
                    }
                    else
                    {
                        err_flag = true;
                        errorProvider.SetError(TbInpJHfGengo, error_chk);
                    }
                    break;
            }

            // All four meeting-date groups give "Sh" from Substring, which the switch above has no
            // case for, so the full control name is used here to pick group 1 to 4.
            switch (tbSender.Name)
            {
                case "TbInpJShGengo1":
                case "TbInpJShYear1":
                case "TbInpJShMonth1":
                case "TbInpJShDay1":
                    error_chk = Error_DateChk("出張", TbInpJShGengo1, TbInpJShYear1, TbInpJShMonth1, TbInpJShDay1);
                    if (error_chk == null)
                    {
                        err_flag = false;
                        errorProvider.SetError(TbInpJShGengo1, null);
                        _tableData.ColumnChanged -= _tableData_ColumnChanged;
                        SetDateTime("kaigiyymmdd1", TbInpJShGengo1, TbInpJShYear1, TbInpJShMonth1, TbInpJShDay1);
                        _tableData.ColumnChanged += _tableData_ColumnChanged;
                    }
                    else
                    {
                        err_flag = true;
                        errorProvider.SetError(TbInpJShGengo1, error_chk);
                    }
                    break;
                case "TbInpJShGengo2":
                case "TbInpJShYear2":
                case "TbInpJShMonth2":
                case "TbInpJShDay2":
                    error_chk = Error_DateChk("出張", TbInpJShGengo2, TbInpJShYear2, TbInpJShMonth2, TbInpJShDay2);
                    if (error_chk == null)
                    {
                        err_flag = false;
                        errorProvider.SetError(TbInpJShGengo2, null);
                        _tableData.ColumnChanged -= _tableData_ColumnChanged;
                        SetDateTime("kaigiyymmdd2", TbInpJShGengo2, TbInpJShYear2, TbInpJShMonth2, TbInpJShDay2);
                        _tableData.ColumnChanged += _tableData_ColumnChanged;
                    }
                    else
                    {
                        err_flag = true;
                        errorProvider.SetError(TbInpJShGengo2, error_chk);
                    }
                    break;
                case "TbInpJShGengo3":
                case "TbInpJShYear3":
                case "TbInpJShMonth3":
                case "TbInpJShDay3":
                    error_chk = Error_DateChk("出張", TbInpJShGengo3, TbInpJShYear3, TbInpJShMonth3, TbInpJShDay3);
                    if (error_chk == null)
                    {
                        err_flag = false;
                        errorProvider.SetError(TbInpJShGengo3, null);
                        _tableData.ColumnChanged -= _tableData_ColumnChanged;
                        SetDateTime("kaigiyymmdd3", TbInpJShGengo3, TbInpJShYear3, TbInpJShMonth3, TbInpJShDay3);
                        _tableData.ColumnChanged += _tableData_ColumnChanged;
                    }
                    else
                    {
                        err_flag = true;
                        errorProvider.SetError(TbInpJShGengo3, error_chk);
                    }
                    break;
                case "TbInpJShGengo4":
                case "TbInpJShYear4":
                case "TbInpJShMonth4":
                case "TbInpJShDay4":
                    error_chk = Error_DateChk("出張", TbInpJShGengo4, TbInpJShYear4, TbInpJShMonth4, TbInpJShDay4);
                    if (error_chk == null)
                    {
                        err_flag = false;
                        errorProvider.SetError(TbInpJShGengo4, null);
                        _tableData.ColumnChanged -= _tableData_ColumnChanged;
                        SetDateTime("kaigiyymmdd4", TbInpJShGengo4, TbInpJShYear4, TbInpJShMonth4, TbInpJShDay4);
                        _tableData.ColumnChanged += _tableData_ColumnChanged;
                    }
                    else
                    {
                        err_flag = true;
                        errorProvider.SetError(TbInpJShGengo4, error_chk);
                    }
                    break;
            }



            tbSender.Modified = false;


            // Commits the current row edit after the date column has been written.
            _bindingSource.EndEdit();

            Row_Status_Update();
        }

        // テキストボックスエラーチェック
        private void textbox_ALL_Error_Check()
        {
            // Rebuilds the error icons from the errors stored on the current row. Each column in
            // error is mapped to its entry-tab control, with date columns mapped to the group's
            // era box. Columns not listed get no icon.
            if (_bindingSource.Current == null)
            {
                return;
            }

            // Old icons are cleared first, so controls whose columns are no longer in error lose
            // their icon.
            errorProvider.Clear();

            DataRow r = ((DataRowView)_bindingSource.Current).Row;


            foreach (DataColumn dc in ((DataRowView)_bindingSource.Current).Row.GetColumnsInError())
            {
                switch (dc.ColumnName)
                {
                    case "gengo":
                        errorProvider.SetError(TbInpJGengo, r.GetColumnError("gengo"));
                        break;
                    case "nendo":
                        errorProvider.SetError(TbInpJYear, r.GetColumnError("nendo"));
                        break;
                    case "bango":
                        errorProvider.SetError(TbInpJBunshoNo, r.GetColumnError("bango"));
                        break;
                    case "title":
                        errorProvider.SetError(TbInpJTitle, r.GetColumnError("title"));
                        break;
                    case "sjyymmdd":
                        errorProvider.SetError(TbInpJSjGengo, r.GetColumnError("sjyymmdd"));
                        break;
                    case "hsyymmdd":
                        errorProvider.SetError(TbInpJHsGengo, r.GetColumnError("hsyymmdd"));
                        break;
                    case "rsyymmdd":
                        errorProvider.SetError(TbInpJRsGengo, r.GetColumnError("rsyymmdd"));
                        break;
                    case "ansyymmdd":
                        errorProvider.SetError(TbInpJKiGengo, r.GetColumnError("ansyymmdd"));
                        break;
                    case "kaigiyymmdd1":
                        errorProvider.SetError(TbInpJShGengo1, r.GetColumnError("kaigiyymmdd1"));
                        break;
                    case "kaigiyymmdd2":
                        errorProvider.SetError(TbInpJShGengo2, r.GetColumnError("kaigiyymmdd2"));
                        break;
                    case "kaigiyymmdd3":
                        errorProvider.SetError(TbInpJShGengo3, r.GetColumnError("kaigiyymmdd3"));
                        break;
                    case "kaigiyymmdd4":
                        errorProvider.SetError(TbInpJShGengo4, r.GetColumnError("kaigiyymmdd4"));
                        break;
                    case "haifuyymmdd":
                        errorProvider.SetError(TbInpJHfGengo, r.GetColumnError("haifuyymmdd"));
                        break;
                }
            }

            // A row-level message is set if any column is in error. Otherwise ClearErrors removes
            // the row error and every column error.
            if (r.GetColumnsInError().Length > 0)
            {
                r.RowError = "エラーを修正してください。";
            }
            else
            {
                r.ClearErrors();
            }
        }

        // 一覧表の行が変わったとき
        private void dataGridViewEx1_RowValidated(object sender, DataGridViewCellEventArgs e)
        {

            // With no current row there is nothing to check, so the error icons are cleared.
            if (_bindingSource == null || _bindingSource.Current == null)
            {
                errorProvider.Clear();
                return;
            }

            DataRowState CurrentRowState = ((DataRowView)_bindingSource.Current).Row.RowState;

            // A Detached row is one that was added through the binding source but never committed.
            // CancelEdit discards it when the grid row is left.
            if (CurrentRowState == DataRowState.Detached)
            {
                _bindingSource.CancelEdit();
            }
        }

        // データが変更されたとき
        private void _tableData_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // Every column change in _tableData is checked by Error_Chk and then reflected by
            // Row_Status_Update. The date handlers detach this handler around their own writes.
            Error_Chk(e.Row, e);
            Row_Status_Update();
        }
    }
}
