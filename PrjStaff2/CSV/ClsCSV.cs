/*
 * Exports the rows of a DataTable to a Shift_JIS CSV file that the user picks in a save dialog.
 * The header line comes from the Japanese field names ClsDB supplies for the given DBName, and
 * each row keeps only the columns that also appear in the schema table ClsDB returns, in the
 * DataTable's column order. Every value passes through EncloseDoubleQuotesIfNeed, which quotes and
 * escapes it only when NeedEncloseDoubleQuotes finds a character or position that calls for it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.IO;
using PrjStaff2.DB;

namespace PrjStaff2.CSV
{
    internal static class ClsCSV
    {
        /// <summary>
        /// CSVファイル保存
        /// </summary>
        public static void Csv_FileSave(DBName dBName, DataTable dataTable)
        {
            // A table with any row error stops the export before the dialog is shown or any file
            // is touched.
            if (dataTable.HasErrors)
            {
                MessageBox.Show("エラーを修正してください。", "情報", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            SaveFileDialog sfd = new SaveFileDialog
            {
                FileName = dBName.ToString() + ".csv",
                InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory),
                Filter = "CSVファイル(*.csv)|*.csv",
                Title = "保存先のファイルを選択してください。",
                RestoreDirectory = true,
                OverwritePrompt = true,
                CheckPathExists = true
            };

            // All lines are built in memory before the dialog is shown, so cancelling it discards
            // them and writes nothing.
            List<string> lstCsv = new List<string>();
            lstCsv.Add(string.Join(",", ClsDB.Field_JpName(dBName)));
            // Used only for its column set, as a filter on which DataTable columns reach the file.
            // The header comes from Field_JpName independently, so header and data columns line up
            // only when both follow the same order.
            DataTable dt_Schema = ClsDB.SelectDB_Schema(dBName, false);
            foreach (DataRow dr in dataTable.Rows)
            {
                // Reading values of a deleted row throws, and such rows are pending removal, so
                // they are left out.
                if (dr.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                List<string> lst_record = new List<string>();
                foreach (DataColumn dc in dataTable.Columns)
                {
                    if (dt_Schema.Columns.Contains(dc.ColumnName))
                    {
                        lst_record.Add(EncloseDoubleQuotesIfNeed(dr[dc].ToString()));
                    }
                }
                lstCsv.Add(string.Join(",", lst_record));
            }

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // Overwrite confirmation is left to the dialog's OverwritePrompt. WriteAllLines
                // then replaces any existing file and ends every line, including the last, with a
                // newline.
                File.WriteAllLines(sfd.FileName, lstCsv, Encoding.GetEncoding("shift_jis"));
            }
        }

        /// <summary>
        /// 必要に応じてフィールドの値を「"」で囲う
        /// </summary>
        /// <param name="field">評価するフィールドの値</param>
        /// <returns>エスケープしたフィールドの値</returns>
        private static string EncloseDoubleQuotesIfNeed(string field)
        {
            if (NeedEncloseDoubleQuotes(field))
            {
                return EncloseDoubleQuotes(field);
            }
            return field;
        }

        /// <summary>
        /// フィールドの値を「"」で囲う
        /// </summary>
        /// <remarks>
        /// ・「,」が含まれていたら、全体を「"」で囲う
        /// ・「"」が含まれていたら、「"」を「""」にする。
        ///   そして、全体を「"」で囲う
        /// ・改行がふくまれていたら、全体を「"」で囲う
        /// ・カンマ/改行/ダブルクォーテーション以外の特殊文字(Tab記号、空白記号など)が
        ///   含まれていたら、全体を「"」で囲う
        /// </remarks>
        /// <param name="field">エスケープ対象の値</param>
        /// <returns>エスケープした値</returns>
        private static string EncloseDoubleQuotes(string field)
        {
            // 囲い文字のダブルクォーテーションが含まれていたら、
            // ダブルクォーテーション２個で置換する
            if (field.IndexOf((char)'"') > -1)
            {
                // Doubling each quote lets a reader tell an embedded quote from the closing one;
                // the value a"b is written as "a""b" after wrapping.
                field = field.Replace("\"", "\"\"");
            }

            // 必ずフィールドを"で囲う
            return "\"" + field + "\"";
        }

        /// <summary>
        /// フィールドの値を「"」で囲う必要があるかを判定する
        /// </summary>
        /// <remarks>
        /// ・「"」があったら、囲う
        /// ・「,」があったら、囲う
        /// ・「\r」があったら、囲う
        /// ・「\n」があったら、囲う
        /// ・半角スペースから始まっていたら、囲う
        /// ・半角スペースで終わっていたら、囲う
        /// ・０から始まっていたら、囲う(Excelでは数値と認識されるので)
        /// ・Tabから始まっていたら、囲う
        /// ・Tabで終わっていたら、囲う
        /// の場合、フィールドを、"で囲う必要があると判定する
        /// </remarks>
        /// <param name="field">チェック対象のフィールド情報</param>
        /// <returns>ダブルクォーテーションで囲う必要性の判定結果（囲う必要がある場合、true）</returns>
        private static bool NeedEncloseDoubleQuotes(string field)
        {
            // Any single condition is enough: 0123 is quoted for its leading zero, 1,5 is quoted
            // for the comma, and plain 123 is left bare. An empty string, which is also what a
            // DBNull value gives through ToString, matches none and is written as nothing between
            // the commas.
            return field.IndexOf((char)'"') > -1
                || field.IndexOf((char)',') > -1
                || field.IndexOf((char)'\r') > -1
                || field.IndexOf((char)'\n') > -1
                || field.StartsWith(" ")
                || field.StartsWith("0")
                || field.StartsWith("\t")
                || field.EndsWith(" ")
                || field.EndsWith("\t");
        }
    }
}
