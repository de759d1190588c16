/*
 * Writes timestamped log entries into files that rotate by day of month, and opens a log file in
 * Notepad. Each WriteLog call builds a path from the folder, a base name and today's day, deletes
 * the file for tomorrow's day, and then appends one entry. The path it returns can be passed to
 * LogDisplay. _logFile is static, so it holds the path from the most recent call.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
using PrjDoc;

namespace PrjDoc
{
    public class ClsTraceLog
    {
        private static string _logFile = "";
        /// <summary>
        /// Startup folder of the executable, used as the parent of the default "Log" folder.
        /// </summary>
        private static readonly string _AppPath = System.Windows.Forms.Application.StartupPath;

        /// <summary>
        /// ログファイル書込み
        /// </summary>
        /// <param name="msg">ログメッセージ</param>
        /// <param name="ex">例外エラー</param>
        /// <param name="editOutPutPath">ログファイル出力先</param>
        /// <param name="editFileName">ログファイル名</param>
        /// <returns>ログファイルパス</returns>
        public static string WriteLog(string msg, Exception ex = null, string editOutPutPath = "", string editFileName = "ErrorLog")
        {
            DateTime dt = DateTime.Now;

            try
            {
                string folderPath;
                if (editOutPutPath == "")
                {
                    folderPath = Path.Combine(_AppPath, "Log");
                }
                else
                {
                    folderPath = editOutPutPath;
                }

                //フォルダの存在確認 無ければ作る。
                if (!Directory.Exists(folderPath))
                {
                    Directory.CreateDirectory(folderPath);
                }
                //過去ログのファイル名の取得
                var fileName = editFileName;
                // One file per day of month. On the 15th, entries go to ErrorLog15.log, and
                // ErrorLog16.log, left from an earlier month, is deleted, so about a month of
                // files is kept.
                _logFile = folderPath + @"\" + fileName + dt.ToString("dd") + ".log";
                var oldLogFile = folderPath + @"\" + fileName + dt.AddDays(+1).ToString("dd") + ".log";

                //古い１ヶ月前のログが存在した場合は削除する



                if (File.Exists(oldLogFile))
                {
                    var oldFi = new FileInfo(oldLogFile);

                    // The read-only attribute is cleared first so that Delete can remove the file.
                    if ((oldFi.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                    {
                        oldFi.IsReadOnly = false;
                    }
                    oldFi.Delete();
                }
            }
            catch (Exception exx)
            {
                MessageBox.Show("過去のログを削除中にエラーが発生しました。\n" + exx.Message, "ログ書き込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Returns "" if the folder step or deletion fails, and nothing is written.
                return "";
            }


            //ログ表示メッセージの作成
            var displayMsg = dt.ToString("yyyy/MM/dd HH:mm:ss") + "\t" + msg;
            // When an exception is given, its full text and stack trace follow the message on new
            // lines.
            if (ex != null)
            {
                displayMsg += Environment.NewLine + ex.ToString() + Environment.NewLine + ex.StackTrace;
            }

            //ログメッセージを書き込む
            StreamWriter sw = null;
            try
            {
                // Appends to the day's file in Shift-JIS. If writing fails, an error box is shown,
                // but the path is still returned.
                sw = new StreamWriter(_logFile, true, Encoding.GetEncoding("Shift-JIS"));
                sw.WriteLine(displayMsg);
                sw.Close();
            }
            catch (Exception exx)
            {
                MessageBox.Show("ログ書き込み中にエラーが発生しました。\n" + exx.Message, "ログ書き込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            finally
            {
                //後始末
                if (sw != null) sw.Close();
            }

            return _logFile;
        }

        /// <summary>
        /// ログの自動呼び出し（メモ帳で開く）
        /// </summary>
        /// <param name="errorLogPath">ログファイルパス</param>
        public static void LogDisplay(string errorLogPath)
        {
            // An empty path or a missing file shows an error box and returns without starting any
            // process.
            if (errorLogPath == "")
            {
                //ログパスが無い
                MessageBox.Show("表示するログのファイルパスが設定されていません",
                    "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (!File.Exists(errorLogPath))
            {
                //ログパスはあるがファイル存在せず
                MessageBox.Show("表示するログ存在しません。",
                    "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            //ファイルの関連付けに関係なくnotepad.exeで開く
            ProcessStartInfo PsI = new ProcessStartInfo();
            // The file goes to notepad.exe as its argument, whatever program is associated with
            // .log files. A failure to start is recorded through WriteLog.
            PsI.FileName = "notepad.exe";
            PsI.Arguments = errorLogPath;
            try
            {
                Process.Start(PsI);
            }
            catch (Exception e)
            {
                MessageBox.Show("ログ表示中にエラーが発生しました。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                WriteLog("ログ表示中にエラーが発生しました。", e);
            }

        }
    }
}
