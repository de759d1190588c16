using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace PrjDoc.Csv
{
    public class ClsCsvOutput
    {
        /// <summary>
        /// Returns null when the table is empty, true on success and false on any failure; callers
        /// must handle all three values.
        /// </summary>
        public bool? ConvertDataTableToCsv(DataTable dt, string csvPath, bool writeHeader, string[] Headers)
        {
            // The empty check runs before the file is opened, so an empty table leaves any
            // existing file at csvPath untouched.
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("データレコードが 0 件です。", "情報", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }

            Encoding encoding = Encoding.GetEncoding("Shift_JIS");

            try
            {
                // Passing false for append overwrites an existing file instead of adding to it.
                StreamWriter csvWriter = new StreamWriter(csvPath, false, encoding);

                int fieldCount = dt.Columns.Count;

                if (writeHeader)
                {
                    // Headers is written as given and is not checked against the column count, so
                    // the header line can have more or fewer fields than each row.
                    var quotedHeaders = Headers.Select(x => EncloseDoubleQuotesIfNeed(x));
                    var headerLine = String.Join(",", quotedHeaders);
                    csvWriter.WriteLine(headerLine);
                }

                foreach (DataRow row in dt.Rows)
                {
                    List<string> fields = new List<string>();
                    for (int i = 0; i < fieldCount; i++)
                    {
                        // ToString turns DBNull into an empty field, so a null value and an empty
                        // string look the same in the output.
                        var str = row[i].ToString();
                        str = EncloseDoubleQuotesIfNeed(str);
                        fields.Add(str);
                    }
                    var line = String.Join(",", fields);
                    csvWriter.WriteLine(line);
                }

                // Close runs only on the success path; after an exception the writer is not closed
                // and the file may stay open and partly written.
                csvWriter.Close();

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 必要なら CSV ファイルのフィールドを »"« で囲む
        /// </summary>
        /// <param name="field">CSV ファイルのフィールドを表す文字列</param>
        /// <returns>"，" "\r" "\n" を含む場合または »"« で始まる場合や終わる場合、先後にスペースや
        /// TAB がある場合は、全体を »"« で囲んで返す。
        /// 主に Microsoft Excel の出力する CSV の形式を想定している。
        /// </returns>
        private string EncloseDoubleQuotesIfNeed(string field)
        {
            if (NeedEncloseDoubleQuotes(field))
            {
                return EncloseDoubleQuotes(field);
            }
            return field;
        }

        /// <summary>
        /// CSV ファイルのフィールドを »"« で囲む
        ///
        /// Microsoft Excel の出力する CSV の形式を想定している。
        /// フィールド内に »"« が含まれる場合は <c>""</c> にする
        /// </summary>
        /// <param name="field">CSV ファイルのフィールドを表す文字列</param>
        /// <returns>適切にエスケープされた文字列</returns>
        private string EncloseDoubleQuotes(string field)
        {
            // Embedded quotes are doubled before the whole value is wrapped, for example a"b
            // becomes "a""b".
            if (field.IndexOf('"') > -1)
            {
                // »"« → <c>""</c>
                field = field.Replace("\"", "\"\"");
            }
            return "\"" + field + "\"";
        }

        /// <summary>
        /// CSV ファイルのフィールドを »"« で囲む必要があるかどうかを取得する
        /// </summary>
        /// <param name="field">CSV ファイルのフィールドを表す文字列</param>
        /// <returns>"，" "\r" "\n" を含む場合または »"« で始まる場合や終わる場合、先後にスペースや TAB がある
        /// 場合は true を、それ以外の場合は false を返す。
        ///
        /// Microsoft Excel の出力する CSV の形式を想定している。
        /// </returns>
        private bool NeedEncloseDoubleQuotes(string field)
        {
            // Leading or trailing spaces and tabs also force quoting so that readers which trim
            // unquoted fields keep them, for example " x" is written as " x" in quotes.
            return field.IndexOf('"') > -1
                || field.IndexOf(',') > -1
                || field.IndexOf('\r') > -1
                || field.IndexOf('\n') > -1
                || field.StartsWith(" ")
                || field.StartsWith("\t")
                || field.EndsWith(" ")
                || field.EndsWith("\t");
        }
    }
}
