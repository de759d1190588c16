/*
 * Lets the user edit each staff member's carried-over annual leave for a chosen year and register
 * it. On load, Cmb_Ini fills the year list, Make_Data loads staff joined to the prior year's leave
 * rows into the dataTable field and derives the carry-over columns, and Dgv_Ini styles the columns
 * the grid generates. The grid edits dataTable through bindingSource, where the ColumnChanging and
 * ColumnChanged handlers clamp input and recompute dependent cells. Most methods re-read the year
 * from Cmb_Year.SelectedValue rather than caching it. Registering turns the table into per-year
 * rows for the DB layer, and printing builds a separate report table.
 */
using PrjStaff2.Ctl;
using PrjStaff2.DB;
using PrjStaff2.Debug;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Security.Permissions;
using System.Windows.Forms;

namespace PrjStaff2.NenjiKurikoshi
{
    /// <summary>
    /// 繰越データ修正入力
    /// </summary>
    public partial class FormKurikoshi : Form
    {
        public FormKurikoshi()
        {
            InitializeComponent();
        }

        /// <summary>
        /// KeyPreview is set on the form, so these shortcuts fire even while a child control has
        /// focus; the click handlers are called with null sender and args, which they never read.
        /// </summary>
        private void FormKurikoshi_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F5:
                    Cmd_Enter_Click(null, null);
                    break;

                case Keys.F10:
                    Cmd_Close_Click(null, null);
                    break;
            }
        }

        [UIPermission(SecurityAction.Demand, Window = UIPermissionWindow.AllWindows)]
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Plain Enter, without Ctrl or Alt, is taken over here; any other key, including
            // Ctrl+Enter, falls through to the base handling.
            if ((keyData & Keys.KeyCode) == Keys.Return && (keyData & (Keys.Control | Keys.Alt)) == 0)
            {
                Control activeControl = this.ActiveControl;
                if (activeControl == null)
                {
                    // With nothing focused, Enter is reported as handled and does nothing.
                    return true;
                }
                // Matching on the control's Name means only the two buttons run an action on
                // Enter; everything else treats Enter as a focus move.
                switch (activeControl.Name)
                {
                    case "Cmd_Enter":
                        // The click runs directly, then false reports the key as not handled by
                        // this method.
                        Cmd_Enter_Click(activeControl, null);
                        return false;

                    case "Cmd_Close":
                        Cmd_Close_Click(activeControl, null);
                        return false;

                    default:
                        // Enter moves focus forward like Tab, and Shift+Enter moves it backward,
                        // because the argument is true only when Shift is not held.
                        this.ProcessTabKey(!((keyData & Keys.Shift) == Keys.Shift));
                        return true;
                }
            }
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Styles the columns the grid generated from dataTable and must run after every Make_Data.
        /// The index cases assume the column order of Make_Data's SELECT list followed by its three
        /// added columns: 0 SyokuinID, 2 SyokuMei, 3 SyokuinName, 6 Nenkyuu, 7 Used, 8
        /// KurikoshiNissuu, 9 HonnenNenkyuu, 10 SaiyouNen.
        /// </summary>
        private void Dgv_Ini()
        {
            int year = int.Parse(Cmb_Year.SelectedValue.ToString());

            // For a selected year of 2024, the prior-year headers use the label ToWarekinenString
            // gives for 2023-01-01 and the current-year header uses 2024-01-01.
            var nendoStart = new DateTime(year - 1, 1, 1).ToWarekinenString();
            var nendoEnd = new DateTime(year, 1, 1).ToWarekinenString();

            dataGridViewEx1.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12);
            dataGridViewEx1.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12);

            //foreach文でDataGridViewの列を回して編集する
            foreach (DataGridViewColumn column in dataGridViewEx1.Columns)
            {
                column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // Disabling header sorting keeps rows in the SyokuID, SortID, SyokuinID order that
                // Make_Data sorts into.
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                // Alignment is first chosen by value type; the index switch below then overrides
                // it for every column it names.
                switch (column.ValueType.Name)
                {
                    case "Int32":
                    case "Int64":
                        column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        break;

                    case "String":
                        column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        break;

                    default:
                        column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        break;
                }
                switch (column.Index)
                {
                    case 0:
                        column.HeaderText = "職員番号";
                        column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        column.Width = 80;
                        // Only indexes 6, 7 and 9 are left editable among the visible columns; the
                        // read-only ones come from the staff table or are derived.
                        column.ReadOnly = true;
                        break;

                    case 2:
                        column.HeaderText = "職　名";
                        column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        column.Width = 120;
                        column.ReadOnly = true;
                        break;

                    case 3:
                        column.HeaderText = "職員名";
                        column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        column.Width = 130;
                        column.ReadOnly = true;
                        break;

                    case 6:
                        column.HeaderText = nendoStart + "\n年休日数";
                        column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        column.Width = 100;
                        break;

                    case 7:
                        column.HeaderText = nendoStart + "\n使用日数";
                        column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        column.Width = 100;
                        break;

                    case 8:
                        column.HeaderText = "繰越日数";
                        column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        column.Width = 100;
                        // Column 8 is written by DataTable_ColumnChanged and Set_HonnenNenkyuu, so
                        // it is not edited by hand.
                        column.ReadOnly = true;
                        break;

                    case 9:
                        column.HeaderText = nendoEnd + "\n年休日数";
                        column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        column.Width = 100;
                        break;

                    case 10:
                        column.HeaderText = "採用年";
                        column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        column.Width = 160;
                        column.ReadOnly = true;
                        break;

                    default:
                        // Any column not named above, such as SyokuID, Saiyouday, Year and
                        // whatever else the table carries, is hidden.
                        column.Visible = false;
                        column.Width = 150;
                        break;
                }
            }
            // Set after the columns exist; Make_Data turns it on again before it rebinds.
            dataGridViewEx1.AutoGenerateColumns = false;

            // 列表示順の変更
            dataGridViewEx1.Columns[0].DisplayIndex = 0;
            // After these assignments the visible order runs staff number, job title, hire date
            // text, name, then the leave columns.
            dataGridViewEx1.Columns[2].DisplayIndex = 1;
            dataGridViewEx1.Columns[10].DisplayIndex = 2;
            dataGridViewEx1.Columns[3].DisplayIndex = 3;
            DataGridViewEx.Set_DisplayOrder(dataGridViewEx1, 0, 2, 10, 3);
            // Mono starts editing the current cell while binding, before the columns above are set.
            if (dataGridViewEx1.IsCurrentCellInEditMode) dataGridViewEx1.CancelEdit();
        }

        #region "ボタン"

        /// <summary>
        /// Registration is refused while any row of dataTable carries an error; nothing in this
        /// file sets row errors.
        /// </summary>
        private void Cmd_Enter_Click(object sender, EventArgs e)
        {
            ClsFormCommon.Validate(this);
            if (dataTable.HasErrors)
            {
                MessageBox.Show("エラーデータを修正してください。", "情報", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
                DB_Update();
        }

        /// <summary>
        /// Rebuilds every row of dataTable, changed or not, into a fresh table with the carry-over
        /// schema and hands it to ClsKurikoshiDB.DB_Proc. Example for year 2024: a hire date of
        /// 2023-06-01 yields a 2023 row with Nenkyuu and Used plus a 2024 row with HonnenNenkyuu; a
        /// hire date of 2024-04-01 yields only the 2024 row; a null hire date yields none.
        /// </summary>
        private void DB_Update()
        {
            int year = int.Parse(Cmb_Year.SelectedValue.ToString());

            // 新スキーマの繰越データテーブルを取得する
            DataTable tbl_NewKurikoshi = ClsDB.SelectDB_Schema(DBName.繰越台帳, false);

            foreach (DataRow dRow in this.dataTable.Rows)
            {
                // 前年在籍チェック
                if (Zaiseki_Chk(dRow["Saiyouday"], year - 1))
                {
                    // 前年を登録する
                    DataRow newRow = tbl_NewKurikoshi.NewRow();
                    newRow["SyokuinID"] = dRow["SyokuinID"];
                    newRow["Year"] = year - 1;
                    newRow["Nenkyuu"] = dRow["Nenkyuu"];
                    newRow["Used"] = dRow["Used"];
                    tbl_NewKurikoshi.Rows.Add(newRow);
                }
                // 本年在籍チェック
                if (Zaiseki_Chk(dRow["Saiyouday"], year))
                {
                    // 本年を登録する
                    DataRow newRow = tbl_NewKurikoshi.NewRow();
                    newRow["SyokuinID"] = dRow["SyokuinID"];
                    newRow["Year"] = year;
                    newRow["Nenkyuu"] = dRow["HonnenNenkyuu"];
                    // The current-year row carries only its entitlement, because this screen has
                    // no column for current-year usage.
                    newRow["Used"] = DBNull.Value;
                    tbl_NewKurikoshi.Rows.Add(newRow);
                }
            }

            // データベース更新
            bool db_Is_Completed = ClsKurikoshiDB.DB_Proc(tbl_NewKurikoshi);

            if (db_Is_Completed)
            {
                // Marking the rows unchanged makes GetChanges return null, so closing afterwards
                // raises no unsaved-data prompt.
                dataTable.AcceptChanges();
                MessageBox.Show("登録しました。", "情報", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // On failure the edits stay pending in dataTable, so the user can retry or is
                // asked about them on close.
                MessageBox.Show("登録に失敗しました。", "情報", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                //データテーブルは編集した内容を保持です。
            }
            // DataTable_ColumnChanged disables the year list on any edit; it is re-enabled here
            // after either outcome.
            Cmb_Year.Enabled = true;
        }

        /// <summary>
        /// Closes straight away when nothing changed; otherwise asks first. Each path that closes
        /// either saves or rejects the changes beforehand, so FormKurikoshi_FormClosing finds no
        /// changes and does not prompt again, except when DB_Update fails on the Yes path and the
        /// changes remain.
        /// </summary>
        private void Cmd_Close_Click(object sender, EventArgs e)
        {
            ClsFormCommon.Validate(this);
            if (dataTable.GetChanges() == null)
            {
                this.Close();
            }
            else
            {
                if (dataTable.HasErrors)
                {
                    // With errors present, saving is impossible, so the only choices are to
                    // discard and close or to stay; the default button is No.
                    switch (MessageBox.Show("データの変更がありますが、データエラーのため登録できません。\n\nデータを破棄して終了しますか？",
                            "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                    {
                        case DialogResult.Yes:
                            dataTable.RejectChanges();
                            this.Close();
                            break;

                        case DialogResult.No:
                            break;
                    }
                }
                else
                {
                    // The default is Cancel (Button3), so a stray Enter keeps the form open with
                    // the edits intact.
                    switch (MessageBox.Show("データの変更がありますが、登録されていません。\n\n" + "登録して終了しますか？",
                            "確認", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3))
                    {
                        case DialogResult.Yes:
                            DB_Update();
                            this.Close();
                            break;

                        case DialogResult.No:
                            dataTable.RejectChanges();
                            this.Close();
                            break;

                        case DialogResult.Cancel:
                            break;
                    }
                }
            }
        }

        #endregion "ボタン"

        #region "他コントロール"

        /// <summary>
        /// Fills a multi-cell selection: when one leave cell in column 6, 7 or 9 is edited while
        /// several cells are selected, its value is copied to the other selected cells in the same
        /// column. Each copied value goes through the bound DataTable, so the ColumnChanging clamps
        /// and the ColumnChanged recalculation run for every filled row.
        /// </summary>
        private void dataGridViewEx1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            //セルが一つだけ選択している場合は、処理ぬけ
            if (dataGridViewEx1.SelectedCells.Count <= 1)
            {
                return;
            }

            // Only the three editable leave columns take part; an edit in any other column stops
            // here.
            if (e.ColumnIndex != 6 & e.ColumnIndex != 7 & e.ColumnIndex != 9)
            {
                return;
            }

            // The handler is detached around the loop so the values it writes do not re-enter it,
            // then reattached afterwards.
            int year = int.Parse(Cmb_Year.SelectedValue.ToString());

            if ((dataGridViewEx1.CurrentCell is DataGridViewTextBoxCell))
            {
                //カレントセルの値の変更したイベントハンドラ削除する
                dataGridViewEx1.CellValueChanged -= dataGridViewEx1_CellValueChanged;

                foreach (DataGridViewCell dcell in dataGridViewEx1.SelectedCells)
                {
                    if ((dcell is DataGridViewTextBoxCell))
                    {
                        if (dcell.ColumnIndex != 6 & dcell.ColumnIndex != 7 & dcell.ColumnIndex != 9)
                            continue;
                        // The edited cell itself is skipped, as are selected cells in other
                        // columns, so a selection that spans columns fills only the edited column.
                        if (!object.ReferenceEquals(dcell, dataGridViewEx1.CurrentCell) & e.ColumnIndex == dcell.ColumnIndex)
                        {
                            // Rows whose hire date is null or does not parse receive nothing.
                            if (dataGridViewEx1["Saiyouday", dcell.RowIndex].Value == DBNull.Value)
                                continue;
                            DateTime saiyouday;
                            if (DateTime.TryParse(dataGridViewEx1["Saiyouday", dcell.RowIndex].Value.ToString(), out saiyouday))
                            {
                                switch (e.ColumnIndex)
                                {
                                    case 6:
                                        // Rows hired in the prior year keep their table-derived
                                        // prior-year entitlement; CellBeginEdit locks that column
                                        // for them too.
                                        if (saiyouday.Year == year - 1)
                                            continue;
                                        break;

                                    case 9:
                                        // Rows hired in the selected year keep their current-year
                                        // entitlement; CellBeginEdit locks all leave columns for
                                        // them.
                                        if (saiyouday.Year == year)
                                            continue;
                                        break;
                                }
                                // A cleared source cell clears each target to DBNull; otherwise
                                // the target takes the source cell's value.
                                if (dataGridViewEx1.CurrentCell.Value == DBNull.Value)
                                {
                                    if (dcell.Value != DBNull.Value)
                                        dcell.Value = DBNull.Value;
                                }
                                else
                                {
                                    if (dcell.Value != dataGridViewEx1.CurrentCell.Value)
                                        dcell.Value = dataGridViewEx1.CurrentCell.Value;
                                }
                            }
                        }
                    }
                }

                dataGridViewEx1.CellValueChanged += new DataGridViewCellEventHandler(dataGridViewEx1_CellValueChanged);
            }
        }

        // 行番号を表示
        private void dataGridViewEx1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Draws the 1-based row number (row index 0 shows "1"), right-aligned in the row
            // header; the 4 subtracted from the header width keeps the text off the divider.
            var rect = e.RowBounds;
            rect.Width = ((DataGridView)sender).RowHeadersWidth - 4;
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(),
                e.InheritedRowStyle.Font, rect, e.InheritedRowStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        }

        #endregion "他コントロール"

        #region "絞り込み"

        /// <summary>
        /// Rebuilds the binding filter on every keystroke. Leading spaces are trimmed; text that
        /// parses as an int becomes a prefix match on the staff number, and any other text becomes
        /// a substring match on the name. Example: "12" gives SyokuinID Like '12%'; a name fragment
        /// gives SyokuinName Like '%fragment%'.
        /// </summary>
        private void tbSYokuinSerch_TextChanged(object sender, EventArgs e)
        {
            bool isNumber;
            int number;

            isNumber = int.TryParse(this.tbSYokuinSerch.Text.TrimStart().ToString(), out number);

            if (isNumber)
            {
                // 数値入力済の場合
                bindingSource.Filter = "SyokuinID Like '" + Escape_Like(this.tbSYokuinSerch.Text.TrimStart()) + "%'";
            }
            else
            {
                // 文字列入力済みの場合
                bindingSource.Filter = "SyokuinName Like '%" + Escape_Like(this.tbSYokuinSerch.Text.TrimStart()) + "%'";
            }

            // Empty or whitespace-only text falls into the name branch above and gets a filter
            // there, which this check then removes so all rows show.
            if (string.IsNullOrWhiteSpace(this.tbSYokuinSerch.Text))
            {
                bindingSource.Filter = null;
            }
        }

        // 絞り込み条件の文字列をエスケープする
        private static string Escape_Like(string value)
        {
            // Makes the typed text literal inside a LIKE filter: a quote is doubled so it does not
            // end the string literal, and the wildcard and bracket characters are each wrapped in
            // brackets. Example: a'b%c becomes a''b[%]c.
            var sb = new System.Text.StringBuilder();
            foreach (char c in value)
            {
                if (c == '\'')
                    sb.Append("''");
                else if (c == '[' || c == ']' || c == '*' || c == '%')
                    sb.Append('[').Append(c).Append(']');
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        private void Cmd_Clear_Click(object sender, EventArgs e)
        {
            // Clearing the text raises TextChanged, which already removes the filter; the next
            // line covers the case where the box was already empty and no event fires.
            tbSYokuinSerch.Text = null;

            bindingSource.Filter = null;
        }

        #endregion "絞り込み"

        #region "EditData" 初期化・データ入力・データ編集

        private void FormKurikoshi_Load(object sender, EventArgs e)
        {
            // Locks the designed size as the minimum, so the window can grow but not shrink below
            // its layout.
            this.MinimumSize = this.Size;
            ClsFormCommon.Make_Shadows(this);
            // The order matters: Make_Data reads the year that Cmb_Ini provides, and Dgv_Ini
            // styles the columns that Make_Data's binding generates.
            Cmb_Ini();
            Make_Data();
            Dgv_Ini();
            Form_Status.Row_Status_Update(this, new BindingSource[] { bindingSource });

            //エンターキーを右に移動しない
            dataGridViewEx1.blnEnterRightMove = false;
        }

        /// <summary>
        /// Offers five years, from four years back to the current year, newest first. For a current
        /// year of 2025 the items are 2025 down to 2021, each shown as the ToWarekinenString label
        /// followed by " ( 2025 )"; ValueMember makes SelectedValue the int year.
        /// </summary>
        private void Cmb_Ini()
        {
            int current_year = DateTime.Today.Year;
            var tbl = new DataTable();
            tbl.Columns.Add("Year", typeof(int));
            tbl.Columns.Add("Display", typeof(string));

            //4年前から現在年までを表示
            for (int now = current_year - 4; now <= current_year; now++)
            {
                var newRow = tbl.NewRow();
                newRow["Year"] = now;
                newRow["Display"] = new DateTime(int.Parse(newRow["Year"].ToString()), 1, 1).ToWarekinenString() + " ( " + newRow["Year"].ToString() + " )";
                tbl.Rows.Add(newRow);
            }
            var data = new DataView(tbl);
            data.Sort = "Year DESC";
            Cmb_Year.ValueMember = "Year";
            Cmb_Year.DisplayMember = "Display";
            Cmb_Year.DataSource = data;
        }

        /// <summary>
        /// Clamps a proposed value before the DataTable stores it. For a row with no hire date,
        /// every column's proposed value becomes DBNull, not just the leave columns. A null
        /// proposal gives an empty string to TryParse, so it passes through unclamped. Example for
        /// year 2024: a hire date of 2022-04-01 and Nenkyuu 45 stores 40; Used -3 stores 0; a hire
        /// date of 2024-04-01 stores DBNull for Nenkyuu and Used.
        /// </summary>
        private void DataTable_ColumnChanging(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            int iValue;
            int year = int.Parse(Cmb_Year.SelectedValue.ToString());

            if (e.Row["Saiyouday"] == DBNull.Value)
            {
                e.ProposedValue = DBNull.Value;
                return;
            }

            dataTable.ColumnChanging -= DataTable_ColumnChanging;
            switch (e.Column.ColumnName)
            {
                case "Nenkyuu":
                case "Used":
                    //採用日が前年12/31を越えていたら「変更できない値」にする
                    if (((DateTime)e.Row["Saiyouday"]).CompareTo(new DateTime(year - 1, 12, 31)) > 0)
                    {
                        e.ProposedValue = DBNull.Value;
                        break;
                    }
                    switch (e.Column.ColumnName)
                    {
                            //採用年休は40日まで
                        case "Nenkyuu":
                            if (int.TryParse(e.ProposedValue.ToString(), out iValue))
                            {
                                if (iValue > 40)
                                    e.ProposedValue = 40;
                            }
                            break;

                        case "Used":
                            if (int.TryParse(e.ProposedValue.ToString(), out iValue))
                            {
                                if (iValue < 0)
                                    e.ProposedValue = 0;
                            }
                            break;
                    }
                    break;

                case "HonnenNenkyuu":
                    //採用日が本年12/31を越えていたら「変更できない値」にする
                    if (((DateTime)e.Row["Saiyouday"]).CompareTo(new DateTime(year, 12, 31)) > 0)
                    {
                        e.ProposedValue = DBNull.Value;
                    }
                    else
                    {
                        if (int.TryParse(e.ProposedValue.ToString(), out iValue))
                        {
                            if (iValue > 40)
                                e.ProposedValue = 40;
                        }
                    }
                    break;
            }
            dataTable.ColumnChanging += DataTable_ColumnChanging;
        }

        /// <summary>
        /// Recomputes derived columns after a prior-year entitlement or usage change. The
        /// carry-over is the entitlement minus the usage, capped at 20, and the current-year
        /// entitlement is 20 plus that carry-over. Example: 20 and 5 give a carry-over of 15 and
        /// 35; 40 and 10 give 30, capped to 20, and 40. Any column change also disables Cmb_Year,
        /// since a year switch would rebuild dataTable and drop the pending edits.
        /// </summary>
        private void DataTable_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            int nenkyuu = 0;
            int used = 0;
            int year = int.Parse(Cmb_Year.SelectedValue.ToString());
            Cmb_Year.Enabled = false;
            // Detaching stops the two writes below from re-entering this handler;
            // DataTable_ColumnChanging stays attached and still vets them.
            dataTable.ColumnChanged -= DataTable_ColumnChanged;
            switch (e.Column.ColumnName)
            {
                case "Nenkyuu":
                case "Used":
                    if ((int.TryParse(e.Row["Nenkyuu"].ToString(), out nenkyuu) && int.TryParse(e.Row["Used"].ToString(), out used)))
                    {
                        e.Row["KurikoshiNissuu"] = nenkyuu - used > 20 ? 20 : nenkyuu - used;
                        if (e.Row["Saiyouday"] == DBNull.Value)
                        {
                            e.Row["HonnenNenkyuu"] = DBNull.Value;
                        }
                        else
                        {
                            //前年12/31より大きい場合
                            if (((DateTime)e.Row["Saiyouday"]).CompareTo(new DateTime(year - 1, 12, 31)) > 0)

                            {
                                //データを入力しない
                            }
                            else
                            {
                                e.Row["HonnenNenkyuu"] = 20 + (nenkyuu - used > 20 ? 20 : nenkyuu - used);
                            }
                        }
                    }
                    else
                    {
                        // When either prior-year value is missing or not numeric, the carry-over
                        // is cleared, and for anyone hired in the prior year or earlier the
                        // current-year entitlement is cleared as well.
                        e.Row["KurikoshiNissuu"] = DBNull.Value;
                        //前年以前に採用した場合
                        if (((DateTime)e.Row["Saiyouday"]).Year <= year - 1)
                        {
                            e.Row["HonnenNenkyuu"] = DBNull.Value;
                        }
                    }

                    break;
            }
            dataTable.ColumnChanged += DataTable_ColumnChanged;
        }

        private void Make_Data()
        {
            if (Cmb_Year.SelectedValue == null)
            {
                return;
            }
            int year = int.Parse(Cmb_Year.SelectedValue.ToString());
            string sql_sel;

            var tbl_Staff = ClsDB.Get_DBName(DBName.職員台帳);
            var tbl_Kurikoshi = ClsDB.Get_DBName(DBName.繰越台帳);
            var tbl_Kurikoshi_2 = ClsDB.Get_DBName(DBName.繰越台帳) + "2";

            sql_sel = "SELECT @1.SyokuinID, @1.SyokuID, @1.SyokuMei, @1.SyokuinName, @1.Saiyouday, @3.Year, @3.Nenkyuu, @3.Used FROM @1 LEFT JOIN (SELECT * FROM @2 WHERE Year = " + (year - 1).ToString() + ") As @3 ON (@1.SyokuinID = @3.SyokuinID) WHERE Saiyouday <= '" + new DateTime(year, 12, 31).ToSQLiteDateString() + "';";

            sql_sel = sql_sel.Replace("@1", tbl_Staff);
            sql_sel = sql_sel.Replace("@2", tbl_Kurikoshi);
            sql_sel = sql_sel.Replace("@3", tbl_Kurikoshi_2);

            dataTable = ClsDB.SelectDB_SQL(DBName.職員台帳, sql_sel);
            dataTable.Columns.Add("KurikoshiNissuu", typeof(int));
            dataTable.Columns.Add("HonnenNenkyuu", typeof(int));
            dataTable.Columns.Add("SaiyouNen", typeof(string));

            // The fill order matters: Set_ShinkisayouNennkyuu must set prior-year entitlements
            // before Set_HonnenNenkyuu computes carry-overs from them. Set_KurikoshiNennkyuu fills
            // current-year hires, which Set_HonnenNenkyuu then leaves alone.
            Set_Date(dataTable);    // 本年度の採用（入職）日付をセット
            Set_ShinkisayouNennkyuu(dataTable);     //新規採用年休計算
            Set_KurikoshiNennkyuu(dataTable);   // 本年度の採用（入職）付きの場合は年休をセット
            Set_HonnenNenkyuu();    // 本年度の初期年休数をセット

            DB.ClsDB.Set_SortID(dataTable); // SortIDテーブル情報のセット

            // データテーブルのソート
            var view = new DataView(dataTable);
            view.Sort = "SyokuID ASC, SortID ASC, SyokuinID ASC";
            // ToTable returns a sorted copy, so dataTable now refers to a new table, and the
            // handlers attached below belong to this copy only.
            dataTable = view.ToTable();

            // The derived values are accepted as the baseline, so only the user's own edits count
            // as changes for the save and close prompts.
            dataTable.AcceptChanges();
            // Mono drops generated columns on rebinding even when AutoGenerateColumns is off, so
            // the columns are generated again here and Dgv_Ini sets them up after each call.
            dataGridViewEx1.AutoGenerateColumns = true;
            // Clearing the grid's source before rebinding makes it drop the old table's columns,
            // so the regenerated set matches the indexes Dgv_Ini expects.
            dataGridViewEx1.DataSource = null;
            bindingSource.DataSource = dataTable;
            dataGridViewEx1.DataSource = bindingSource;

            // デリゲートハンドラの定義
            dataTable.ColumnChanging += new DataColumnChangeEventHandler(DataTable_ColumnChanging);
            dataTable.ColumnChanged += new DataColumnChangeEventHandler(DataTable_ColumnChanged);
        }

        /// <summary>
        /// For each row hired in the prior year or earlier, sets the carry-over from the prior-year
        /// entitlement and usage, capped at 20. The current-year entitlement is taken from a stored
        /// current-year row when one exists with a non-null Nenkyuu; otherwise it is 20 plus the
        /// carry-over. Example: 20 and 8 with no stored row give 12 and 32; a stored Nenkyuu of 30
        /// gives 30 instead. Rows hired in the selected year are skipped.
        /// </summary>
        private void Set_HonnenNenkyuu()
        {
            int year = int.Parse(Cmb_Year.SelectedValue.ToString());
            int iNenkyuu;
            int iUsed;

            // 本年の繰越データを取得します
            string sql_sel = "SELECT * FROM " + ClsDB.Get_DBName(DBName.繰越台帳) + " WHERE Year = " + year.ToString();
            var tbl_Kurikoshi = ClsDB.SelectDB_SQL(DBName.繰越台帳, sql_sel);

            foreach (DataRow dRow in this.dataTable.Rows)
            {
                // 前年在籍チェック
                if (Zaiseki_Chk(dRow["Saiyouday"], year - 1))
                {
                    if ((int.TryParse(dRow["Nenkyuu"].ToString(), out iNenkyuu) && int.TryParse(dRow["Used"].ToString(), out iUsed)))
                    {
                        dRow["KurikoshiNissuu"] = iNenkyuu - iUsed > 20 ? 20 : iNenkyuu - iUsed;
                        // When several stored rows match the staff number, the first match
                        // supplies the value.
                        if (tbl_Kurikoshi.Select("SyokuinID = '" + dRow["SyokuinID"].ToString() + "'").Count() == 0 || tbl_Kurikoshi.Select("SyokuinID = '" + dRow["SyokuinID"].ToString() + "'")[0]["Nenkyuu"] == DBNull.Value)
                            dRow["HonnenNenkyuu"] = 20 + (iNenkyuu - iUsed > 20 ? 20 : iNenkyuu - iUsed);
                        else
                            dRow["HonnenNenkyuu"] = tbl_Kurikoshi.Select("SyokuinID = '" + dRow["SyokuinID"].ToString() + "'")[0]["Nenkyuu"];
                    }
                    else
                    {
                        // Without usable prior-year numbers there is no carry-over, and the
                        // current-year entitlement is left null unless a stored value exists.
                        dRow["KurikoshiNissuu"] = DBNull.Value;
                        if (tbl_Kurikoshi.Select("SyokuinID = '" + dRow["SyokuinID"].ToString() + "'").Count() == 0 || tbl_Kurikoshi.Select("SyokuinID = '" + dRow["SyokuinID"].ToString() + "'")[0]["Nenkyuu"] == DBNull.Value)
                            dRow["HonnenNenkyuu"] = DBNull.Value;
                        else
                            dRow["HonnenNenkyuu"] = tbl_Kurikoshi.Select("SyokuinID = '" + dRow["SyokuinID"].ToString() + "'")[0]["Nenkyuu"];
                    }
                }
            }
        }

        /// <summary>
        /// Fills the display column SaiyouNen from the hire date using the era name, the era year,
        /// then a zero-padded month and day, for example ...04月01日 for April 1. A null hire date
        /// stays null. The dataTable parameter hides the field of the same name.
        /// </summary>
        private void Set_Date(DataTable dataTable)
        {
            if (dataTable == null)
                return;
            foreach (DataRow dRow in dataTable.Rows)
            {
                if (dRow["Saiyouday"] == DBNull.Value)
                {
                    dRow["SaiyouNen"] = DBNull.Value;
                }
                else
                {
                    DateTime saiyouday = (DateTime)dRow["Saiyouday"];
                    dRow["SaiyouNen"] = saiyouday.ToGengou_Knaji_String() + saiyouday.ToWarekiYearString() + "年" + saiyouday.Month.ToString("00") + "月" + saiyouday.Day.ToString("00") + "日";
                }
            }
        }

        //新規採用の年休計算を行う。（前年採用）
        private void Set_ShinkisayouNennkyuu(DataTable dataTable)
        {
            // Gives a prior-year hire a prior-year entitlement that depends on the hire month,
            // looked up in the 新規採用年休 table by Month, first match's Days. Example for year 2024: a
            // hire date of 2023-10-15 takes the Days value of the Month = 10 row. A row that
            // already has a Nenkyuu keeps it; a month with no table row stays null; an empty
            // lookup table changes nothing.
            int year = int.Parse(Cmb_Year.SelectedValue.ToString());
            if (dataTable == null)
                return;

            var SinkiSaiyo_tbl = ClsDB.SelectDB(DBName.新規採用年休, null);
            if (SinkiSaiyo_tbl.Rows.Count == 0)
            {
                return;
            }

            foreach (DataRow dRow in dataTable.Rows)
            {
                //採用日がNull、またはNenkyuuが入力済みなら対象外
                if (dRow["Saiyouday"] == DBNull.Value || dRow["Nenkyuu"] != DBNull.Value)
                    continue;
                var saiyouDay = (DateTime)dRow["Saiyouday"];

                //選択年の前年に採用入局していたら
                if (saiyouDay.Year != year - 1)
                    continue;

                //採用月に対応する日数をセット
                var checkDays = SinkiSaiyo_tbl.Select("Month = " + saiyouDay.Month);
                if (checkDays.Count() == 0)
                {
                    dRow["Nenkyuu"] = DBNull.Value;
                }
                else
                {
                    dRow["Nenkyuu"] = checkDays[0]["Days"];
                }
            }
        }

        //新規採用の年休計算を行う。（本年採用）
        private void Set_KurikoshiNennkyuu(DataTable dataTable)
        {
            // Works the same way for hires in the selected year, but fills HonnenNenkyuu. That
            // column was just added by Make_Data and is DBNull in every row at this point, so the
            // already-filled check never skips a row here.
            int year = int.Parse(Cmb_Year.SelectedValue.ToString());

            if (dataTable == null)
                return;

            var SinkiSaiyo_tbl = ClsDB.SelectDB(DBName.新規採用年休, null);
            if (SinkiSaiyo_tbl.Rows.Count == 0)
            {
                return;
            }

            foreach (DataRow dRow in dataTable.Rows)
            {
                //採用日がNull、またはHonnenNenkyuuが入力済みなら対象外
                if (dRow["Saiyouday"] == DBNull.Value || dRow["HonnenNenkyuu"] != DBNull.Value)
                    continue;
                var saiyouDay = (DateTime)dRow["Saiyouday"];

                //選択年に採用入局していたら
                if (saiyouDay.Year != year)
                    continue;

                //採用月に対応する日数をセット
                var checkDays = SinkiSaiyo_tbl.Select("Month = " + saiyouDay.Month);
                if (checkDays.Count() == 0)
                {
                    dRow["HonnenNenkyuu"] = DBNull.Value;
                }
                else
                {
                    dRow["HonnenNenkyuu"] = checkDays[0]["Days"];
                }
            }
        }

        /// <summary>
        /// Returns true when the hire date parses and its year is at or before the given year.
        /// Example: a hire date of 2023-06-01 gives true for 2023 and false for 2022. A null or
        /// unparsable date gives false, which keeps such rows out of DB_Update and
        /// Set_HonnenNenkyuu.
        /// </summary>
        private bool Zaiseki_Chk(object date, int year)
        {
            //採用日チェック
            if (date == DBNull.Value)
            {
                return false;
            }
            else
            {
                DateTime dt;
                // The value is turned into text and parsed back, so both a DateTime and a date
                // string in the current culture's format are accepted.
                if (DateTime.TryParse(date.ToString(), out dt))
                {
                    if (dt.Year <= year)
                        return true;
                    else
                        return false;
                }
                else
                {
                    return false;
                }
            }
        }

        #endregion "EditData" 初期化・データ入力・データ編集

        #region "グリッドイベント"

        private void dataGridViewEx1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if ((e.Control is DataGridViewTextBoxEditingControl))
            {
                var tb = (DataGridViewTextBoxEditingControl)e.Control;
                // The leave cells take numbers only, so the cell editor turns the IME off, while
                // the search box keeps hiragana input for names.
                tb.ImeMode = System.Windows.Forms.ImeMode.Disable;
            }
        }

        private void dataGridViewEx1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            //現在セル変更時に行確定し、ソートを機能させる （グリッド不具合？対応）
            if (dataGridViewEx1.IsCurrentCellDirty)
                this.bindingSource.EndEdit();
        }

        /// <summary>
        /// Decides per cell whether editing may start, based on the hire date of the binding's
        /// current row; column names match the DataTable names because the columns are generated
        /// from it. Example for year 2024: a hire date of 2023 allows only Used and HonnenNenkyuu,
        /// a hire date of 2024 allows none of the three leave columns, and a hire date of 2020
        /// allows all three.
        /// </summary>
        private void dataGridViewEx1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (bindingSource.Current == null)
            {
                return;
            }

            DataRow DRow;
            DRow = ((DataRowView)bindingSource.Current).Row;
            var dgv = (DataGridView)sender;

            // 採用年月日が Null は、禁止
            if (DRow["Saiyouday"] == DBNull.Value)
            {
                // Rows without a usable hire date cannot be edited in any column.
                e.Cancel = true;
            }
            else
            {
                DateTime dt;

                int year = int.Parse(Cmb_Year.SelectedValue.ToString());

                if (!DateTime.TryParse(DRow["Saiyouday"].ToString(), out dt))
                {
                    e.Cancel = true;
                    return;
                }
                // 採用年月日が前年 及び本年の場合
                if (((DateTime)DRow["Saiyouday"]).Year == year - 1)
                {
                    // 入力禁止
                    switch (dgv.Columns[e.ColumnIndex].Name)
                    {
                        // A prior-year hire's prior-year entitlement comes from the hire-month
                        // table, so it is locked.
                        case "Nenkyuu":
                            e.Cancel = true;
                            break;
                        // 編集可能
                        case "Used":
                        case "HonnenNenkyuu":
                            break;
                    }
                }
                else if (((DateTime)DRow["Saiyouday"]).Year >= year)
                {
                    switch (dgv.Columns[e.ColumnIndex].Name)
                    {
                        case "Nenkyuu":
                        case "Used":
                        case "HonnenNenkyuu":
                            e.Cancel = true;
                            break;
                    }
                }
            }
        }

        #endregion "グリッドイベント"

        #region "DB-Upodate" データベース登録

        private void Cmb_Year_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebuilds the table and the column styling for the new year; the list is disabled
            // while edits are pending, so no unsaved edits are lost here.
            Make_Data();
            Dgv_Ini();
        }

        #endregion "DB-Upodate" データベース登録

        #region "Print" プリント

        //一覧表
        private void Cmd_Print1_Click(object sender, EventArgs e)
        {
            if (this.dataTable.Rows.Count == 0)
            {
                MessageBox.Show("印刷データがありません。", "確認",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The form is hidden while the preview is open and shown again once PrintPreview
            // returns; the report number picks the layout passed to ClsPrintNenjiKurikoshi.
            this.Hide();
            PrintPreview(Make_Print_Table(this.dataTable), 1);
            this.Show();
        }

        //繰越簿
        private void Cmd_Print2_Click(object sender, EventArgs e)
        {
            if (this.dataTable.Rows.Count == 0)
            {
                MessageBox.Show("印刷データがありません。", "確認",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            this.Hide();
            PrintPreview(Make_Print_Table(this.dataTable), 2);
            this.Show();
        }

        //転出者繰越簿
        private void Cmd_Print3_Click(object sender, EventArgs e)
        {
            if (this.dataTable.Rows.Count == 0)
            {
                MessageBox.Show("印刷データがありません。", "確認",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            string Selected_Syokuin = null;

            // The selection dialog gets the whole table and the row under the cursor;
            // Selected_Syokuin is later used inside an In(...) filter, so it must be a list the
            // DataView filter syntax accepts.
            var SakiSelectForm = new Form_Kurikoshi_Print
            {
                dataTable = dataTable,
                ShowInTaskbar = false,
                Current_Row = this.bindingSource.Current == null ? null : ((DataRowView)bindingSource.Current).Row
            };
            SakiSelectForm.ShowDialog();

            // When the dialog is cancelled, it is disposed and nothing prints.
            if (SakiSelectForm.Cancel_Flag)
            {
                SakiSelectForm.Dispose();
                return;
            }

            // 転出者の一覧を作成する
            Selected_Syokuin = SakiSelectForm.Selected_Syokuin;

            this.Hide();
            PrintPreview(Make_Print_Table(this.dataTable, Selected_Syokuin), 3);
            this.Show();
        }

        // プリントプレビューの作成
        private void PrintPreview(DataTable dt, int ReportNo)
        {
            try
            {
                // Collects approver names in the order the rows come back, then pads the list with
                // nulls to at least four entries so the Kessai01–04 assignments below can always
                // index 0–3. Example: two names become [name1, name2, null, null]; names beyond
                // the fourth are not used.
                var tbl_Kessai = ClsDB.SelectDB(DBName.決裁者, "ID");

                var Kessai_list = new List<string>();

                foreach (DataRow dRow in tbl_Kessai.Rows)
                {
                    Kessai_list.Add(dRow["Name"].ToString());
                }

                if (Kessai_list.Count < 4)
                {
                    do
                    {
                        Kessai_list.Add(null);
                    } while (Kessai_list.Count < 4);
                }

                int year = int.Parse(Cmb_Year.SelectedValue.ToString());

                var GData = new Print.ClsNenjikurikoshiGlobalData
                {
                    NendoStart = new DateTime(year, 1, 1).ToWarekinenString(),
                    G_name = ClsGlobalVar._schoolName,
                    Gengo = new DateTime(year, 1, 1).ToGengou_Knaji_String(),

                    Kessai01 = Kessai_list[0],
                    Kessai02 = Kessai_list[1],
                    Kessai03 = Kessai_list[2],
                    Kessai04 = Kessai_list[3]
                };

                var print = new Print.ClsPrintNenjiKurikoshi();
                print.PrintPreview(dt, GData, ReportNo);
            }
            catch (Exception error)
            {
                // Any failure while building or showing the preview is reported as a message box
                // and swallowed, so the caller still shows the form again.
                System.Windows.Forms.MessageBox.Show(error.Message);
            }
        }

        // 印刷用のスキーマを返す
        private DataTable Get_Report_Tablelayout()
        {
            //-------------------------------
            //出力用データテーブルを作成
            DataTable Report = new DataTable();
            // Apart from No, every report column is string typed, so day counts and DBNull values
            // can share one layout.
            DataColumn[] cols = {
                    new DataColumn {ColumnName = "No",             DataType = typeof(int)},
                    new DataColumn {ColumnName = "SyokuinNo",      DataType = typeof(string)},
                    new DataColumn {ColumnName = "SyokuMei",       DataType = typeof(string)},
                    new DataColumn {ColumnName = "SyokuinName",    DataType = typeof(string)},
                    new DataColumn {ColumnName = "SaiyouYMDCast",  DataType = typeof(string)},
                    new DataColumn {ColumnName = "KoyomiYearCast", DataType = typeof(string)},
                    new DataColumn {ColumnName = "PreYearDay",     DataType = typeof(string)},
                    new DataColumn {ColumnName = "PreUsedDay",     DataType = typeof(string)},
                    new DataColumn {ColumnName = "KurikosiDay",    DataType = typeof(string)},
                    new DataColumn {ColumnName = "HonnenUsedDay", DataType = typeof(string)},
                    new DataColumn {ColumnName = "PreKoyomiYearCast",    DataType = typeof(string)},
                    new DataColumn {ColumnName = "PrePreYearDay",     DataType = typeof(string)},
                    new DataColumn {ColumnName = "PrePreUsedDay",     DataType = typeof(string)},
                    new DataColumn {ColumnName = "PreKurikosiDay",    DataType = typeof(string)},
                    new DataColumn {ColumnName = "PreHonnenUsedDay", DataType = typeof(string)} };

            Report.Columns.AddRange(cols);

            return Report;
        }

        // 本年度の印刷用データテーブルを作成
        private DataTable Make_Print_Table(DataTable dataTable, string Syokuin_List = null)
        {
            // Builds one report row per staff member in the same sort order as the grid,
            // optionally limited to the given staff numbers. Current and prior-year values come
            // from the grid row; the year before that comes from stored carry-over rows for year
            // minus 2, with its carry-over computed by Get_KurikoshiDay. Example for year 2024:
            // KoyomiYearCast is the 2024 label, PreKoyomiYearCast the 2023 label, and the PrePre
            // values come from 2022 rows.
            int Count_No = 0;
            int year = int.Parse(Cmb_Year.SelectedValue.ToString());

            DataTable Report = this.Get_Report_Tablelayout();

            // 前々年の繰越データを取得する
            DataTable kurikoshi_2 = ClsDB.SelectDB_Where(DBName.繰越台帳, "Year = " + (year - 2).ToString());

            // Filterを処理するため、一度変換する
            DataTable tblrow = new DataView(dataTable) { Sort = "SyokuID ASC, SortID ASC, SyokuinID ASC", RowFilter = Syokuin_List == null ? null : "SyokuinID In(" + Syokuin_List + ")" }.ToTable();

            // 所属名称情報のセット
            DB.ClsDB.Set_SyokuMei(tblrow);

            // 印刷DBの作成
            foreach (DataRow dRow in tblrow.Rows)
            {
                DataRow tbl_kurikoshiM2 = null;
                // Staff with no stored row for year minus 2 get DBNull in all three of those
                // columns.
                if (kurikoshi_2.Select("SyokuinID = '" + dRow["SyokuinID"].ToString() + "'").Count() > 0)
                    tbl_kurikoshiM2 = kurikoshi_2.Select("SyokuinID = '" + dRow["SyokuinID"].ToString() + "'")[0];

                DataRow newRow = Report.NewRow();
                newRow["No"] = Count_No++;
                newRow["SyokuinNo"] = dRow["SyokuinID"];
                newRow["SyokuMei"] = dRow["SyokuMei"];
                newRow["SyokuinName"] = dRow["SyokuinName"];
                newRow["SaiyouYMDCast"] = dRow["SaiyouNen"].ToString().Replace(" ", "");
                newRow["KoyomiYearCast"] = new DateTime(year, 1, 1).ToWarekinenString().Replace(" ", "");

                //前年データ
                newRow["PreYearDay"] = dRow["Nenkyuu"];
                newRow["PreUsedDay"] = dRow["Used"];
                newRow["KurikosiDay"] = dRow["KurikoshiNissuu"];
                newRow["HonnenUsedDay"] = dRow["HonnenNenkyuu"];

                //前々年データ
                newRow["PreKoyomiYearCast"] = new DateTime(year - 1, 1, 1).ToWarekinenString().Replace(" ", "");
                newRow["PrePreYearDay"] = tbl_kurikoshiM2 == null ? DBNull.Value : tbl_kurikoshiM2["Nenkyuu"];
                newRow["PrePreUsedDay"] = tbl_kurikoshiM2 == null ? DBNull.Value : tbl_kurikoshiM2["Used"];
                newRow["PreKurikosiDay"] = Get_KurikoshiDay(tbl_kurikoshiM2);
                //前年データ側に持っていく
                newRow["PreHonnenUsedDay"] = dRow["Nenkyuu"];

                Report.Rows.Add(newRow);
            }
            return Report;
        }

        #endregion "Print" プリント

        #region "一般コード" 一般コード (FormKurikoshiのみ適用）

        /// <summary>
        /// A value the cell cannot convert is rejected: Cancel keeps the cell in edit with the bad
        /// input, the user is told to enter a number, and the exception text goes to the console.
        /// </summary>
        private void dataGridViewEx1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // 入力エラー時
            e.Cancel = true;
            MessageBox.Show("数字で入力してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            Console.WriteLine(e.Exception.Message);
        }

        private void FormKurikoshi_FormClosing(object sender, FormClosingEventArgs e)
        {
            ClsFormCommon.Validate(this);

            // Catches closes that bypass Cmd_Close_Click, such as the title-bar button; OK closes
            // and drops the edits, while Cancel keeps the form open.
            if (dataTable.GetChanges() != null)
            {
                if (MessageBox.Show("データの変更がありますが、登録されていません。\n\n終了しますか？",
                        "確認", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
                    e.Cancel = true;
            }
        }

        // 繰越日数を計算する（一覧表・繰越台帳用）
        internal static object Get_KurikoshiDay(DataRow row)
        {
            //二年前の情報がないときは、繰越日数：DBNullとしてください。

            if (row == null)
                return DBNull.Value;

            int iNenkyuu;
            int iUsed;

            if (int.TryParse(row["Nenkyuu"].ToString(), out iNenkyuu) && int.TryParse(row["Used"].ToString(), out iUsed))
            {
                //計算する
                return iNenkyuu - iUsed > 20 ? 20 : iNenkyuu - iUsed;
            }

            //計算できなかったら、値が入っていないのでDBNull
            return DBNull.Value;
        }

        #endregion "一般コード" 一般コード (FormKurikoshiのみ適用）
    }
}
