/*
 * Exports the caller's document rows to a CSV on the desktop and imports validated rows from a CSV
 * into a table the caller collects afterwards. The constructor keeps a full copy of the caller's
 * table for export and an empty schema clone for import. The Load handler must fill the heading
 * dictionary before any import check can report a bad date. On export, Make_Table converts dates
 * to Japanese-era text and fixes the column order for ClsCsvOutput. On import, the csv_read dialog
 * supplies rows, CsvInportChk validates them and turns era dates into Gregorian text, and the
 * accepted rows are copied into the clone, which Get_Table returns after the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PrjDoc.Search
{
    /// <summary>
    /// フォームクラス
    /// </summary>
    public class FormListInputCSV : Form
    {
        private System.ComponentModel.IContainer components;
        private Label lblTitle;
        private Label label7;
        private Button Cmd_Back;
        private Button Cmd_csv_out;
        private Button Cmd_CSV_Input;
        private Label label2;
        private Label label5;
        private Label label1;
        private Label label3;

        private DataTable _dataTable = new DataTable();
        private DataTable _dataTable_CSVOUT = new DataTable();
        /// <summary>
        /// Maps each of the nine date column names to the Japanese heading used in import error
        /// messages. It is empty until the Load handler runs SetMidashi.
        /// </summary>
        private Dictionary<string, string> _dic = new Dictionary<string, string>();

        /// <summary>
        /// new
        /// </summary>
        public FormListInputCSV(DataTable dataTable)
        {
            InitializeComponent();

            // Clone copies only the schema, so _dataTable starts empty and receives only imported
            // rows. Copy keeps the caller's rows for export.
            _dataTable = dataTable.Clone();
            _dataTable_CSVOUT = dataTable.Copy();

        }

        #region イベント

        /// <summary>
        /// Load時
        /// </summary>
        private void FormListInputCSV_Load(object sender, EventArgs e)
        {
            // Must run before any import, since ConvMidashi reads _dic.
            SetMidashi();
        }

        /// <summary>
        /// 全体のキーイベント
        /// </summary>
        private void FormListInputCSV_KeyPress(object sender, KeyPressEventArgs e)
        {
        }


        /// <summary>
        /// csv出力
        /// </summary>
        private void Cmd_csv_out_Click(object sender, EventArgs e)
        {
            // The desktop folder is the fixed output location, and any existing 文書.csv there is
            // passed to the writer again on each click.
            string tempPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            // Monoではデスクトップのフォルダが無いことがあるため、作っておく
            System.IO.Directory.CreateDirectory(tempPath);

            Csv.ClsCsvOutput clsCsvOutput = new Csv.ClsCsvOutput();

            // The exported table is rebuilt from _dataTable_CSVOUT on every click, so export
            // always shows the rows given to the constructor and never the rows imported in this
            // form.
            bool? result = clsCsvOutput.ConvertDataTableToCsv(Make_Table(), tempPath + @"\文書.csv", true, Csv.ClsKoumoku.GetKoumoku("DbunshoD"));

            // A null result returns without a message.
            if (result == null)
                return;

            if (result == true)
                MessageBox.Show("文書CSVをデスクトップに「文書.csv」という名前で出力しました。", "情報", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else if (result == false)
                MessageBox.Show("文書CSV出力に失敗しました。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// CSV出力のテーブルを作成します
        /// </summary>
        private DataTable Make_Table()
        {
            // Columns.Add(name) creates string-typed columns, so every exported cell is held as
            // text whatever its type in the source table.
            DataTable dataTable = new DataTable();

            // The array order is the CSV column order. Each name must exist in the caller's table,
            // or row[colName] throws.
            var aryColumnName = new string[] { "gengo", "nendo", "rsbango", "rsyymmdd", "sjyymmdd", "bango", "hsyymmdd", "hsn", "jsn", "title", "daicd", "chucd", "shocd", "hozon", "ansyymmdd"
                                                ,"kaigiyymmdd1", "kaigiKigo1", "kaigiyymmdd2", "kaigiKigo2", "kaigiyymmdd3", "kaigiKigo3", "kaigiyymmdd4", "basho", "basho1", "deai", "deai1", "haifusaki", "etc", "haifuyymmdd", "hassoho", "ukagai", "SEQ" };

            foreach (string colName in aryColumnName)
            {
                dataTable.Columns.Add(colName);
            }

            foreach (DataRow row in _dataTable_CSVOUT.Rows)
            {
                DataRow makeRow = dataTable.NewRow();

                foreach (var colName in aryColumnName)
                {
                    switch (colName)
                    {
                        case "rsyymmdd":
                        case "sjyymmdd":
                        case "hsyymmdd":
                        case "ansyymmdd":
                        case "kaigiyymmdd1":
                        case "kaigiyymmdd2":
                        case "kaigiyymmdd3":
                        case "kaigiyymmdd4":
                        case "haifuyymmdd":

                            // Field<DateTime> requires these columns to hold DateTime values.
                            if (row[colName] != DBNull.Value)
                                makeRow[colName] = ClsCommon.SeirekiToWareki(row.Field<DateTime>(colName)).Replace("元", "01");
                            else
                                makeRow[colName] = DBNull.Value;

                            break;

                        default:

                            // Non-date cells are copied as they are, and DBNull stays DBNull.
                            makeRow[colName] = row[colName];

                            break;
                    }
                }

                dataTable.Rows.Add(makeRow);
            }

            return dataTable;
        }

        /// <summary>
        /// Csv入力イベント
        /// </summary>
        private void Cmd_CSV_Input_Click(object sender, EventArgs e)
        {
            // Choosing No returns at once and leaves this form open, with no dialog shown.
            if (MessageBox.Show("元号、年度、文書番号、題名が必須項目です。\n\n また、csv取込み後は一覧が全件表示になります。\n\n csvファイルを取込みますか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                return;

            DataTable dataTable_Body = new DataTable();
            DataTable dataTable_Koumoku = new DataTable();

            ClsSearch clsSearch = new ClsSearch();

            var ds = clsSearch.DBSelectTop1("", "");

            DataTable dtB = new DataTable();

            var koumoku = PrjDoc.Csv.ClsKoumoku.GetKoumoku("DbunshoD");

            // The reader dialog gets a fresh DBSelectTop1 result and the same DbunshoD column
            // definitions that export uses.
            PrjStaff2.Csv.csv_read frmCsvRead = new PrjStaff2.Csv.csv_read(clsSearch.DBSelectTop1("", ""), koumoku);

            // The form is hidden while the modal import dialog is shown.
            this.Hide();

            // ShowDialog blocks until the reader dialog closes, so GetTable below reads its final
            // result.
            frmCsvRead.ShowDialog();

            // The table is taken before Dispose, since the dialog is not touched after that.
            dtB = frmCsvRead.GetTable();

            frmCsvRead.Dispose();

            // Windows ends a modal dialog that is hidden; Mono keeps it open, so it is closed here.
            if (dtB == null || dtB.Rows.Count == 0)
            {
                Close();
                return;
            }

            // CsvInportChk returns an anonymous object read through dynamic, so renaming result,
            // data or logPath there only fails at run time.
            dynamic result = CsvInportChk(dtB);

            // One bad cell anywhere rejects the whole file and no row is added. logPath holds the
            // path from the last WriteLog call.
            if (result.result == false)
            {
                // The error log is shown and the form closes, so the user must start the import
                // again from the caller after fixing the file.
                ClsTraceLog.LogDisplay(result.logPath);
                Close();
                return;
            }

            // The dynamic value is converted to DataTable at run time. It holds the checked copy
            // with date cells already rewritten.
            DataTable dtNew = result.data;

            foreach (DataRow R in dtNew.Rows)
            {
                // NewRow uses the caller's schema, so a caller column missing from the CSV keeps
                // its default value in the new row.
                DataRow addRow = _dataTable.NewRow();

                foreach (DataColumn col in dtNew.Columns)
                {
                    // The SEQ column is skipped. Every other CSV column must exist in the caller's
                    // schema, or the assignment throws.
                    if (col.ColumnName != "SEQ")
                        addRow[col.ColumnName] = R[col.ColumnName];
                }

                // Imported rows are appended to the clone, which started empty, so it holds only
                // rows from this import.
                _dataTable.Rows.Add(addRow);
            }

            // On success the form closes, and the caller is expected to read the rows through
            // Get_Table.
            Close();
        }

        /// <summary>
        /// テーブルを返します
        /// </summary>
        public DataTable Get_Table()
        {
            // Holds only the rows added by a successful import; it is empty if no import
            // succeeded.
            return _dataTable;

        }

        /// <summary>
        /// 戻るボタンクリックイベント
        /// </summary>
        private void Cmd_Back_Click(object sender, EventArgs e)
        {
            // Closing here leaves _dataTable unchanged.
            Close();
        }

        /// <summary>
        /// CSV取込みの入力チェック
        /// </summary>
        private object CsvInportChk(DataTable dt)
        {
            // Starts true and is only ever set to false, so one failed cell decides the whole
            // result.
            bool result = true;

            // Checks and conversions run on a copy, so the table returned by the reader dialog is
            // left unchanged.
            DataTable dataTable = dt.Copy();

            // Stays empty when every cell passes.
            string logPath = string.Empty;

            foreach (DataRow row in dataTable.Rows)
            {
                // The break inside each check leaves the switch, not the loop. Every row and
                // column is still checked, so all errors are logged, at most one per cell.
                foreach (DataColumn col in dataTable.Columns)
                {
                    switch (col.ColumnName)
                    {
                        case "gengo":

                            // DBNull.ToString() returns an empty string, so a missing cell is
                            // reported by this check as well.
                            if (row[col].ToString() == "")
                            {
                                // Row numbers are 1-based data rows, e.g. the first DataRow is
                                // reported as 1行目.
                                logPath = ClsTraceLog.WriteLog((dataTable.Rows.IndexOf(row) + 1) + "行目の元号が入っていません", null, "", "ErrorLog");
                                result = false;
                                break;
                            }

                            // A null or empty short-name result is treated as an unknown era.
                            if (string.IsNullOrEmpty(ClsCommon.GetShortNameToGengo(row[col].ToString())))
                            {
                                logPath = ClsTraceLog.WriteLog((dataTable.Rows.IndexOf(row) + 1) + "行目の元号が正しくありません", null, "", "ErrorLog");
                                result = false;
                                break;
                            }

                            break;

                        case "nendo":
                            if (row[col].ToString() == "")
                            {
                                logPath = ClsTraceLog.WriteLog((dataTable.Rows.IndexOf(row) + 1) + "行目の年度が入っていません", null, "", "ErrorLog");
                                result = false;
                                break;

                            }

                            // For example, "5" passes and "R5" or "5.0" fails this check.
                            int tempInt;

                            // The parsed value is discarded and the original text is kept.
                            // int.TryParse also accepts surrounding spaces and a sign, e.g. " -3".
                            if (!int.TryParse(row[col].ToString(), out tempInt))
                            {
                                logPath = ClsTraceLog.WriteLog((dataTable.Rows.IndexOf(row) + 1) + "行目の年度が正しくありません", null, "", "ErrorLog");
                                result = false;
                                break;
                            }

                            break;

                        case "bango":

                            if (row[col].ToString() == "")
                            {
                                logPath = ClsTraceLog.WriteLog((dataTable.Rows.IndexOf(row) + 1) + "行目の文書番号が入っていません", null, "", "ErrorLog");
                                result = false;
                                break;

                            }

                            int tempInt2;

                            // The same rules as 年度 apply: for example, "12" passes and "12a" or ""
                            // fails.
                            if (!int.TryParse(row[col].ToString(), out tempInt2))
                            {
                                logPath = ClsTraceLog.WriteLog((dataTable.Rows.IndexOf(row) + 1) + "行目の文書番号が正しくありません", null, "", "ErrorLog");
                                result = false;
                                break;
                            }

                            break;

                        case "rsyymmdd":
                        case "sjyymmdd":
                        case "hsyymmdd":
                        case "ansyymmdd":
                        case "kaigiyymmdd1":
                        case "kaigiyymmdd2":
                        case "kaigiyymmdd3":
                        case "kaigiyymmdd4":
                        case "haifuyymmdd":

                            // Only DBNull skips conversion; an empty string is passed to
                            // WarekiToSeireki and must convert or be reported.
                            if (row[col] != DBNull.Value)
                            {
                                // The converted value is checked against DateTime.MinValue on the
                                // next line to detect a failed conversion.
                                DateTime R = ClsCommon.WarekiToSeireki(row[col].ToString());

                                // DateTime.MinValue is taken as the conversion failure value.
                                if (R == DateTime.MinValue)
                                {
                                    // The 1-based row number is computed the same way as in the
                                    // other messages.
                                    string tempLin = (dataTable.Rows.IndexOf(row) + 1).ToString();
                                    // Throws KeyNotFoundException unless SetMidashi has filled
                                    // _dic for this column; all nine date columns have entries.
                                    string tempName = ConvMidashi(col.ColumnName);
                                    logPath = ClsTraceLog.WriteLog(tempLin + "行目の" + tempName + "が正しくありません", null, "", "ErrorLog");
                                    result = false;
                                    break;
                                }
                                else
                                {
                                    // The copy's cell is overwritten with a Gregorian string. In
                                    // the format, "/" is the current culture's date separator.
                                    row[col] = R.ToString("yyyy/MM/dd");
                                }
                            }
                            else
                            {
                                row[col] = DBNull.Value;
                            }

                            break;

                        default:

                            row[col] = row[col];

                            break;
                    }
                }
            }

            var data = new
            {
                result = result,
                data = dataTable,
                logPath = logPath
            };

            // data is returned even when result is false, but the caller discards it in that case.
            return data;

        }

        /// <summary>
        /// 見出しの変更
        /// </summary>
        private string ConvMidashi(string colName)
        {
            return _dic[colName];
        }

        /// <summary>
        /// 見出しのセット
        /// </summary>
        private void SetMidashi()
        {
            // Indexer assignment overwrites existing keys instead of throwing, so running
            // SetMidashi a second time leaves the same nine entries.
            _dic["rsyymmdd"] = "来書日付";
            _dic["sjyymmdd"] = "収受日付";
            _dic["hsyymmdd"] = "発送日付";
            _dic["ansyymmdd"] = "回答期限";
            _dic["kaigiyymmdd1"] = "出張月日1";
            _dic["kaigiyymmdd2"] = "出張月日2";
            _dic["kaigiyymmdd3"] = "出張月日3";
            _dic["kaigiyymmdd4"] = "出張月日4";
            _dic["haifuyymmdd"] = "配布日付";
        }

        #endregion

        /// <summary>
        /// Disposes any designer-held components before the base Form releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each CornflowerBlue label has the same size as its button and sits 4 pixels to the right
        /// and 4 pixels higher. Because the label is added to Controls after the button, it lies
        /// behind the button, and label7 sits behind lblTitle in the same way. KeyPreview is on, so
        /// form-level KeyPress sees every key first, but its handler does nothing.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormListInputCSV));
            this.lblTitle = new Label();
            this.label7 = new Label();
            this.Cmd_Back = new Button();
            this.Cmd_csv_out = new Button();
            this.Cmd_CSV_Input = new Button();
            this.label2 = new Label();
            this.label5 = new Label();
            this.label1 = new Label();
            this.label3 = new Label();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = AnchorStyles.Top;
            this.lblTitle.BackColor = Color.LightSkyBlue;
            this.lblTitle.Font = new Font("ＭＳ ゴシック", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.Location = new Point(10, 18);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(260, 31);
            this.lblTitle.TabIndex = 16;
            this.lblTitle.Text = "文書CSV入出力";
            this.lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.Anchor = AnchorStyles.Top;
            this.label7.BackColor = Color.Azure;
            this.label7.Font = new Font("ＭＳ ゴシック", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label7.Location = new Point(14, 14);
            this.label7.Name = "label7";
            this.label7.Size = new Size(261, 31);
            this.label7.TabIndex = 17;
            this.label7.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Cmd_Back
            // 
            this.Cmd_Back.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Back.Location = new Point(36, 232);
            this.Cmd_Back.Name = "Cmd_Back";
            this.Cmd_Back.Size = new Size(209, 40);
            this.Cmd_Back.TabIndex = 13;
            this.Cmd_Back.Text = "\u3000３：\u3000戻\u3000\u3000る";
            this.Cmd_Back.TextAlign = ContentAlignment.MiddleLeft;
            this.Cmd_Back.UseVisualStyleBackColor = true;
            this.Cmd_Back.Click += new EventHandler(this.Cmd_Back_Click);
            // 
            // Cmd_csv_out
            // 
            this.Cmd_csv_out.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_csv_out.Location = new Point(36, 100);
            this.Cmd_csv_out.Name = "Cmd_csv_out";
            this.Cmd_csv_out.Size = new Size(209, 40);
            this.Cmd_csv_out.TabIndex = 9;
            this.Cmd_csv_out.Text = "\u3000１：\u3000CSVファイル出力";
            this.Cmd_csv_out.TextAlign = ContentAlignment.MiddleLeft;
            this.Cmd_csv_out.UseVisualStyleBackColor = true;
            this.Cmd_csv_out.Click += new EventHandler(this.Cmd_csv_out_Click);
            // 
            // Cmd_CSV_Input
            // 
            this.Cmd_CSV_Input.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_CSV_Input.Location = new Point(36, 166);
            this.Cmd_CSV_Input.Name = "Cmd_CSV_Input";
            this.Cmd_CSV_Input.Size = new Size(209, 40);
            this.Cmd_CSV_Input.TabIndex = 11;
            this.Cmd_CSV_Input.Text = "\u3000２：\u3000CSVファイル入力";
            this.Cmd_CSV_Input.TextAlign = ContentAlignment.MiddleLeft;
            this.Cmd_CSV_Input.UseVisualStyleBackColor = true;
            this.Cmd_CSV_Input.Click += new EventHandler(this.Cmd_CSV_Input_Click);
            // 
            // label2
            // 
            this.label2.BackColor = Color.CornflowerBlue;
            this.label2.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(40, 228);
            this.label2.Name = "label2";
            this.label2.Size = new Size(209, 40);
            this.label2.TabIndex = 14;
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.BackColor = Color.CornflowerBlue;
            this.label5.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label5.ForeColor = Color.White;
            this.label5.Location = new Point(40, 96);
            this.label5.Name = "label5";
            this.label5.Size = new Size(209, 40);
            this.label5.TabIndex = 10;
            this.label5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.BackColor = Color.CornflowerBlue;
            this.label1.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(40, 162);
            this.label1.Name = "label1";
            this.label1.Size = new Size(209, 40);
            this.label1.TabIndex = 12;
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BorderStyle = BorderStyle.Fixed3D;
            this.label3.Location = new Point(10, 70);
            this.label3.Name = "label3";
            this.label3.Size = new Size(260, 219);
            this.label3.TabIndex = 15;
            // 
            // FormListInputCSV
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(284, 303);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.Cmd_Back);
            this.Controls.Add(this.Cmd_csv_out);
            this.Controls.Add(this.Cmd_CSV_Input);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormListInputCSV";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "CSV入出力";
            this.Load += new EventHandler(this.FormListInputCSV_Load);
            this.KeyPress += new KeyPressEventHandler(this.FormListInputCSV_KeyPress);
            this.ResumeLayout(false);

        }
    }

    public partial class FormListInput : Form
    {
    }
}
