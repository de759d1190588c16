/*
 * A modal dialog that lets the user pick a CSV file, reads it as Shift_JIS, checks its first line
 * against the expected headings and turns every later record into a row of a copy of the given
 * schema table. The browse button only fills the file-name box. The read button does the whole
 * check and conversion. Only when every record converts is the table kept and the dialog closed.
 * Any error shows a message, keeps nothing and leaves the dialog open, so the caller sees null
 * from GetTable unless a read fully succeeded.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

using Microsoft.VisualBasic.FileIO;

namespace PrjStaff2.Csv
{
    /// <summary>
    /// CSVファイル取込ダイアログ
    /// Shift_JISのCSVファイルを読み込み、指定したスキーマの形のテーブルを返す
    /// （PrjStaff2の職員台帳とPrjDocの文書の両方から使う）
    /// </summary>
    public partial class csv_read : Form
    {
        /// <summary>
        /// 取込先テーブルのスキーマ
        /// </summary>
        private readonly DataTable schema;
        /// <summary>
        /// CSVファイルの見出し（1行目）
        /// </summary>
        private readonly string[] headerNames;
        /// <summary>
        /// 読み込んだテーブル（キャンセルのときはnull）
        /// </summary>
        private DataTable dataTable = null;

        /// <summary>
        /// schema supplies the column order and types, and headerNames is the first line expected.
        /// Both are matched by position, so heading i must belong to schema column i.
        /// </summary>
        public csv_read(DataTable schema, string[] headerNames)
        {
            InitializeComponent();

            this.schema = schema;
            this.headerNames = headerNames;
        }

        /// <summary>
        /// 読み込んだテーブルを返す（キャンセルのときはnull）
        /// </summary>
        public DataTable GetTable()
        {
            // Set only by a successful read and reset to null by Cancel, so closing the window any
            // other way also leaves null.
            return dataTable;
        }

        /// <summary>
        /// 参照ボタン
        /// </summary>
        private void Cmd_Select_Click(object sender, EventArgs e)
        {
            // RestoreDirectory puts the working directory back after the dialog, and the search
            // always starts on the desktop.
            using (OpenFileDialog ofd = new OpenFileDialog
            {
                Filter = "CSVファイル(*.csv)|*.csv",
                Title = "取り込むファイルを選択してください。",
                InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory),
                RestoreDirectory = true
            })
            {
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    tbFileName.Text = ofd.FileName;
                }
            }
        }

        /// <summary>
        /// 取込ボタン
        /// </summary>
        private void Cmd_Read_Click(object sender, EventArgs e)
        {
            if (!File.Exists(tbFileName.Text))
            {
                MessageBox.Show("ファイルが見つかりません。", "情報", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // A null result means Read_Csv has already shown the reason, so the dialog just stays
            // open for another try.
            DataTable dt = Read_Csv(tbFileName.Text);
            if (dt != null)
            {
                dataTable = dt;
                Close();
            }
        }

        /// <summary>
        /// キャンセルボタン
        /// </summary>
        private void Cmd_Cancel_Click(object sender, EventArgs e)
        {
            dataTable = null;
            Close();
        }

        /// <summary>
        /// CSVファイルを読み込む（エラーのときはメッセージを出してnull）
        /// </summary>
        private DataTable Read_Csv(string fileName)
        {
            // Clone copies the columns but no rows, so the result starts empty with the schema's
            // shape.
            DataTable dt = schema.Clone();
            // The whole file is read first so its line count can size the progress bar, then
            // rejoined with "\n" for the parser.
            string[] lines = File.ReadAllLines(fileName, Encoding.GetEncoding("shift_jis"));

            prbar.Minimum = 0;
            // Math.Max keeps Maximum at least 1 for an empty file, so it never falls below
            // Minimum.
            prbar.Maximum = Math.Max(lines.Length, 1);
            prbar.Value = 0;

            using (TextFieldParser parser = new TextFieldParser(new StringReader(string.Join("\n", lines))))
            {
                parser.TextFieldType = FieldType.Delimited;
                parser.SetDelimiters(",");
                // Quoted fields may hold commas. Spaces are kept here because Convert_Value trims
                // for every type except string.
                parser.HasFieldsEnclosedInQuotes = true;
                parser.TrimWhiteSpace = false;

                // 見出しのチェック
                string[] header = parser.EndOfData ? new string[0] : parser.ReadFields();
                // Length is compared first so Header_Chk can index headerNames safely. An empty
                // file gives a zero-length header and fails. A file heading such as " ID" still
                // passes, because only the file side is trimmed.
                if (header.Length != headerNames.Length || !Header_Chk(header))
                {
                    MessageBox.Show("CSVファイルの項目名が正しくありません。\n\n" + string.Join(",", headerNames), "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }

                // Extra headings beyond the schema's columns are checked but not stored, and
                // schema columns beyond the headings keep the new row's default.
                int count = Math.Min(headerNames.Length, dt.Columns.Count);
                while (!parser.EndOfData)
                {
                    // Taken before ReadFields, so it is the 1-based line where the record starts
                    // and the number shown in error messages.
                    long lineNo = parser.LineNumber;
                    string[] fields = parser.ReadFields();
                    prbar.Value = Math.Min(prbar.Maximum, (int)lineNo);

                    // 空行は読み飛ばす
                    if (fields.Length == 1 && string.IsNullOrWhiteSpace(fields[0]))
                    {
                        // A record of one blank field is dropped before the count check, so a line
                        // of spaces is not reported as a short row.
                        continue;
                    }

                    // The first bad record ends the import, and no partial table is returned.
                    if (fields.Length != headerNames.Length)
                    {
                        MessageBox.Show(lineNo + "行目の項目数が正しくありません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return null;
                    }

                    DataRow row = dt.NewRow();
                    for (int i = 0; i < count; i++)
                    {
                        if (!Convert_Value(fields[i], dt.Columns[i].DataType, out object value))
                        {
                            MessageBox.Show(lineNo + "行目の「" + headerNames[i] + "」の値が正しくありません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return null;
                        }
                        row[i] = value;
                    }
                    dt.Rows.Add(row);
                }
            }

            // The last record's line can be below Maximum, so the bar is filled explicitly on
            // success.
            prbar.Value = prbar.Maximum;
            return dt;
        }

        /// <summary>
        /// 見出しが指定した項目名と一致するか
        /// </summary>
        private bool Header_Chk(string[] header)
        {
            // The lengths must already be equal. The comparison is exact and case-sensitive after
            // trimming the file's heading.
            for (int i = 0; i < header.Length; i++)
            {
                if (header[i].Trim() != headerNames[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// CSVの値を列の型に変換する（空はDBNull）
        /// </summary>
        private static bool Convert_Value(string text, Type type, out object value)
        {
            // Blank or whitespace-only text becomes DBNull and counts as valid for every column
            // type.
            value = DBNull.Value;
            if (string.IsNullOrWhiteSpace(text))
            {
                return true;
            }

            try
            {
                // Bool columns also accept "1" and "0", so " 1 " becomes true. Other text such as
                // "True" goes to ChangeType.
                if (type == typeof(bool) && (text.Trim() == "1" || text.Trim() == "0"))
                {
                    value = text.Trim() == "1";
                }
                else
                {
                    // Non-string values are trimmed and parsed with the current culture, so " 12 "
                    // in an int column gives 12.
                    value = Convert.ChangeType(type == typeof(string) ? text : text.Trim(), type, CultureInfo.CurrentCulture);
                }
                return true;
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
            {
                return false;
            }
        }
    }
}
