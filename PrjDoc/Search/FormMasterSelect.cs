/*
 * A selection dialog lists the rows of a master table in a read-only grid and passes the picked
 * name back to its caller. A constructor fills the grid from a SQL query or from a ready
 * DataTable, and it remembers which row matches an initial value. Load then styles the columns and
 * finds the "name" column, and Shown moves the current cell to the remembered row. Double-click or
 * Enter stores the name cell of the current row in MasterName and closes the dialog. Escape or the
 * cancel button sets IsCancel, empties MasterName and closes it.
 */
namespace PrjDoc.Search
{
    using PrjDoc.Ctl;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 一覧表示画面
    /// </summary>
    public class FormMasterSelect : Form
    {
        /// <summary>
        /// 行・列インデックス
        /// </summary>
        int rowNumber;
        /// <summary>
        /// Index of the grid column named "name", which DG_Style sets during Load; if no column has
        /// that name it stays 0, so the first column is read instead.
        /// </summary>
        int _nameColIndex = 0;

        /// <summary>
        /// データテーブル
        /// </summary>
        DataTable _dt;

        /// <summary>
        /// キャンセルスイッチ
        /// </summary>
        public bool IsCancel { get; set; }

        /// <summary>
        /// ID値
        /// </summary>
        public long NO { get; set; }

        /// <summary>
        /// データ値
        /// </summary>
        public string MasterName { get; set; }


        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="strSQL"></param>
        /// <param name="val"></param>
        public FormMasterSelect(string strSQL, string val = "")
        {
            this.InitializeComponent();
            Master.ClsMaster cs = new Master.ClsMaster();
            // 引数パラメータの問い合わせ SQLを実行して、取得結果を _dt 変数へセット（このあとにdataGridViewExにセットしてます。）
            this._dt = cs.SelectDB(strSQL);
            // Row to select once the dialog is shown; it stays 0 when no row matches val.
            this.rowNumber = 0; 
            for (int i = 0; i < _dt.Rows.Count; i++)
            {
                // The match compares the text of the second column (index 1). For val "B" and rows
                // whose second column reads "A", "B", the remembered row is 1, and because of the
                // break only the first match counts.
                if (_dt.Rows[i][1].ToString() == val)
                {
                    this.rowNumber = i;
                    break;
                }
            }
            // Binding the table here creates the grid columns that DG_Style later walks through in
            // Load.
            dataGridViewEx1.DataSource = this._dt;
        }

        /// <summary>
        /// Takes a table the caller has already built instead of running a query. Unlike the SQL
        /// constructor, it matches val against the column named "name", so the table needs that
        /// column.
        /// </summary>
        public FormMasterSelect(DataTable dt, string val = "")
        {
            this.InitializeComponent();
            this._dt = dt;
            this.rowNumber = 0;
            for (int i = 0; i < _dt.Rows.Count; i++)
            {
                if (_dt.Rows[i]["name"].ToString() == val)
                {
                    this.rowNumber = i;
                    break;
                }
            }
            dataGridViewEx1.DataSource = this._dt;
        }

        /// <summary>
        /// form load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormMasterSelect_Load(object sender, EventArgs e)
        {
            // データグリッド設定
            dataGridViewEx1.ReadOnly = true;
            // This has to run after DataSource is bound, because it needs the generated columns
            // and it sets _nameColIndex, which the selection handlers and Shown use.
            this.DG_Style();

            // 強制フォーカス
            this.ActiveControl = dataGridViewEx1;
        }

        /// <summary>
        /// データグリッドスタイル
        /// </summary>
        private void DG_Style()
        {
            int nCols;
            for (nCols = 0; nCols < dataGridViewEx1.ColumnCount; nCols++)
            {
                // 列固定
                dataGridViewEx1.Columns[nCols].SortMode = DataGridViewColumnSortMode.NotSortable;
                dataGridViewEx1.Columns[nCols].DefaultCellStyle.Font = new Font("MS UI Gothic", 9, FontStyle.Regular);
                dataGridViewEx1.Columns[nCols].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                // 非表示列
                if (dataGridViewEx1.Columns[nCols].Name == "no")
                {
                    // The "no" column stays bound to the table but is not displayed.
                    dataGridViewEx1.Columns[nCols].Visible = false;
                }
                // Renames the header and records the column index, so the handlers read the name
                // cell of the chosen row.
                if (dataGridViewEx1.Columns[nCols].Name == "name")
                {
                    dataGridViewEx1.Columns[nCols].HeaderText = "名前";
                    _nameColIndex = nCols;
                }
            }

            // 行ヘッダー非表示
            dataGridViewEx1.RowHeadersVisible = false;
            dataGridViewEx1.ColumnHeadersDefaultCellStyle.Font = new Font("MS UI Gothic", 9, FontStyle.Regular);
            dataGridViewEx1.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

        }
        /// <summary>
        /// データグリッドダブルクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewEx1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click can come with no current cell, and in that case nothing is chosen.
            if (dataGridViewEx1.CurrentCell == null)
            {
                return;
            }
            // 名前を取得
            int nRow = dataGridViewEx1.CurrentCell.RowIndex;
            // IsCancel is not changed here, so a caller sees a selection as IsCancel false with
            // MasterName filled in.
            this.MasterName = (string)dataGridViewEx1[_nameColIndex, nRow].Value;
            this.Close();
        }

        /// <summary>
        /// データグリッドキーダウン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewEx1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enterキー？
            if (dataGridViewEx1.CurrentCell != null && dataGridViewEx1.CurrentCell.RowIndex >= 0 && e.KeyCode == Keys.Enter)
            {
                // 名前を取得
                int nRow = dataGridViewEx1.CurrentCell.RowIndex;
                // Gives the same result as a double-click; the RowIndex check above stops a
                // negative row from being read.
                this.MasterName = (string)dataGridViewEx1[_nameColIndex, nRow].Value;
                this.Close();
            }

        }

        /// <summary>
        /// データグリッドキー押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewEx1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // ESCキー？
            if (e.KeyChar == (char)Keys.Escape)
            {
                // キャンセルセット
                this.IsCancel = true;
                // Same outcome as the cancel button: the caller sees IsCancel true and an empty
                // name.
                this.MasterName = string.Empty;
                this.Close();
            }
        }

        /// <summary>
        /// Form_shown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormMasterSelect_Shown(object sender, EventArgs e)
        {
            // With no rows there is no cell to select, so indexing the grid with rowNumber would
            // fail.
            if (this._dt == null || this._dt.Rows.Count == 0)
            {
                return;
            }

            // This is done in Shown because _nameColIndex is only known after Load has styled the
            // columns. The selected row then becomes the current row that Enter and double-click
            // read.
            dataGridViewEx1.CurrentCell = dataGridViewEx1[_nameColIndex, this.rowNumber];
        }

        /// <summary>
        /// キャンセルボタンイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CmdCancel_Click(object sender, EventArgs e)
        {
            this.IsCancel = true;
            this.MasterName = string.Empty;
            this.Close();
        }

        /// <summary>
        /// Releases the designer's component container along with the form's own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the two labels, the cancel button and the grid, and wires the grid's
        /// double-click, KeyDown and KeyPress handlers and the form's Load and Shown handlers.
        /// ControlBox is off, so the title bar has no close box.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FormMasterSelect));
            this.label2 = new Label();
            this.label1 = new Label();
            this.CmdCancel = new Button();
            this.dataGridViewEx1 = new DataGridViewEx();
            // データグリッド
            ((ISupportInitialize)this.dataGridViewEx1).BeginInit();
            this.SuspendLayout();
            // ラベル
            this.label2.Font = new Font("MS UI Gothic", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.label2.Location = new Point(0x16, 0xcb);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x75, 0x1f);
            this.label2.TabIndex = 7;
            this.label2.Text = "ESCキーで処理を\r\nキャンセルできます。";
            this.label1.AutoSize = true;
            this.label1.Font = new Font("MS UI Gothic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            this.label1.Location = new Point(0x16, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0xd5, 0x1a);
            this.label1.TabIndex = 6;
            this.label1.Text = "ダブルクリックまたは\r\n選択後エンターキーで決定されます。";
            // キャンセルボタン
            this.CmdCancel.Font = new Font("MS UI Gothic", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.CmdCancel.Location = new Point(0xbb, 0xd7);
            this.CmdCancel.Name = "CmdCancel";
            this.CmdCancel.Size = new Size(0x4b, 0x24);
            this.CmdCancel.TabIndex = 5;
            this.CmdCancel.Text = "戻 る";
            this.CmdCancel.UseVisualStyleBackColor = true;
            this.CmdCancel.Click += new EventHandler(CmdCancel_Click);
            // テーブル
            this.dataGridViewEx1.AllowUserToAddRows = false;
            this.dataGridViewEx1.AllowUserToDeleteRows = false;
            this.dataGridViewEx1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewEx1.Location = new Point(0x19, 0x26);
            this.dataGridViewEx1.Name = "dataGridViewEx1";
            this.dataGridViewEx1.RowTemplate.Height = 0x15;
            this.dataGridViewEx1.Size = new Size(240, 150);
            this.dataGridViewEx1.TabIndex = 8;
            this.dataGridViewEx1.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridViewEx1_CellDoubleClick);
            this.dataGridViewEx1.KeyDown += new KeyEventHandler(this.dataGridViewEx1_KeyDown);
            this.dataGridViewEx1.KeyPress += new KeyPressEventHandler(this.dataGridViewEx1_KeyPress);
            // フォーム
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(0x11c, 0x105);
            this.ControlBox = false;
            this.Controls.Add(this.dataGridViewEx1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CmdCancel);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)manager.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.Name = "FormMasterSelect";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "マスタ選択";
            this.Load += new EventHandler(this.FormMasterSelect_Load);
            this.Shown += new EventHandler(this.FormMasterSelect_Shown);
            ((ISupportInitialize)this.dataGridViewEx1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private IContainer components;
        private Label label2;
        private Label label1;
        private Button CmdCancel;
        private DataGridViewEx dataGridViewEx1;
    }
}
