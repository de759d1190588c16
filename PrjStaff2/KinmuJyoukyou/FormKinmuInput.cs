/*
 * Lets the user mark which staff members get the KinmuCheck flag. The form loads the staff ledger
 * into dataTable and a job list into dataTable_Syoku, and binds each to its grid. Picking jobs in
 * the left grid filters the staff grid, and Space, Delete or the buttons set or clear KinmuCheck
 * on the selected staff rows. Saving sends only SyokuinID and KinmuCheck to
 * ClsKinmuJInputDB.DB_Proc. dataTable is the one place edits are tracked: GetChanges returning
 * null means nothing is unsaved, and the close, cancel and save paths all rely on that.
 */
using PrjStaff2.DB;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using static PrjStaff2.ExtensionMethods;

namespace PrjStaff2.KinmuJyoukyou
{
    public partial class FormKinmuInput : Form
    {
        /// <summary>
        /// Staff rows. DataLoad replaces this instance with a sorted copy, so it must be bound only
        /// after DataLoad has run.
        /// </summary>
        private DataTable dataTable = new DataTable();
        /// <summary>
        /// Job rows for the left grid, plus one extra row with ID -1 that stands for all jobs.
        /// </summary>
        private DataTable dataTable_Syoku = new DataTable();
        /// <summary>
        /// Its Filter is rewritten by the job grid's selection, so the staff grid shows only the
        /// rows whose SyokuID matches.
        /// </summary>
        private BindingSource bindingSource = new BindingSource();
        private BindingSource bindingSource_Syoku = new BindingSource();

        public FormKinmuInput() { InitializeComponent(); }

        //--------------------------------------------------------------------

        private void FormKinmuInput_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is true, so F5 and F10 reach this handler whichever control has focus.
            // The null sender and args are not read by either handler.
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

        // キー設定
        [System.Security.Permissions.UIPermission(System.Security.Permissions.SecurityAction.Demand, Window = System.Security.Permissions.UIPermissionWindow.AllWindows)]
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Enter without Alt or Ctrl moves focus like Tab, and Shift+Enter moves backward.
            // Returning true consumes the key so it is not processed further.
            if ((keyData & Keys.KeyCode) == Keys.Return &&
                (keyData & (Keys.Alt | Keys.Control)) == 0)
            {
                this.ProcessTabKey((keyData & Keys.Shift) != Keys.Shift);
                return true;
            }
            else
            {
                return base.ProcessDialogKey(keyData);
            }
        }

        //--------------------------------------------------------------------

        //--------------------------------------------------------------------
        // システム系処理
        //--------------------------------------------------------------------

        private void Form_KinmuInput_Load(object sender, EventArgs e)
        {
            // Stops the user from shrinking the window below its designed size.
            this.MinimumSize = this.Size;

            ClsFormCommon.Make_Shadows(this);

            DataLoad();
            Binding_Ini();
            Dgv_Ini();

            Debug.Form_Status.Row_Status_Update(this, new BindingSource[] { bindingSource });
        }

        // データ読み込み
        private void DataLoad()
        {
            var tbl_name = ClsDB.Get_DBName(DBName.職員台帳);
            // Every @1 is replaced with the real table name. The select order fixes the column
            // indexes 0 to 5, and Dgv_Ini and the Cells[5] writes depend on those positions.
            var sql = "SELECT @1.SyokuinID, @1.SyokuID, @1.SYokuMei, @1.SyokuinName, @1.Genkouday, @1.KinmuCheck FROM @1;";
            sql = sql.Replace("@1", tbl_name);

            //  職員台帳のデータを読み込む
            dataTable = ClsDB.SelectDB_SQL(DBName.職員台帳, sql);

            // These become indexes 6 and 7, which Dgv_Ini shows as the date and the selection
            // mark. Wareki is filled by Set_Date.
            dataTable.Columns.Add("Wareki", typeof(string));
            dataTable.Columns.Add("Check_Display", typeof(string));

            // Both must run before the sort, because the sort string names SortID and the copy
            // below takes the values as they are at that point.
            Set_Date(dataTable);
            ClsDB.Set_SortID(dataTable);

            // ToTable returns a new table whose rows count as added. The AcceptChanges at the end
            // of this method clears that state, so the form does not report unsaved changes right
            // after loading.
            dataTable = new DataView(dataTable)
            {
                Sort = "SyokuID ASC"
                + ", SortID ASC"
                + ", SyokuinID ASC"
            }.ToTable();

            // The expression is set on the final copy so the mark tracks KinmuCheck live. Toggling
            // the flag updates the ✔ with no extra code.
            dataTable.Columns["Check_Display"].Expression = "IIF(KinmuCheck, '✔','')";

            //  職_備考のデータを読み込む

            List<string> lst = new System.Collections.Generic.List<string>();

            // Collects distinct SyokuID values. For example, rows with 3, 3, 5 and null give "3",
            // "5", "" and then the WHERE clause "ID IN (3,5)".
            foreach (DataRow dr in new DataView(dataTable).ToTable(true, "SyokuID").Rows)
            {
                lst.Add(dr["SyokuID"].ToString());
            }

            // A null SyokuID turns into "" through ToString, and would break the IN list.
            lst.RemoveAll(s => s == "");

            string where;
            if (lst.Count == 0) { where = null; }
            else { where = @"ID IN (" + string.Join(",", lst) + @")"; }
            dataTable_Syoku = ClsDB.SelectDB_Where(DBName.職_備考, where);

            // The all-jobs row. ID -1 sorts ahead of any nonnegative ID under the ID ASC sort, and
            // dataGridViewEx2_SelectionChanged treats it as "no filter".
            var dr_All = dataTable_Syoku.NewRow();
            dr_All["ID"] = -1;
            dr_All["SyokuMei"] = "（ すべて ）...";
            dataTable_Syoku.Rows.Add(dr_All);

            //　変更履歴のクリア
            dataTable.AcceptChanges();
            // Without this, the all-jobs row added above would count as a pending change.
            dataTable_Syoku.AcceptChanges();
        }

        // バインド設定
        private void Binding_Ini()
        {
            bindingSource.DataSource = dataTable;
            dataGridViewEx1.DataSource = bindingSource;

            bindingSource_Syoku.DataSource = dataTable_Syoku;
            dataGridViewEx2.DataSource = bindingSource_Syoku;

            // Sorting by ID keeps the -1 all-jobs row at the top of the job grid.
            bindingSource_Syoku.Sort = "ID ASC";
        }

        // 日付文字列決定
        private void Set_Date(DataTable dataTable)
        {
            // A null table is ignored. A null Genkouday gives a null Wareki.
            if (dataTable == null) { return; }
            else
            {
                foreach (DataRow r in dataTable.Rows)
                {
                    if (r["Genkouday"] == DBNull.Value) { r["Wareki"] = DBNull.Value; }
                    else
                    {
                        var dt = (DateTime)r["Genkouday"];
                        // The result is the era name and era year from the extension methods, then
                        // 年, a two-digit month with 月 and a two-digit day with 日. For example,
                        // month 4 and day 1 give "…04月01日".
                        r["Wareki"] = dt.ToGengou_Knaji_String(false)
                            + dt.ToWarekiYearString(false) + @"年"
                            + dt.Month.ToString("00") + @"月"
                            + dt.Day.ToString("00") + @"日";
                    }
                }
            }
            return;
        }

        //--------------------------------------------------------------------
        // DataGridViewの設定
        private void Dgv_Ini()
        {
            dataGridViewEx1.DefaultCellStyle.Font
                = new Font("MS UI Gothic", 12);
            dataGridViewEx1.ColumnHeadersDefaultCellStyle.Font
                = new Font("MS UI Gothic", 12);
            foreach (DataGridViewColumn dc in dataGridViewEx1.Columns)
            {
                dc.HeaderCell.Style.Alignment
                = DataGridViewContentAlignment.MiddleCenter;
                dc.SortMode = DataGridViewColumnSortMode.NotSortable;

                // Columns are chosen by position: 0 is SyokuinID, 2 SYokuMei, 3 SyokuinName, 6
                // Wareki and 7 Check_Display. All other columns, including the raw KinmuCheck, are
                // hidden.
                switch (dc.Index)
                {
                    case 0:
                        dc.HeaderText = @"職員番号";
                        dc.Width = 80;
                        dc.DefaultCellStyle.Alignment
                            = DataGridViewContentAlignment.MiddleCenter;
                        break;
                    case 3:
                        dc.HeaderText = @"職員名";
                        dc.Width = 150;
                        dc.DefaultCellStyle.Alignment
                            = DataGridViewContentAlignment.MiddleLeft;
                        break;
                    case 2:
                        dc.HeaderText = @"職";
                        dc.Width = 150;
                        dc.DefaultCellStyle.Alignment
                            = DataGridViewContentAlignment.MiddleLeft;
                        break;
                    case 6:
                        dc.HeaderText = @"現校年月日";
                        dc.Width = 150;
                        dc.DefaultCellStyle.Alignment
                            = DataGridViewContentAlignment.MiddleLeft;
                        break;
                    case 7:
                        dc.HeaderText = @"選択";
                        dc.Width = 80;
                        dc.DefaultCellStyle.Alignment
                            = DataGridViewContentAlignment.MiddleCenter;
                        break;
                    default:
                        dc.Width = 50;
                        dc.DefaultCellStyle.Alignment
                            = DataGridViewContentAlignment.MiddleCenter;
                        dc.Visible = false;
                        break;
                }
            }

            // The shown order becomes mark, number, name, job, date.
            dataGridViewEx1.Columns[7].DisplayIndex = 0;
            dataGridViewEx1.Columns[0].DisplayIndex = 1;
            dataGridViewEx1.Columns[3].DisplayIndex = 2;
            dataGridViewEx1.Columns[2].DisplayIndex = 3;
            dataGridViewEx1.Columns[6].DisplayIndex = 4;
            Ctl.DataGridViewEx.Set_DisplayOrder(dataGridViewEx1, 7, 0, 3, 2, 6);

            // ----------------------------------------------------------------

            dataGridViewEx2.DefaultCellStyle.Font
                = new Font("MS UI Gothic", 12);
            dataGridViewEx2.ColumnHeadersDefaultCellStyle.Font
                = new Font("MS UI Gothic", 12);
            foreach (DataGridViewColumn dc in dataGridViewEx2.Columns)
            {
                dc.HeaderCell.Style.Alignment
                = DataGridViewContentAlignment.MiddleCenter;
                dc.SortMode = DataGridViewColumnSortMode.NotSortable;

                // Only column 1 is shown. Column 0, the ID, stays hidden but is read by
                // dataGridViewEx2_SelectionChanged.
                switch (dc.Index)
                {
                    case 1:
                        dc.HeaderText = @"職";
                        dc.Width = 200;
                        dc.DefaultCellStyle.Alignment
                            = DataGridViewContentAlignment.MiddleLeft;
                        break;
                    default:
                        dc.Width = 50;
                        dc.DefaultCellStyle.Alignment
                            = DataGridViewContentAlignment.MiddleCenter;
                        dc.Visible = false;
                        break;
                }
            }

            dataGridViewEx2.Columns[1].DisplayIndex = 0;
        }

        // 職選択時
        private void dataGridViewEx2_SelectionChanged(object sender, EventArgs e)
        {
            // With nothing selected, the existing staff filter is left as it is.
            if (dataGridViewEx2.SelectedRows.Count == 0)
            { return; }
            var lst = new List<string>();
            // Each selected job's ID comes from Cells[0]. Selecting IDs 3 and 5 gives the filter
            // "SyokuID IN(3,5)". If the -1 row is among the selection, the filter is cleared and
            // every staff row is shown.
            foreach (DataGridViewRow dr in dataGridViewEx2.SelectedRows)
            { lst.Add(dr.Cells[0].Value.ToString()); }

            lst.RemoveAll(s => s == "");

            if (lst.Contains("-1"))
            {
                bindingSource.Filter = null;
            }
            else
            { bindingSource.Filter = @"SyokuID IN(" + string.Join(",", lst) + ")"; }

            bindingSource.EndEdit();
        }

        // グリッドのキーダウン時
        private void dataGridViewEx1_KeyDown(object sender, KeyEventArgs e)
        {
            // The staff grid is read-only to the user, so these keys are how the flag gets
            // changed.
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    Selected_Delete();
                    return;
                case Keys.Space:
                    Selected_Update();
                    return;
                default:
                    return;
            }
        }

        // 職員更新 (選択中の職員)
        private void Selected_Update()
        {
            // Sets KinmuCheck, at column index 5, on the selected rows. Only rows visible under
            // the current job filter can be selected.
            if (dataGridViewEx1.SelectedRows.Count == 0)
            {
                return;
            }
            else
            {
                foreach (DataGridViewRow dr in dataGridViewEx1.SelectedRows)
                {
                    dr.Cells[5].Value = true;
                }
            }

            // Commits the pending row edit to dataTable so that GetChanges sees it.
            bindingSource.EndEdit();
        }

        // 職員未選択
        private void Selected_Delete()
        {
            if (dataGridViewEx1.SelectedRows.Count == 0)
            {
                return;
            }
            else
            {
                foreach (DataGridViewRow dr in dataGridViewEx1.SelectedRows)
                {
                    // Same as Selected_Update, but clears the flag.
                    dr.Cells[5].Value = false;
                }
            }

            bindingSource.EndEdit();
        }

        // リターンキーで移動
        private void dataGridViewEx2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the job grid moves focus forward, wrapping, to the next tab-stop
                // control.
                this.SelectNextControl(dataGridViewEx2, true, true, true, true);
            }
        }

        //--------------------------------------------------------------------

        private void Cmd_Select_All_Click(object sender, EventArgs e)
        {
            // Selects every row visible under the current filter and focuses the grid, so Space or
            // Delete then applies to all of them. The flags themselves are not changed here.
            dataGridViewEx1.SelectAll();
            dataGridViewEx1.Select();
        }

        private void Cmd_Select_True_Click(object sender, EventArgs e)
        { Selected_Update(); }

        private void Cmd_Select_False_Click(object sender, EventArgs e)
        { Selected_Delete(); }

        private void Cmd_Close_Click(object sender, EventArgs e)
        {
            // Yes saves and then closes, even if the save fails. In that case FormClosing sees the
            // remaining changes and asks again. No discards the changes first, so FormClosing does
            // not prompt. Cancel, which is the default button, keeps the form open.
            if (dataTable.GetChanges() == null)
            { this.Close(); }
            else
            {
                DialogResult result
                    = MessageBox.Show("データの変更がありますが、登録されていません。"
                    + "\n\n登録して終了しますか？", "確認",
                    MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button3);

                switch (result)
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

        private void Cmd_Cancel_Click(object sender, EventArgs e)
        {
            // After confirmation, reverts all edits made since the last AcceptChanges, which is
            // either the load or the last successful save.
            if (dataTable.GetChanges() == null)
            { return; }
            else
            {
                DialogResult result = MessageBox.Show("データ編集を取り消します。\n\nよろしいですか？", "質問",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                { dataTable.RejectChanges(); }
            }
        }

        private void Cmd_Enter_Click(object sender, EventArgs e)
        { DB_Update(); }

        /// <summary> DBアップデート </summary> 
        private void DB_Update()
        {
            // The copy is built from the whole dataTable, not from bindingSource. It therefore
            // holds every staff row, whether or not the row changed or is filtered out.
            if (dataTable.GetChanges() == null)
            {
                // 更新なし
                MessageBox.Show("更新されたデータがありません。",
                    @"情報", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
            }
            else
            {
                var dt = new DataView(dataTable).ToTable(false,
                    "SyokuinID", "KinmuCheck");
                var result = ClsKinmuJInputDB.DB_Proc(dt);
                if (result)
                {
                    // Changes are accepted only on success, so after a failed save the rows stay
                    // marked as changed and the user is warned again on close.
                    dataTable.AcceptChanges();
                    MessageBox.Show("登録しました。",
                                @"情報", MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("登録に失敗しました。",
                    @"情報", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                }
            }
        }

        //--------------------------------------------------------------------

        // 行の行番号を表示する
        private void dataGridViewEx1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Both grids use this handler. RowIndex is zero-based, so the first visible row is
            // drawn as 1, and the number follows the filtered view rather than the record.
            Rectangle rect = e.RowBounds;

            //右端に少し余白を空ける
            rect.Width = ((DataGridView)sender).RowHeadersWidth - 4;

            TextRenderer.DrawText(e.Graphics,
                (e.RowIndex + 1).ToString(),
                e.InheritedRowStyle.Font,
                rect,
                e.InheritedRowStyle.ForeColor,
                TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        }

        // フォームを閉じる前の処理
        private void FormKinmuInput_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close path, including the one through Cmd_Close_Click. OK closes
            // without saving. Cancel, the default button, sets e.Cancel so the form stays open.
            ClsFormCommon.Validate(this);

            if (dataTable.GetChanges() != null)
            {
                var r
                  = MessageBox.Show("データの変更がありますが、登録されていません。"
                  + "\n\n終了しますか？", "確認",
                  MessageBoxButtons.OKCancel,
                  MessageBoxIcon.Question,
                  MessageBoxDefaultButton.Button2);

                if (r == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }
    }
}
