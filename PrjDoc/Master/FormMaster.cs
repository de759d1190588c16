/*
 * A master-table maintenance form: a menu picks one of seven SQLite tables, whose rows are read
 * into a DataTable bound to the extended grid, edited there and saved back by the update item.
 * TableNo is the shared state: each table menu sets it and calls SubDisp, which builds the select
 * from strTable, titles the form from strTitle and takes header texts from the list loaded at
 * startup. CSV import adds rows to the bound table and CSV export writes its rows. The
 * classification imports and printing apply only to the MbnruiA table. Every connection string is
 * built from strDataSource, so the caller has to set it before the form loads.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Data.SQLite;
using PrjDoc.Print;

using QsJbaLibCs.SYS;
using QsJbaLibCs.Log;

using PrjDoc.Lib;

namespace PrjDoc.Master
{
    public class FormMaster : Form
    {
        public QsJbaLibCs.Log.ClsLog cLog = new QsJbaLibCs.Log.ClsLog();
        /// <summary>
        /// The SQLite file path placed after "Data Source=" in every connection this form opens; it
        /// stays empty until the caller sets it.
        /// </summary>
        public string strDataSource = "";

        /// <summary>
        /// Replaced on each SubDisp and kept afterwards, so MenuUpDate saves through the query
        /// object of the table currently shown.
        /// </summary>
        ClsDbSql cDbSql;
        /// <summary>
        /// Reassigned on every display, so both CSV imports and the export always act on the table
        /// currently shown in the grid.
        /// </summary>
        DataTable dtBunsho = new DataTable();
        ClsMasterColums MasterColumns = new ClsMasterColums();
        PrjDoc.Lib.ClsDataList cDbColumns = new PrjDoc.Lib.ClsDataList();

        /// <summary>
        /// Index into both strTable and strTitle, so the two arrays must stay parallel. It starts
        /// at 0, so the first display is strTable[0].
        /// </summary>
        int TableNo;
        /// <summary>
        /// The position of each name here is the TableNo value its menu handler sets (0 to 6).
        /// </summary>
        string[] strTable = new string[]{ "Mhsn100", "Mjsn100", "Myyb100", "Myyt100", "MbnruiA", "Haifusaki", "Hozonnen" };
        string[] strTitle = new string[] { "発信人", "受信人", "場所", "開催地", "分類", "配布先", "保存年" };

        private System.ComponentModel.IContainer components = null;
        private Button CmdEND;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem MenuEND;
        private ToolStripMenuItem MenuDB;
        private ToolStripMenuItem MenuDbHasn;
        private ToolStripMenuItem MenuDbJusn;
        private PrjDoc.Ctl.DataGridViewEx dataGridViewEx1;
        private ToolStripMenuItem MenuUpDate;
        private ToolStripMenuItem MenuDbMyyb;
        private ToolStripMenuItem MenuDbMyyt;
        private ToolStripMenuItem MenuBunrui;
        private ToolStripMenuItem MenuBunruiCsvLoad;
        private OpenFileDialog openFileDialog1;
        private ToolStripMenuItem MenuCsv;
        private ToolStripMenuItem MenuCsvLoad;
        private ToolStripMenuItem MenuCsvSave;
        private SaveFileDialog saveFileDialog1;
        private ToolStripMenuItem MenuKiriCsvLoad;
        private ToolStripMenuItem MenuHaifusaki;
        private ToolStripMenuItem MenuHozonnen;
        private ToolStripMenuItem MenuFilePrint;
        private ToolStripMenuItem MenuSeLabel;
        private ToolStripMenuItem MenuKijyunhyo;
        private ToolStripMenuItem MenuLabel;

        public FormMaster()
        {
            InitializeComponent();
        }
        private void FormMaster_Load(object sender, EventArgs e)
        {
            cLog.LogOut("FormMaster Start");

            // The header list has to be loaded before the first SubDisp, which looks up the
            // headers for TableNo 0.
            cDbColumns.Load(MasterColumns.GetColumsList());
            SubDisp();
        }
        void SubDisp()
        {
            this.Text = "データ名　　" + strTitle[TableNo];
            string strOrd = GetOrderby(strTable[TableNo]);

            // The table name comes only from strTable, indexed by TableNo.
            cDbSql = new ClsDbSql("select * from " + strTable[TableNo] + strOrd);
            // The connection is disposed when this block ends. The read table stays bound to the
            // grid, and MenuUpDate attaches a new connection before saving.
            using (var connection = new SQLiteConnection())
            {
                connection.ConnectionString = "Data Source=" + strDataSource;
                cDbSql.pConn = connection;
                cDbSql.read();
                dtBunsho = cDbSql.pTable;
                dataGridViewEx1.DataSource = dtBunsho;
            }
            var obj = cDbColumns.GetArray(strTable[TableNo]);
            int len = obj.Length;
            // Stops at len - 1 because field 0 is the table name. For "Mhsn100,コード,項目", len is 3,
            // so only columns 0 and 1 get headers. The grid needs at least len - 1 columns, or
            // Columns[idx] throws.
            for (int idx = 0; idx < (len - 1); idx++)
            {
                // Header texts are written after binding, because binding the DataTable is what
                // creates the grid's columns.
                dataGridViewEx1.Columns[idx].HeaderText = obj[idx + 1];
            }
            // 印刷は分類のときのみ
            MenuFilePrint.Visible = strTable[TableNo].Equals("MbnruiA");
        }
        // データベースのソート順を返す
        string GetOrderby(string tblName)
        {
            // Only MbnruiA is sorted, by large, middle and small code. Every other table gets no
            // order by clause.
            string strOrd = "";
            // A null or empty name returns the empty clause.
            if (string.IsNullOrEmpty(tblName))
            {
                return strOrd;
            }
            // Any name not listed here also returns an empty clause.
            switch (tblName)
            {
                case "Mhsn100":
                case "Mjsn100":
                case "Myyb100":
                case "Myyt100":
                    break;
                case "MbnruiA":
                    // The leading space lets the clause be appended straight after the table name,
                    // giving for example "select * from MbnruiA order by daicd,chucd,shocd ".
                    strOrd = " order by daicd,chucd,shocd ";
                    break;
                case "Haifusaki":
                case "Hozonnen":
                    break;
            }
            return strOrd;
        }

        private void CmdEND_Click(object sender, EventArgs e)
        {
            cLog.LogOut("FormMaster End");
            this.Dispose();
        }

        private void MenuEND_Click(object sender, EventArgs e)
        {
            cLog.LogOut("FormMaster MenuEND");
            this.Dispose();
        }

        private void MenuDbHasn_Click(object sender, EventArgs e)
        {
            cLog.LogOut("FormMaster MenuDbHasn");
            TableNo = 0;
            // Both classification import items apply only to MbnruiA, so they are hidden for other
            // tables.
            MenuBunruiCsvLoad.Visible = false;
            MenuKiriCsvLoad.Visible = false;
            SubDisp();
        }

        private void MenuDbJusn_Click(object sender, EventArgs e)
        {
            cLog.LogOut("FormMaster MenuDbJusn");
            TableNo =1;
            MenuBunruiCsvLoad.Visible = false;
            MenuKiriCsvLoad.Visible = false;
            SubDisp();
        }
        private void MenuDbMyyb_Click(object sender, EventArgs e)
        {
            cLog.LogOut("FormMaster MenuDbMyyb");
            TableNo = 2;
            MenuBunruiCsvLoad.Visible = false;
            MenuKiriCsvLoad.Visible = false;
            SubDisp();
        }

        private void MenuDbMyyt_Click(object sender, EventArgs e)
        {
            cLog.LogOut("FormMaster MenuDbMyyt");
            TableNo = 3;
            MenuBunruiCsvLoad.Visible = false;
            MenuKiriCsvLoad.Visible = false;
            SubDisp();
        }

        private void MenuBunrui_Click(object sender, EventArgs e)
        {
            cLog.LogOut("FormMaster MenuBunrui");
            // Shows the classification import items, which apply only to this table.
            TableNo = 4;
            MenuBunruiCsvLoad.Visible = true;
            MenuKiriCsvLoad.Visible = true;
            SubDisp();
        }

        private void MenuHaifusaki_Click(object sender, EventArgs e)
        {
            cLog.LogOut("FormMaster MenuHaifusaki");
            TableNo = 5;
            MenuBunruiCsvLoad.Visible = false;
            MenuKiriCsvLoad.Visible = false;
            SubDisp();
        }

        private void MenuHozonnen_Click(object sender, EventArgs e)
        {
            cLog.LogOut("FormMaster MenuHozonnen");
            TableNo = 6;
            MenuBunruiCsvLoad.Visible = false;
            MenuKiriCsvLoad.Visible = false;
            SubDisp();
        }

        private void MenuUpDate_Click(object sender, EventArgs e)
        {
            cLog.LogOut("FormMaster MenuUpDate");
            using (var connection = new SQLiteConnection())
            {
                // Each save opens a fresh connection. cDbSql still holds the table from the last
                // display, and only its connection is replaced.
                connection.ConnectionString = "Data Source=" + strDataSource;
                // Validate runs first so the cell being edited is committed to the table.
                // RefreshEdit then reloads the current cell from its underlying value, dropping
                // any edit still uncommitted.
                ClsFormCommon.Validate(this);
                // Because the field is typed DataGridViewEx, this calls the grid's own
                // RefreshEdit. On Mono that also commits a typed new row, or cancels an empty one,
                // before the save.
                dataGridViewEx1.RefreshEdit();
                cDbSql.pConn = connection;
                //更新実行結果の出力
                try
                {
                    // On failure an error message is shown and the lines in ErrList are written to
                    // the log.
                    cDbSql.mUpdate();
                    MessageBox.Show("登録しました", "マスタ登録", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch
                {
                    // ErrList can be null, and in that case only the error message box appears.
                    var obj = cDbSql.ErrList;
                    if (obj != null)
                    {
                        foreach (string str in obj)
                        {
                            cLog.LogOut(str);
                        }
                    }
                    MessageBox.Show("登録できませんでした", "マスタ登録", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        private void MenuBunruiCsvLoad_Click(object sender, EventArgs e)
        {
            cLog.LogOut("FormMaster MenuBunruiCsvLoad");
            KiriCsvLoad();
        }
        private void MenuKiriCsvLoad_Click(object sender, EventArgs e)
        {
            cLog.LogOut("FormMaster MenuKiriCsvLoad");
            KiriCsvLoad();
        }
        /// <summary>
        /// Used by both classification import items. Each converted item fills the first 12 columns
        /// of a new row, so dtBunsho must have at least 12 columns. Added rows reach the database
        /// only through MenuUpDate.
        /// </summary>
        void KiriCsvLoad()
        {
            openFileDialog1.Filter = "CSV(*.csv)| *.csv";
            openFileDialog1.FileName = "*.csv";
            DialogResult result = openFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                ClsBunruiDBList list = new ClsBunruiDBList();
                // The loop below reads strD[0] to strD[11], so each converted item has to carry at
                // least 12 values.
                list.Load(openFileDialog1.FileName);
                // Monoで読んだ最後の行が隠れないよう、読む間は新規行を出さない（CSVデータ入力と同じ）
                dataGridViewEx1.AllowUserToAddRows = false;
                foreach (ClsBunruiDB item in list.Convert())
                {
                    // NewRow takes this table's schema, and Rows.Add attaches the row as Added, so
                    // it is inserted only when MenuUpDate saves.
                    DataRow rw = dtBunsho.NewRow();
                    for (int idx = 0; idx < 12; idx++)
                    {
                        rw[idx] = item.strD[idx];
                    }
                    dtBunsho.Rows.Add(rw);
                }
                dataGridViewEx1.AllowUserToAddRows = true;
            }
        }
        /// <summary>
        /// 分類の一覧を背ラベル・基準表・表紙（メニューの文字が帳票名）で印刷プレビューする
        /// </summary>
        private void MenuFilePrint_Click(object sender, EventArgs e)
        {
            cLog.LogOut("FormMaster MenuFilePrint");
            try
            {
                // All three print items share this handler, and the clicked item's text selects
                // the report. The bound table is passed as it stands, including edits not yet
                // saved.
                ClsReportBase<PrjDoc.FileManagement.ClsBunruiList> ReportObj = new ClsReportFactory().CreateFileReportInstance(((ToolStripMenuItem)sender).Text);
                PrjDoc.FileManagement.ClsBunruiList BunruiList = new PrjDoc.FileManagement.ClsBunruiList();
                BunruiList.Set(dtBunsho);
                // The report's columns are set up before its rows are added, and only then is the
                // print data sent to the preview.
                ReportObj.DataTableColumnsAdd();
                ReportObj.PrintRowsDataAdd(BunruiList);

                ClsReportFactory.PrintPreview(ReportObj.ReportName, ReportObj.getPrintData());
            }
            catch (Exception er)
            {
                MessageBox.Show(" 印刷中にエラーが発生しました。 " + er.Message, "印刷エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void MenuCsvLoad_Click(object sender, EventArgs e)
        {
            cLog.LogOut("FormMaster MenuCsvLoad");
            openFileDialog1.Filter = "CSV(*.csv)| *.csv";
            openFileDialog1.FileName = "*.csv";
            DialogResult result = openFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                // Each returned string is treated as one data line; there is no header line.
                var obj = ClsSystem.GetStringData(0, openFileDialog1.FileName);
                // Monoでは空の一覧に行を加えると、一覧が新規行（*）に移って行の追加を始め、読んだ最後の行が隠れるため、読む間は新規行を出さない
                dataGridViewEx1.AllowUserToAddRows = false;
                foreach (string inpStr in obj)
                {
                    // Split on a plain comma with no quote handling, so a value containing a comma
                    // shifts the later fields. Extra fields beyond the column count make rw[idx]
                    // throw. Missing fields leave the remaining columns at their defaults; for
                    // example, "1,ABC" fills only columns 0 and 1.
                    string[] outVals = inpStr.Split(',');
                    int len = outVals.Length;
                    DataRow rw = dtBunsho.NewRow();
                    for (int idx = 0; idx < len; idx++)
                    {
                        rw[idx] = outVals[idx];
                    }
                    // Like the classification import, these rows are Added and reach the database
                    // only through MenuUpDate.
                    dtBunsho.Rows.Add(rw);
                }
                dataGridViewEx1.AllowUserToAddRows = true;
            }
        }
        private void MenuCsvSave_Click(object sender, EventArgs e)
        {
            cLog.LogOut("FormMaster MenuCsvSave");
            saveFileDialog1.Filter = "CSV(*.csv)| *.csv";
            saveFileDialog1.FileName = "*.csv";
            DialogResult result = saveFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                ArrayList list = new ArrayList();
                foreach (DataRow rw in dtBunsho.Rows)
                {
                    // Deleted rows are skipped, since reading ItemArray on a deleted DataRow
                    // throws.
                    if (rw.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    object[] obj = rw.ItemArray;
                    string strItem = "";
                    // Values are joined without quoting, and no header line is written, matching
                    // MenuCsvLoad, which treats every line as data. A DBNull value becomes an
                    // empty field.
                    strItem = string.Join(",", obj);

                    list.Add(strItem);
                }
                ClsSystem.PutStringData(saveFileDialog1.FileName, list);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// In this layout the two classification import items and the print menu start hidden until
        /// MenuBunrui and SubDisp reveal them. All three print items are wired to
        /// MenuFilePrint_Click.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMaster));
            this.CmdEND = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.MenuEND = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDB = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDbHasn = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDbJusn = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDbMyyb = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDbMyyt = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuBunrui = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuBunruiCsvLoad = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuHaifusaki = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuHozonnen = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuUpDate = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCsv = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCsvLoad = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCsvSave = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuKiriCsvLoad = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuFilePrint = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSeLabel = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuKijyunhyo = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuLabel = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.dataGridViewEx1 = new PrjDoc.Ctl.DataGridViewEx();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEx1)).BeginInit();
            this.SuspendLayout();
            // 
            // CmdEND
            // 
            this.CmdEND.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.CmdEND.Location = new System.Drawing.Point(471, 365);
            this.CmdEND.Name = "CmdEND";
            this.CmdEND.Size = new System.Drawing.Size(75, 31);
            this.CmdEND.TabIndex = 1;
            this.CmdEND.Text = "終了";
            this.CmdEND.UseVisualStyleBackColor = true;
            this.CmdEND.Click += new System.EventHandler(this.CmdEND_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuEND,
            this.MenuDB,
            this.MenuUpDate,
            this.MenuCsv,
            this.MenuFilePrint});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(763, 28);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // MenuEND
            // 
            this.MenuEND.Name = "MenuEND";
            this.MenuEND.Size = new System.Drawing.Size(53, 24);
            this.MenuEND.Text = "終了";
            this.MenuEND.Click += new System.EventHandler(this.MenuEND_Click);
            // 
            // MenuDB
            // 
            this.MenuDB.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuDbHasn,
            this.MenuDbJusn,
            this.MenuDbMyyb,
            this.MenuDbMyyt,
            this.MenuBunrui,
            this.MenuBunruiCsvLoad,
            this.MenuHaifusaki,
            this.MenuHozonnen});
            this.MenuDB.Name = "MenuDB";
            this.MenuDB.Size = new System.Drawing.Size(101, 24);
            this.MenuDB.Text = "マスター一覧";
            // 
            // MenuDbHasn
            // 
            this.MenuDbHasn.Name = "MenuDbHasn";
            this.MenuDbHasn.Size = new System.Drawing.Size(231, 24);
            this.MenuDbHasn.Text = "発信人";
            this.MenuDbHasn.Click += new System.EventHandler(this.MenuDbHasn_Click);
            // 
            // MenuDbJusn
            // 
            this.MenuDbJusn.Name = "MenuDbJusn";
            this.MenuDbJusn.Size = new System.Drawing.Size(231, 24);
            this.MenuDbJusn.Text = "受信人";
            this.MenuDbJusn.Click += new System.EventHandler(this.MenuDbJusn_Click);
            // 
            // MenuDbMyyb
            // 
            this.MenuDbMyyb.Name = "MenuDbMyyb";
            this.MenuDbMyyb.Size = new System.Drawing.Size(231, 24);
            this.MenuDbMyyb.Text = "用務場所";
            this.MenuDbMyyb.Click += new System.EventHandler(this.MenuDbMyyb_Click);
            // 
            // MenuDbMyyt
            // 
            this.MenuDbMyyt.Name = "MenuDbMyyt";
            this.MenuDbMyyt.Size = new System.Drawing.Size(231, 24);
            this.MenuDbMyyt.Text = "用務地";
            this.MenuDbMyyt.Click += new System.EventHandler(this.MenuDbMyyt_Click);
            // 
            // MenuBunrui
            // 
            this.MenuBunrui.Name = "MenuBunrui";
            this.MenuBunrui.Size = new System.Drawing.Size(231, 24);
            this.MenuBunrui.Text = "分類";
            this.MenuBunrui.Click += new System.EventHandler(this.MenuBunrui_Click);
            // 
            // MenuBunruiCsvLoad
            // 
            this.MenuBunruiCsvLoad.Name = "MenuBunruiCsvLoad";
            this.MenuBunruiCsvLoad.Size = new System.Drawing.Size(231, 24);
            this.MenuBunruiCsvLoad.Text = "分類CSVﾃﾞｰﾀ取り込み";
            this.MenuBunruiCsvLoad.Visible = false;
            this.MenuBunruiCsvLoad.Click += new System.EventHandler(this.MenuBunruiCsvLoad_Click);
            // 
            // MenuHaifusaki
            // 
            this.MenuHaifusaki.Name = "MenuHaifusaki";
            this.MenuHaifusaki.Size = new System.Drawing.Size(231, 24);
            this.MenuHaifusaki.Text = "配布先";
            this.MenuHaifusaki.Click += new System.EventHandler(this.MenuHaifusaki_Click);
            // 
            // MenuHozonnen
            // 
            this.MenuHozonnen.Name = "MenuHozonnen";
            this.MenuHozonnen.Size = new System.Drawing.Size(231, 24);
            this.MenuHozonnen.Text = "保存年";
            this.MenuHozonnen.Click += new System.EventHandler(this.MenuHozonnen_Click);
            // 
            // MenuUpDate
            // 
            this.MenuUpDate.Name = "MenuUpDate";
            this.MenuUpDate.Size = new System.Drawing.Size(90, 24);
            this.MenuUpDate.Text = "データ更新";
            this.MenuUpDate.Click += new System.EventHandler(this.MenuUpDate_Click);
            // 
            // MenuCsv
            // 
            this.MenuCsv.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuCsvLoad,
            this.MenuCsvSave,
            this.MenuKiriCsvLoad});
            this.MenuCsv.Name = "MenuCsv";
            this.MenuCsv.Size = new System.Drawing.Size(91, 24);
            this.MenuCsv.Text = "CSVデータ";
            // 
            // MenuCsvLoad
            // 
            this.MenuCsvLoad.Name = "MenuCsvLoad";
            this.MenuCsvLoad.Size = new System.Drawing.Size(263, 24);
            this.MenuCsvLoad.Text = "CSVデータ入力";
            this.MenuCsvLoad.Click += new System.EventHandler(this.MenuCsvLoad_Click);
            // 
            // MenuCsvSave
            // 
            this.MenuCsvSave.Name = "MenuCsvSave";
            this.MenuCsvSave.Size = new System.Drawing.Size(263, 24);
            this.MenuCsvSave.Text = "CSVデータ出力";
            this.MenuCsvSave.Click += new System.EventHandler(this.MenuCsvSave_Click);
            // 
            // MenuKiriCsvLoad
            // 
            this.MenuKiriCsvLoad.Name = "MenuKiriCsvLoad";
            this.MenuKiriCsvLoad.Size = new System.Drawing.Size(263, 24);
            this.MenuKiriCsvLoad.Text = "桐　分類データCSV取り込み";
            this.MenuKiriCsvLoad.Visible = false;
            this.MenuKiriCsvLoad.Click += new System.EventHandler(this.MenuKiriCsvLoad_Click);
            // 
            // MenuFilePrint
            // 
            this.MenuFilePrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuSeLabel,
            this.MenuKijyunhyo,
            this.MenuLabel});
            this.MenuFilePrint.Name = "MenuFilePrint";
            this.MenuFilePrint.Size = new System.Drawing.Size(53, 24);
            this.MenuFilePrint.Text = "印刷";
            this.MenuFilePrint.Visible = false;
            // 
            // MenuSeLabel
            // 
            this.MenuSeLabel.Name = "MenuSeLabel";
            this.MenuSeLabel.Size = new System.Drawing.Size(152, 24);
            this.MenuSeLabel.Text = "背ラベル";
            this.MenuSeLabel.Click += new System.EventHandler(this.MenuFilePrint_Click);
            // 
            // MenuKijyunhyo
            // 
            this.MenuKijyunhyo.Name = "MenuKijyunhyo";
            this.MenuKijyunhyo.Size = new System.Drawing.Size(152, 24);
            this.MenuKijyunhyo.Text = "基準表";
            this.MenuKijyunhyo.Click += new System.EventHandler(this.MenuFilePrint_Click);
            // 
            // MenuLabel
            // 
            this.MenuLabel.Name = "MenuLabel";
            this.MenuLabel.Size = new System.Drawing.Size(152, 24);
            this.MenuLabel.Text = "表紙";
            this.MenuLabel.Click += new System.EventHandler(this.MenuFilePrint_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // dataGridViewEx1
            // 
            this.dataGridViewEx1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewEx1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewEx1.Location = new System.Drawing.Point(0, 28);
            this.dataGridViewEx1.Name = "dataGridViewEx1";
            this.dataGridViewEx1.RowTemplate.Height = 21;
            this.dataGridViewEx1.Size = new System.Drawing.Size(763, 331);
            this.dataGridViewEx1.TabIndex = 3;
            // 
            // FormMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(763, 408);
            this.Controls.Add(this.dataGridViewEx1);
            this.Controls.Add(this.CmdEND);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FormMaster";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormMaster";
            this.Load += new System.EventHandler(this.FormMaster_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEx1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
