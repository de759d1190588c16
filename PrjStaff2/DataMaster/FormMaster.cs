/*
 * Edits one master table, chosen by a DBName value, in a bound grid, and writes the changes to the
 * database only when the user registers them. Load reads the table and accepts its changes so that
 * only later edits count. It then binds the table through bindingSource to the grid and hooks
 * DataTable and BindingSource events. Every item change or deletion reruns Error_Chk, which writes
 * duplicate-key and required-field messages into RowError. Registering (button or F5) rechecks
 * and, if dataTable.HasErrors is false, sends dataTable.GetChanges() to ClsDataMasterDB.DB_Proc
 * and accepts the changes on success. Closing, cancelling and FormClosing all use GetChanges() to
 * decide whether to warn about unregistered edits, and RejectChanges to discard them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PrjStaff2.Ctl;
using PrjStaff2.DB;
using PrjStaff2.Debug;

namespace PrjStaff2.DataMaster
{
    public partial class FormMaster : Form
    {
        /// <summary>
        /// DB名称
        /// </summary>
        DBName dBName { get; set; }
        /// <summary>
        /// データセット
        /// </summary>
        DataTable dataTable;
        /// <summary>
        /// バインディングソース
        /// </summary>
        BindingSource bindingSource = new BindingSource();
        /// <summary>
        /// ユニークキー
        /// </summary>
        string ID = null;

        /// <summary>
        /// Builds the window title from the table. Two tables have their own prefix, any other uses
        /// the enum member name as it stands, and "登録編集" is appended to each, so DBName.職 gives
        /// "職名登録編集".
        /// </summary>
        public FormMaster(DBName dBName)
        {
            this.dBName = dBName;
            InitializeComponent();
            switch (dBName)
            {
                case DBName.職:
                    this.Text = "職名";
                    break;
                case DBName.通勤:
                    this.Text = "通勤手段";
                    break;
                default:
                    this.Text = dBName.ToString();
                    break;
            }
            this.Text = this.Text + "登録編集";
            // The title label repeats the window text, replacing the designer's fixed caption.
            lbl_Title.Text = this.Text;
        }


        private void FormMaster_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // F5 and F10 call the button handlers directly with null arguments; neither
                // handler reads sender or e. KeyPreview is on for this form, so these keys reach
                // here even while the grid has focus.
                case Keys.F5:
                    Cmd_Enter_Click(null, null);
                    return;
                case Keys.F10:
                    Cmd_Close_Click(null, null);
                    break;
            }
        }

        // Enterキーで次のコントロールへフォーカスを移動する

        [System.Security.Permissions.UIPermission(System.Security.Permissions.SecurityAction.Demand, Window = System.Security.Permissions.UIPermissionWindow.AllWindows)]
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Enter with no Control or Alt moves focus to the next control like Tab, and
            // Shift+Enter moves it to the previous one. Returning true keeps the key from the
            // default Enter handling. Example: Shift+Enter passes false to ProcessTabKey, so focus
            // moves backwards.
            if ((keyData & Keys.KeyCode) == Keys.Return &&
                (keyData & (Keys.Control | Keys.Alt)) == 0)
            {
                ProcessTabKey((keyData & Keys.Shift) != Keys.Shift);
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }


        /// <summary>
        /// Handlers are attached only after the table is loaded, bound and the grid columns set up,
        /// so loading runs no trimming, error checks or button updates; Error_Chk is then run once
        /// explicitly. MinimumSize takes the designer size, so the window can only grow.
        /// </summary>
        private void FormMaster_Load(object sender, EventArgs e)
        {
            // 最小サイズ指定
            MinimumSize = this.Size;
            // アクティブでないときのコントロールの色
            ClsFormCommon.Make_Shadows(this);

            // ユニークキー、マスタ取得
            switch (dBName)
            {
                // 新規採用年休 is keyed by the Month column and every other table by ID. ID holds the
                // key column name used by SelectDB, Error_Chk and CellBeginEdit.
                case DBName.新規採用年休:
                    // 採用月
                    ID = "Month";
                    break;
                default:
                    // ID
                    ID = "ID";
                    break;
            }
            dataTable = ClsDB.SelectDB(dBName, ID);
            // Accepting marks every loaded row Unchanged, so GetChanges() returns null until the
            // user edits, adds or deletes something.
            this.dataTable.AcceptChanges();

            // バインディングソース
            bindingSource.DataSource = dataTable;
            // Dgv_Ini walks the grid's columns, so it has to run after the grid is bound.
            dataGridViewEx1.DataSource = bindingSource;

            // データグリッドビューを初期設定する
            Dgv_Ini();
            // イベント設定
            this.dataTable.ColumnChanging += new
                DataColumnChangeEventHandler(DataTable_ColumnChanging);
            this.dataTable.ColumnChanged += new
                DataColumnChangeEventHandler(DataTable_ColumnChanged);
            this.dataTable.RowDeleted += new DataRowChangeEventHandler(DataTable_RowDeleted);
            this.bindingSource.ListChanged += new ListChangedEventHandler(BindingSource_ListChanged);
            this.bindingSource.CurrentChanged += new EventHandler(BindingSource_CurrentChanged);

            // データエラーチェック初期処理
            Error_Chk();

            // データグリッドビュー行状態表示セット
            Form_Status.Row_Status_Update(this, bindingSource);
        }


        ///<summary>
        /// 行移動時のイベント
        ///</summary>
        private void BindingSource_CurrentChanged(object sender, EventArgs e)
        {
            BindingSource bs;
            bs = (BindingSource)sender;

            // Current is null when the list has no item, and the delete button is then left as it
            // is. A Detached row is one begun with AddNew and not yet added to the table, so it
            // has nothing to delete and the button is disabled; a row already in the table enables
            // it.
            if (bs.Current == null)
            {
                return;
            }
            // 削除ボタン
            if (((DataRowView)bindingSource.Current).Row.RowState == DataRowState.Detached)
            {
                // 新規行 削除不可
                Cmd_Delete.Enabled = false;
            }
            else
            {
                Cmd_Delete.Enabled = true;
            }
        }
        ///<summary>
        /// バインディングソース リスト変更イベント
        ///</summary>
        private void BindingSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            // リスト変更した時 
            switch (e.ListChangedType)
            {
                // A changed cell or a removed row reruns the whole check; other list changes, such
                // as added or reset items, do not. Setting RowError inside Error_Chk raises
                // ItemChanged again, so Error_Chk_Running keeps that from recursing.
                case ListChangedType.ItemChanged:
                case ListChangedType.ItemDeleted:
                    // RowErrorの設定でもItemChangedが発生するため、チェック中は再チェックしない
                    if (!Error_Chk_Running) Error_Chk();
                    break;

                default:

                    break;
            }
        }

        /// <summary>
        /// DataTableにデータが挿入されたときのイベント
        /// </summary>
        private void DataTable_ColumnChanged(
            object sender, DataColumnChangeEventArgs e)
        {
            // Any committed column value re-enables delete, including on a row for which
            // CurrentChanged disabled it as Detached.
            Cmd_Delete.Enabled = true;
        }

        /// <summary>
        /// DataTableにデータが挿入されたとき
        /// </summary>
        private void DataTable_ColumnChanging(
            object sender, DataColumnChangeEventArgs e)
        {
            // 文字のトリム
            if (e.ProposedValue == null || String.IsNullOrWhiteSpace(e.ProposedValue.ToString()))
            {
                // Every proposed value is normalised before it is stored. Null, empty or
                // whitespace-only becomes DBNull and anything else its trimmed string, so " 教諭 "
                // is stored as "教諭" and "  " as DBNull. This lets Error_Chk treat blank input as
                // missing.
                e.ProposedValue = DBNull.Value;
            }
            else
            {
                e.ProposedValue = e.ProposedValue.ToString().Trim();
            }
        }

        /// <summary>
        /// データエラーチェック
        /// </summary>
        private void Error_Chk()
        {
            // Flag read by BindingSource_ListChanged; it is set before any RowError is written and
            // cleared after the loop.
            Error_Chk_Running = true;

            // Every live row is rechecked from scratch: its errors are cleared, then messages are
            // written in order, so a later message replaces an earlier one. Detached rows are
            // skipped, as are Deleted rows, whose current values cannot be read.
            foreach (DataRow row in dataTable.Rows)
            {
                if (row.RowState == DataRowState.Detached || row.RowState == DataRowState.Deleted)
                { }
                else
                {
                    // エラーをクリア
                    row.ClearErrors();

                    // 重複チェック
                    if (dataTable.Rows.Count > 1)
                    {
                        // Each row is compared with every other live row by the string form of its
                        // key, so both rows of a duplicate pair get the message, each in its own
                        // outer pass. Example: two rows with ID 3 both get "Noが重複しています。"; with
                        // Month as the key the message names 採用月. The count includes Deleted rows,
                        // so the loop is skipped only when the table holds at most one row.
                        foreach (DataRow rowcomp in dataTable.Rows)
                        {
                            if (rowcomp.RowState == DataRowState.Detached || rowcomp.RowState == DataRowState.Deleted)
                            { }
                            else
                            {
                                // 同じ行以外チェック
                                if (row != rowcomp)
                                {
                                    // Noが等しいばあい
                                    if (row[ID].ToString() == rowcomp[ID].ToString())
                                    {
                                        switch (ID)
                                        {
                                            case "ID":
                                                row.RowError = "Noが重複しています。";
                                                break;

                                            case "Month":
                                                row.RowError = "採用月が重複しています。";
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // The blank-key check runs after the duplicate check and overwrites its
                    // message. DBNull prints as an empty string, so a key blanked by
                    // DataTable_ColumnChanging counts as missing. Two rows with blank keys end
                    // with the required-field message, not the duplicate one.
                    if (String.IsNullOrWhiteSpace(row[ID].ToString()))
                    {
                        row.RowError = "入力必須項目が未入力です。";
                    }
                    else
                    {
                        // When the key is present, each listed table also requires its own name
                        // column. 祝日, 勤務状況, 勤務整理者, 職_備考 and any unlisted table have no further
                        // check.
                        switch (dBName)
                        {
                            case DBName.職:
                                if (String.IsNullOrWhiteSpace(row["SyokuMei"].ToString()))
                                {
                                    row.RowError = "入力必須項目が未入力です。";
                                }
                                break;
                            case DBName.学科:
                                if (String.IsNullOrWhiteSpace(row["Gakka"].ToString()))
                                {
                                    row.RowError = "入力必須項目が未入力です。";
                                }
                                break;
                            case DBName.教科:
                                if (String.IsNullOrWhiteSpace(row["Kyouka"].ToString()))
                                {
                                    row.RowError = "入力必須項目が未入力です。";
                                }
                                break;
                            case DBName.続柄:
                                if (String.IsNullOrWhiteSpace(row["Zokugara"].ToString()))
                                {
                                    row.RowError = "入力必須項目が未入力です。";
                                }
                                break;
                            case DBName.校務分掌:
                                if (String.IsNullOrWhiteSpace(row["KoumuBunsyou"].ToString()))
                                {
                                    row.RowError = "入力必須項目が未入力です。";
                                }
                                break;
                            case DBName.課程:
                                if (String.IsNullOrWhiteSpace(row["Katei"].ToString()))
                                {
                                    row.RowError = "入力必須項目が未入力です。";
                                }
                                break;
                            case DBName.通勤:
                                if (String.IsNullOrWhiteSpace(row["Tuukin"].ToString()))
                                {
                                    row.RowError = "入力必須項目が未入力です。";
                                }
                                break;
                            case DBName.決裁者:
                                if (String.IsNullOrWhiteSpace(row["Name"].ToString()))
                                {
                                    row.RowError = "入力必須項目が未入力です。";
                                }
                                break;
                            case DBName.祝日:
                                break;
                            case DBName.勤務状況:
                                break;
                            case DBName.勤務整理者:
                                break;
                            case DBName.職_備考:
                                break;
                            default:
                                break;
                        }
                    }

                }
            }
            // Refresh repaints the grid so new or cleared row error marks show at once.
            Error_Chk_Running = false;
            dataGridViewEx1.Refresh();
        }

        /// <summary>
        /// データエラーチェック中
        /// </summary>
        private bool Error_Chk_Running;

        /// <summary>
        /// DataTableの行が削除されたとき
        /// </summary>
        private void DataTable_RowDeleted(object sender, DataRowChangeEventArgs e)
        {
            // Error_Chk skips Deleted rows and so never clears them. Clearing here keeps a row
            // deleted while it carried a duplicate or required-field error from holding on to that
            // RowError.
            e.Row.ClearErrors();
        }

        /// <summary>
        /// DataGridView初期処理
        /// </summary>
        private void Dgv_Ini()
        {
            // フォント サイズ
            dataGridViewEx1.DefaultCellStyle.Font = new Font("MS UI Gothic", 12);
            dataGridViewEx1.ColumnHeadersDefaultCellStyle.Font = new Font("MS UI Gothic", 12);

            // Header captions are taken by column position, so the array from Field_JpName needs
            // at least one entry per grid column, in the bound column order.
            String[] strHeaderText = ClsDB.Field_JpName(dBName);

            foreach (DataGridViewColumn column in dataGridViewEx1.Columns)
            {
                // 見出し
                column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                column.HeaderText = strHeaderText[column.Index];
                // ソート抑制
                column.SortMode = DataGridViewColumnSortMode.NotSortable;

                // 属性毎 の表示位置 
                Console.WriteLine(column.ValueType.Name);
                // Alignment follows the column's value type name: integers right, booleans
                // centred, and strings or any other type left.
                switch (column.ValueType.Name)
                {
                    case "Int32":
                    case "Int64":
                        column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        break;
                    case "String":
                        column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        break;
                    case "Boolean":
                        column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        break;
                    default:
                        column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        break;
                }

                // Widths by position: the first column is 80 pixels, the second 180, the third
                // 150, and any further column 80.
                switch (column.Index)
                {
                    case 0:
                        column.Width = 80;
                        break;
                    case 1:
                        column.Width = 180;
                        break;
                    case 2:
                        column.Width = 150;
                        break;
                    default:
                        column.Width = 80;
                        break;
                }


            };

        }

        /// <summary>
        /// 行番号表示
        /// </summary>
        private void dataGridViewEx1_RowPostPaint(
            object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Draws the 1-based row number into the row header, right-aligned within the header
            // width less 18 pixels. With the designer's RowHeadersWidth of 65 the text area is 47
            // pixels wide, and row index 0 is shown as "1".
            Rectangle headerBounds = e.RowBounds;
            headerBounds.Width =
                ((DataGridView)sender).RowHeadersWidth - 18;

            TextRenderer.DrawText(e.Graphics,
                (e.RowIndex + 1).ToString(), e.InheritedRowStyle.Font,
                headerBounds, e.InheritedRowStyle.ForeColor,
                TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        }
        /// <summary>
        /// 選択範囲
        /// </summary>
        private void dataGridViewEx1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // 選択範囲が1セルの場合ほかセルに代入しない
            if (dataGridViewEx1.SelectedCells.Count <= 1)
            { return; }

            // 0列以下場合なにもしない
            if (e.ColumnIndex <= 0)
            { return; }

            // テキストボックスの場合
            if (dataGridViewEx1.CurrentCell is DataGridViewTextBoxCell)
            {
                // 一時無効化
                this.dataGridViewEx1.CellValueChanged -= new DataGridViewCellEventHandler(dataGridViewEx1_CellValueChanged);

                // Copies the value just entered to every other selected cell of the same cell
                // kind, so one edit fills a multi-cell selection. Nothing happens for a
                // single-cell selection or an edit in the first column, and the first column is
                // never written. The handler unhooks itself for the loop because each assignment
                // raises CellValueChanged again, and rehooks afterwards.
                foreach (DataGridViewCell cell in dataGridViewEx1.SelectedCells)
                {
                    // テキストボックスの場合
                    if (cell is DataGridViewTextBoxCell)
                    {
                        // 0列以下場合なにもしない
                        if (cell.ColumnIndex <= 0)
                        { continue; }
                        // 値を代入
                        // 現在のカレント場合なにもしない
                        if (dataGridViewEx1.CurrentCell != cell)
                        {
                            // NULL値をコピーしたときエラーが起こる
                            if (dataGridViewEx1.CurrentCell.Value == DBNull.Value)
                            {
                                // A DBNull source clears each target that is not already DBNull.
                                if (cell.Value != DBNull.Value)
                                {
                                    cell.Value = DBNull.Value;
                                }
                            }
                            else
                            {// 値の違う場合のみコピー
                                // Otherwise each target takes the current cell's value when the
                                // two value objects compare as different.
                                if (cell.Value != dataGridViewEx1.CurrentCell.Value)
                                {
                                    cell.Value = dataGridViewEx1.CurrentCell.Value;
                                }
                            }

                        }
                    }
                }
                // イベント再設定
                this.dataGridViewEx1.CellValueChanged += new DataGridViewCellEventHandler(dataGridViewEx1_CellValueChanged);
            }
            // チェックボックスの場合
            else if (dataGridViewEx1.CurrentCell is DataGridViewCheckBoxCell)
            {
                // 一時無効化
                this.dataGridViewEx1.CellValueChanged -= new DataGridViewCellEventHandler(dataGridViewEx1_CellValueChanged);

                foreach (DataGridViewCell cell in dataGridViewEx1.SelectedCells)
                {
                    // チェックボックスの場合
                    if (cell is DataGridViewCheckBoxCell)
                    {
                        // 0列以下場合なにもしない
                        if (cell.ColumnIndex <= 0)
                        { continue; }
                        // 値を代入
                        // 現在のカレント場合なにもしない
                        if (dataGridViewEx1.CurrentCell != cell)
                        {
                            // NULL値をコピーしたときエラーが起こる
                            if (dataGridViewEx1.CurrentCell.Value == DBNull.Value)
                            {
                                // For check boxes, a DBNull source sets each target to false
                                // unless its value already prints as "False".
                                if (cell.Value.ToString() != "False")
                                {
                                    cell.Value = false;
                                }
                            }
                            else
                            {// 値の違う場合のみコピー
                                if (cell.Value != dataGridViewEx1.CurrentCell.Value)
                                {
                                    cell.Value = dataGridViewEx1.CurrentCell.Value;
                                }
                            }

                        }
                    }
                }
                // イベント再設定
                this.dataGridViewEx1.CellValueChanged += new DataGridViewCellEventHandler(dataGridViewEx1_CellValueChanged);
            }

        }


        /// <summary>
        /// 登録
        /// </summary>
        private void Cmd_Enter_Click(object sender, EventArgs e)
        {
            // Error_Chk runs again after ClsFormCommon.Validate so the error state reflects the
            // latest edits. With any row error the grid jumps to the first flagged row and nothing
            // is saved.
            ClsFormCommon.Validate(this);
            Error_Chk();

            if (dataTable.HasErrors)
            {
                Select_Error_Column();
                MessageBox.Show("エラーデータを修正してください。", "情報",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
            }
            else
                DB_Update();
        }

        /// <summary>
        /// DB更新
        /// </summary>
        private void DB_Update()
        {
            // GetChanges() returns null when no row is Added, Modified or Deleted, for example
            // straight after load or after a successful registration.
            if (dataTable.GetChanges() == null)
            {
                MessageBox.Show("更新されたデータがありません。",
                    "情報", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
            else
            {
                // Only the changed rows are passed to DB_Proc. On success AcceptChanges makes them
                // the new baseline, dropping deleted rows, so later checks see nothing pending;
                // ClsDB.SyokuinMaster_Update is then called with the same table name. On failure
                // the changes stay pending, so the user can register again or discard them.
                if (ClsDataMasterDB.DB_Proc(this.dBName, dataTable.GetChanges()))
                {
                    dataTable.AcceptChanges();
                    MessageBox.Show("登録しました。", "情報",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                    // マスタ更新
                    ClsDB.SyokuinMaster_Update(dBName);
                }
                else
                {
                    MessageBox.Show("登録に失敗しました。", "情報",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                }
            }
        }


        /// <summary>
        /// 閉じる処理
        /// </summary>
        private void Cmd_Close_Click(object sender, EventArgs e)
        {
            ClsFormCommon.Validate(this);

            // The form closes at once only with no row errors and no pending changes. Both
            // operands are always evaluated because & does not short-circuit.
            if (!dataTable.HasErrors & dataTable.GetChanges() == null)
            {
                Close();
            }
            else
            {
                if (dataTable.HasErrors)
                {
                    // With errors the data cannot be registered, so the choices are to keep
                    // editing (No, the default) or to discard everything and close.
                    Select_Error_Column();
                    DialogResult result =
                        MessageBox.Show(
                            "データの変更がありますが、"
                            + "データエラーのため登録できません。\n\n"
                            + "データを破棄して終了しますか？",
                        "確認", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2);
                    switch (result)
                    {
                        case DialogResult.No:
                            break;

                        case DialogResult.Yes:
                            // Rejecting before Close leaves GetChanges() null, so FormClosing lets
                            // the form close without a second prompt.
                            dataTable.RejectChanges();
                            Close();
                            break;
                    }
                }
                else
                {
                    // Without errors the user may register and close, discard and close, or Cancel
                    // (the default) to stay.
                    DialogResult result =
                        MessageBox.Show(
                            "データの変更がありますが、登録されていません。\n\n"
                            + "登録して終了しますか？",
                        "確認", MessageBoxButtons.YesNoCancel,
                        MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button3);
                    switch (result)
                    {
                        case DialogResult.Cancel:
                            break;

                        case DialogResult.Yes:
                            // Close runs even if DB_Update failed. The changes then still exist,
                            // so FormClosing asks again before the form closes.
                            DB_Update();
                            Close();
                            break;

                        case DialogResult.No:
                            dataTable.RejectChanges();
                            Close();
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// キャンセル処理
        /// </summary>
        private void Cmd_Cancel_Click(object sender, EventArgs e)
        {
            // Nothing happens when nothing has changed. Otherwise the prompt shows the number of
            // changed rows: one edited and two deleted rows give "3件の変更があります。". Yes rolls the
            // table back to its last accepted state, removing added rows and restoring edited and
            // deleted ones.
            if (dataTable.GetChanges() == null)
            { }
            else
            {
                // キャンセル処理
                if (MessageBox.Show(
                    dataTable.GetChanges().Rows.Count.ToString() + "件の変更があります。\n\n" +
                    "すべての変更を、登録前の状態に戻します。", "質問",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                    DialogResult.Yes)
                {
                    dataTable.RejectChanges();
                }
            }
        }

        /// <summary>
        /// 新規行編集ロックイベント
        /// </summary>
        private void dataGridViewEx1_CellBeginEdit(
            object sender, DataGridViewCellCancelEventArgs e)
        {

            // 行未選択の場合新規行を追加
            if (bindingSource.Current == null)
            {
                // With no current row, editing starts a new row through AddNew and the edit is
                // allowed.
                bindingSource.AddNew();
                e.Cancel = false;
                return;
            }

            DataGridView dgv = (DataGridView)sender;
            DataRow datarow = ((DataRowView)bindingSource.Current).Row;

            // New, detached and deleted rows may be edited in every column. For stored rows, a
            // column named ID or Month is editable only while that row's key cell is blank, so a
            // saved key cannot be changed from the grid; every other column stays editable.
            switch (datarow.RowState)
            {
                // 新規行・削除行は編集可
                case DataRowState.Added:
                case DataRowState.Detached:
                case DataRowState.Deleted:
                    e.Cancel = false;
                    break;

                // 新規行以外の場合ユニークキー編集不可
                default:
                    {
                        switch (dgv.Columns[e.ColumnIndex].Name)
                        {
                            // ユニークキー
                            case "ID":
                            case "Month":
                                if (String.IsNullOrWhiteSpace(dgv[ID, e.RowIndex].Value.ToString()))
                                {
                                    e.Cancel = false;
                                }
                                else
                                {
                                    e.Cancel = true;
                                }
                                break;

                            // 他のセル
                            default:
                                e.Cancel = false;
                                break;
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// 削除ボタンクリック時の処理
        /// </summary>
        private void Cmd_Delete_Click(object sender, EventArgs e)
        {
            if (bindingSource.Current == null)
                return;

            // DataRowに変換
            DataRow datarow = ((DataRowView)bindingSource.Current).Row;

            // Rows that exist only in this session (Added or Detached) are removed without asking.
            // A stored row needs confirmation, with No as the default. It then leaves the view and
            // stays in GetChanges() as a deletion until registration. CurrentChanged is called by
            // hand afterwards to set the delete button for the row that is now current.
            switch (datarow.RowState)
            {
                case DataRowState.Added:
                case DataRowState.Detached:
                    // 削除
                    bindingSource.RemoveCurrent();
                    // ボタンコントロールの処理
                    BindingSource_CurrentChanged(bindingSource, null);
                    return;
            }

            // 削除確定処理
            DialogResult result = MessageBox.Show("削除します。よろしいですか？",
               "質問", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
               MessageBoxDefaultButton.Button2);
            if (result == DialogResult.Yes)
            {
                // 削除
                bindingSource.RemoveCurrent();
                // ボタンコントロールの処理
                BindingSource_CurrentChanged(bindingSource, null);
            }
        }
        /// <summary>
        /// エラーデータを先頭行先頭列に移動
        /// </summary>
        private void Select_Error_Column()
        {
            DataGridView dgv = dataGridViewEx1;

            // Scans grid rows in display order and stops at the first whose ErrorText is not
            // blank. That row's first cell becomes current, the row is scrolled to the top of the
            // view, and the grid takes focus. With no flagged row nothing moves.
            if (dgv.Rows.Count == 0)
            { return; }

            foreach (DataGridViewRow r in dgv.Rows)
            {
                if (string.IsNullOrWhiteSpace(r.ErrorText))
                {
                }
                else
                {
                    // カレントセルを最初のエラー行最初のデータセルにする
                    dataGridViewEx1.CurrentCell = r.Cells[0];

                    // 先頭行にする
                    dataGridViewEx1.FirstDisplayedScrollingRowIndex =
                        dataGridViewEx1.CurrentCell.RowIndex;
                    dataGridViewEx1.Select();
                    break;
                }
            }
        }
        /// <summary>
        /// 列毎にIMEをセット
        /// </summary>
        private void dataGridViewEx1_EditingControlShowing(
            object sender, DataGridViewEditingControlShowingEventArgs e)
        {

            // Sets the input mode each time a text cell enters edit. The first column always gets
            // IME disabled, as does every column of 新規採用年休; other columns get Hiragana input.
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                DataGridView dgv = (DataGridView)sender;
                DataGridViewTextBoxEditingControl tb =
                    (DataGridViewTextBoxEditingControl)e.Control;

                // 1列ごと
                // 現在の列がもっとも左の列だった場合
                // IMEを無効にする
                if (dgv.CurrentCell.ColumnIndex == 0)
                {
                    tb.ImeMode = ImeMode.Disable;
                    return;
                }

                // プログラム単位
                switch (this.dBName)
                {
                    // 番号
                    case DBName.新規採用年休:
                        tb.ImeMode = ImeMode.Disable;
                        break;

                    default:
                        tb.ImeMode = ImeMode.Hiragana;
                        break;
                }
            }
        }
        /// <summary>
        /// idataerrorイベント
        /// </summary>
        private void dataGridViewEx1_DataError(
           object sender, DataGridViewDataErrorEventArgs e)
        {
            // 選択行削除 
            if (e.ColumnIndex < 0)
            {
                // Errors outside any column are let through (e.Cancel false), as are errors raised
                // while Delete has focus. While Close has focus, all pending changes are rejected
                // first. In any other case the edit is cancelled, the delete button is re-enabled
                // and the user is told the format is not accepted.
                e.Cancel = false;
            }
            // 削除ボタンが押されたとき
            else if (this.ActiveControl.Equals(Cmd_Delete))
            {
                e.Cancel = false;

            }
            else if (this.ActiveControl.Equals(Cmd_Close))
            {
                this.dataTable.RejectChanges();
                e.Cancel = false;
            }
            else
            {
                e.Cancel = true;
                this.Cmd_Delete.Enabled = true;
                MessageBox.Show("入力できないデータ形式です。", "エラー",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// セル編集終了イベント
        /// </summary>
        private void dataGridViewEx1_CellValidating(
            object sender, DataGridViewCellValidatingEventArgs e)
        {
            // コミット
            if (dataGridViewEx1.IsCurrentCellDirty)
            {
                // When the cell holds uncommitted input, the binding source is told to end the
                // edit of its current item as the cell is left.
                bindingSource.EndEdit();
            }
        }


        /// <summary>
        /// フォームクローズイベント
        /// </summary>
        private void FormMaster_FormClosing(
            object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including the title-bar button and the Close calls above. If
            // changes are still pending, Cancel (the default) keeps the form open, and OK closes
            // without saving.
            ClsFormCommon.Validate(this);
            // 行更新した場合未登録の場合のみ表示
            if (dataTable.GetChanges() != null)
            {
                DialogResult ret;
                ret = MessageBox.Show(
                    "データの変更がありますが、"
                    + "登録されていません。\n\n終了しますか？",
                    "確認",
                    MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button2);

                if (ret == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// フォーム表示イベント
        /// </summary>
        private void FormMaster_Shown(object sender, EventArgs e)
        {
            // On first display the grid gets focus with the top-left cell in edit mode.
            // BeginEdit(false) leaves the existing text unselected.
            dataGridViewEx1.Select();
            this.dataGridViewEx1.CurrentCell =
                dataGridViewEx1[0, 0];
            this.dataGridViewEx1.BeginEdit(false);
        }


    }
}
