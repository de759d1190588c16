/*
 * Lets staff attendance figures be entered month by month in a grid and printed as a report. Load
 * reads every stored attendance row into one DataTable, which the grid, the save and the print all
 * share. The month combo filters that table, and each time a month is chosen it adds blank rows
 * for staff who have no entry for that month yet. Saving sends only the changed rows to
 * ClsKinmuJyouKyouDB.DB_Proc and accepts them on success. Closing warns while any change is still
 * pending.
 */
using PrjStaff2.DB;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PrjStaff2.KinmuJyoukyou
{
    /// <summary>
    /// 勤務状況入力（月ごとの勤務状況の入力と教職員勤務状況報告書の印刷）
    /// </summary>
    public partial class FormKinmuJyoukyou : Form
    {
        /// <summary>
        /// Holds every loaded month at once, and the binding source only filters it. Edits made
        /// under one month therefore stay pending when another month is chosen.
        /// </summary>
        private DataTable dataTable;
        private BindingSource bindingSource = new BindingSource();

        public FormKinmuJyoukyou() { InitializeComponent(); }

        /// <summary>
        /// F5 and F10 reuse the button handlers. Those handlers never read their arguments, so null
        /// is passed for both.
        /// </summary>
        private void FormKinmuJyoukyou_KeyDown(object sender, KeyEventArgs e)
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

        private void FormKinmuJyoukyou_Load(object sender, EventArgs e)
        {
            this.MinimumSize = this.Size;
            ClsFormCommon.Make_Shadows(this);

            // 勤務状況を読み込む（勤務フラグの職員、今月まで）
            dataTable = ClsKinmuJyouKyouDB.SelectDB_Kinmu();
            dataTable.TableName = "Kinmu";
            // AcceptChanges runs after Set_SortID so that whatever Set_SortID writes is not
            // counted as an edit by GetChanges.
            ClsDB.Set_SortID(dataTable);
            dataTable.AcceptChanges();

            bindingSource.DataSource = dataTable;
            bindingSource.Sort = "SyokuID ASC, SortID ASC, SyokuinID ASC";
            dataGridViewEx1.DataSource = bindingSource;

            Dgv_Ini();
            Cmb_Ini();

            Debug.Form_Status.Row_Status_Update(this, new BindingSource[] { bindingSource });
        }

        // 年月の選択肢（登録済みの最初の月か１年前から今月まで、新しい順）
        private void Cmb_Ini()
        {
            var today = DateTime.Today;
            // start is the first of this month one year back, so at least 13 months are listed.
            // The first row of SelectDB_Nengetu can only move start earlier, never later.
            var start = new DateTime(today.Year, today.Month, 1).AddYears(-1);
            var nengetu = ClsKinmuJyouKyouDB.SelectDB_Nengetu();
            if (nengetu.Rows.Count > 0 && nengetu.Rows[0]["YearAndMonth"] != DBNull.Value)
            {
                // Year-months are stored as year*100+month, so /100 gives the year and %100 gives
                // the month; for example, month 3 of year Y is Y*100+3.
                int ym = Convert.ToInt32(nengetu.Rows[0]["YearAndMonth"]);
                if (ym < start.Year * 100 + start.Month) start = new DateTime(ym / 100, ym % 100, 1);
            }

            var tbl = new DataTable();
            tbl.Columns.Add("YearAndMonth", typeof(int));
            tbl.Columns.Add("Display", typeof(string));
            // Counting down from the first of this month to start, inclusive, puts the newest
            // month first.
            for (var d = new DateTime(today.Year, today.Month, 1); d >= start; d = d.AddMonths(-1))
            {
                tbl.Rows.Add(d.Year * 100 + d.Month, d.ToWarekinenString() + d.Month.ToString("00") + "月");
            }
            // ValueMember is set before DataSource, so the selection event raised by binding
            // already sees an int SelectedValue rather than a row view.
            Cmb_Nengetu.ValueMember = "YearAndMonth";
            Cmb_Nengetu.DisplayMember = "Display";
            Cmb_Nengetu.DataSource = tbl;
        }

        // 年月選択時
        private void Cmb_Nengetu_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dataTable == null || !(Cmb_Nengetu.SelectedValue is int ym)) return;
            int year = ym / 100;
            int month = ym % 100;

            // Collects the staff who already have a current row for the month, whether loaded or
            // added on an earlier selection, so choosing the same month again adds no duplicates.
            // CurrentRows leaves out deleted rows.
            var ids = new HashSet<string>();
            foreach (DataRowView drv in new DataView(dataTable, "Year = " + year + " And Month = " + month, null, DataViewRowState.CurrentRows))
            {
                ids.Add(drv["SyokuinID"].ToString());
            }

            // 勤務状況が未登録の職員の行を加える（入力されるまでは変更として扱わない）
            foreach (DataRow dr in ClsKinmuJyouKyouDB.SelectDB_Syokuin(year, month).Rows)
            {
                if (ids.Contains(dr["SyokuinID"].ToString())) continue;
                var newRow = dataTable.NewRow();
                newRow["Year"] = year;
                newRow["Month"] = month;
                newRow["SyokuinID"] = dr["SyokuinID"];
                newRow["SyokuID"] = dr["SyokuID"];
                newRow["SyokuMei"] = dr["SyokuMei"];
                newRow["SyokuinName"] = dr["SyokuinName"];
                ClsDB.Set_SortID(newRow);
                dataTable.Rows.Add(newRow);
                // Accepting the new row marks it Unchanged, so a blank row is sent by DB_Update
                // only after the user edits it. An edited row then goes out as Modified, not
                // Added.
                newRow.AcceptChanges();
            }

            // The filter is built from two ints, so it needs no quoting.
            bindingSource.Filter = "Year = " + year + " And Month = " + month;
        }

        // DataGridViewの設定
        private void Dgv_Ini()
        {
            // Every column is first made read-only and unsortable, and only attendance fields are
            // opened for input.
            var jpName = ClsDB.Field_JpName(DBName.勤務状況);
            var fields = ClsDB.Get_DB_Fields(DBName.勤務状況);

            dataGridViewEx1.DefaultCellStyle.Font = new Font("MS UI Gothic", 12);
            dataGridViewEx1.ColumnHeadersDefaultCellStyle.Font = new Font("MS UI Gothic", 9);
            dataGridViewEx1.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.True;
            foreach (DataGridViewColumn dc in dataGridViewEx1.Columns)
            {
                dc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dc.SortMode = DataGridViewColumnSortMode.NotSortable;
                dc.ReadOnly = true;
                switch (dc.DataPropertyName)
                {
                    case "SyokuinID":
                        dc.HeaderText = jpName[4];
                        dc.Width = 70;
                        // DisplayIndex 0 moves the staff ID to the left edge, whatever its
                        // position in the table.
                        dc.DisplayIndex = 0;
                        break;
                    case "SyokuMei":
                        dc.HeaderText = jpName[3];
                        dc.Width = 100;
                        break;
                    case "SyokuinName":
                        dc.HeaderText = jpName[5];
                        dc.Width = 120;
                        break;
                    default:
                        // 勤務状況の項目（年・月・職員CDの後ろ）を入力可能にする
                        int i = Array.IndexOf(fields, dc.DataPropertyName);
                        if (i >= 3)
                        {
                            dc.HeaderText = jpName[i + 3];
                            dc.Width = 50;
                            dc.ReadOnly = false;
                            dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        }
                        else
                        {
                            dc.Visible = false;
                        }
                        break;
                }
            }
        }

        private void Cmd_Enter_Click(object sender, EventArgs e)
        {
            ClsFormCommon.Validate(this);
            DB_Update();
        }

        /// <summary> DBアップデート </summary>
        private void DB_Update()
        {
            // EndEdit pushes the current row's pending edit into the DataTable before GetChanges
            // is read.
            bindingSource.EndEdit();
            var changes = dataTable.GetChanges();
            if (changes == null)
            {
                MessageBox.Show("更新されたデータがありません。",
                    @"情報", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                return;
            }

            var dataSet = new DataSet();
            dataSet.Tables.Add(changes);
            // AcceptChanges runs only after a successful DB_Proc. On failure the rows stay
            // changed, so the save can be retried and the closing prompt still appears.
            if (ClsKinmuJyouKyouDB.DB_Proc(dataSet))
            {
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

        // 教職員勤務状況報告書の印刷（選択中の年月）
        private void Cmd_Print_Click(object sender, EventArgs e)
        {
            ClsFormCommon.Validate(this);
            bindingSource.EndEdit();
            // Uses the same filter and sort as the grid, so the report holds the selected month's
            // rows in screen order. With no month selected the filter is null and every row is
            // printed.
            var dt = new DataView(dataTable, bindingSource.Filter, bindingSource.Sort, DataViewRowState.CurrentRows).ToTable();

            // If either table is empty, the matching name is passed to the report as null.
            var tbl_Kihon = ClsDB.SelectDB(DBName.基本情報, "ID");
            var tbl_Seiri = ClsDB.SelectDB(DBName.勤務整理者, "ID");

            var GData = new Print.ClsKinmuJyoukyouGlobalData
            {
                G_Name = ClsGlobalVar._schoolName,
                G_KoucyoName = tbl_Kihon.Rows.Count == 0 ? null : tbl_Kihon.Rows[0]["KoutyouName"].ToString(),
                KinmuDay = Cmb_Nengetu.Text,
                G_Seiri = tbl_Seiri.Rows.Count == 0 ? null : tbl_Seiri.Rows[0]["Name"].ToString()
            };

            // The form stays hidden until PrintPreview returns, then is shown again.
            this.Hide();
            new Print.ClsPrintKinmuJyouKyou().PrintPreview(dt, GData);
            this.Show();
        }

        private void Cmd_Close_Click(object sender, EventArgs e)
        { this.Close(); }

        private void dataGridViewEx1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Cancelling keeps the unparsable text from being committed and leaves the cell open
            // for correction.
            e.Cancel = true;
            MessageBox.Show("数字で入力してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        // フォームを閉じる前の処理
        private void FormKinmuJyoukyou_FormClosing(object sender, FormClosingEventArgs e)
        {
            ClsFormCommon.Validate(this);

            // dataTable is null if Load never set it. The prompt defaults to Cancel, which keeps
            // the form open.
            if (dataTable != null && dataTable.GetChanges() != null)
            {
                if (MessageBox.Show("データの変更がありますが、登録されていません。\n\n終了しますか？",
                        "確認", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
                    e.Cancel = true;
            }
        }
    }
}
