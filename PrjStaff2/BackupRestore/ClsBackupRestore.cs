/*
 * Copies a database file to a backup path or back over the live database, asking the user by
 * message box before an existing target is overwritten and reporting the outcome the same way.
 * Both copy methods pass each path through NetworkPathCovert, which normalizes leading
 * backslashes, then read the whole source into memory and write it to the target in one call.
 * DB_Check works on its own: it opens a file as SQLite and reports whether the file holds the five
 * expected tables.
 */
using System;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;

namespace PrjStaff2.BackupRestore
{
    /// <summary>
    /// バックアップ＆リストア
    /// </summary>
    internal static class ClsBackupRestore
    {
        #region バックアップ機能
        /// <summary>
        /// バックアップ機能
        /// </summary>
        /// <param name="sourceFileName">バックアップ元ファイル名（フルパス）</param>
        /// <param name="destFileName">バックアップ先ファイル名（フルパス）</param>
        public static bool BackUp(string sourceFileName, string destFileName)
        {
            // Starts true and is cleared only when the user declines to overwrite; a missing
            // destination skips the prompt and the copy goes ahead directly.
            bool result = true;

            //同名ファイルの存在を確認
            if (File.Exists(NetworkPathCovert(destFileName)) == true)
            {
                DialogResult dr = MessageBox.Show(destFileName + "が既に存在します。上書きしますか?", "確認",
                                                    MessageBoxButtons.YesNo,
                                                    MessageBoxIcon.Warning);
                if (dr == DialogResult.Yes)
                {
                    // The old file is overwritten only after the source has been read whole, so
                    // it stays in place if the source cannot be read or is this file.
                }
                else
                {
                    result = false;
                }
            }

            if (result == true)
            {
                //バックアップ
                File.WriteAllBytes(NetworkPathCovert(destFileName), File.ReadAllBytes(NetworkPathCovert(sourceFileName)));

                MessageBox.Show("バックアップは終了しました", "確認", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("バックアップを中断しました", "確認", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            return result;

        }
        #endregion

        #region リストア機能
        /// <summary>
        /// リストア機能
        /// </summary>
        public static bool Restore(string strDbFlnm, string strFlnm)
        {
            bool result = true;

            // Plain string comparison of the two paths as given, before any conversion, so the
            // user is asked nothing when they are equal.
            if (strFlnm == strDbFlnm)
            {
                // 同一ファイル名で復旧は出来ません。
                MessageBox.Show("同一ファイルで復元することはできません。", "情報", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            //リストア確認メッセージ
            if (MessageBox.Show("データベースの復元を行います。よろしいですか？", "質問", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
            {
                // Answering No to this first question returns false at once, without the
                // cancellation message shown further down.
                return false;
            }

            //同名ファイルの存在を確認
            if (File.Exists(NetworkPathCovert(strDbFlnm)) == true)
            {
                // This second confirmation appears only when the live database file exists; if it
                // does not, the restore proceeds without it.
                DialogResult dr = MessageBox.Show("現在のデータは全て消去されます。よろしいですか?", "確認",
                                                    MessageBoxButtons.YesNo,
                                                    MessageBoxIcon.Warning);
                if (dr == DialogResult.Yes)
                {
                    // The current database is overwritten only after the source has been read
                    // whole, so it stays in place if the source cannot be read or is this file.
                }
                else
                {
                    result = false;
                }
            }

            if (result == true)
            {
                //リストア
                File.WriteAllBytes(NetworkPathCovert(strDbFlnm), File.ReadAllBytes(NetworkPathCovert(strFlnm)));

                MessageBox.Show("リストアは終了しました", "確認", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("リストアを中断しました", "確認", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            return result;
        }
        #endregion

        #region ネットワークパスの変換 (UNCパス)
        /// <summary>
        ///  ネットワークパスの変換 (UNCパス)
        /// </summary>
        /// <param name="strVal">codeパス</param>
        /// <returns> uncパス</returns>
        private static string NetworkPathCovert(string strVal)
        {
            // エスケープシーケンスに注意する
            Regex regex = new Regex(@"^\\+");
            // A run of one or more leading backslashes is reduced to exactly two, so three
            // backslashes before srv\data.db become two, and a single leading backslash also
            // becomes two; a path starting with a drive letter is returned unchanged.
            if (regex.IsMatch(strVal))
            {
                return @"\\" + Regex.Replace(strVal, @"^\\+", "");
            }
            else
            {
                return strVal;
            }
        }
        #endregion

        #region ＤＢチェック機能
        /// <summary>
        /// DB_Check
        /// </summary>
        public static bool DB_Check(string File_Name)
        {
            // The name is used as given, without NetworkPathCovert; a missing file yields false
            // without any attempt to open it.
            if (!File.Exists(File_Name))
            {
                return false;
            }

            try
            {
                System.Data.SQLite.SQLiteConnectionStringBuilder sqlconn = new System.Data.SQLite.SQLiteConnectionStringBuilder();
                sqlconn.DataSource = File_Name;

                System.Data.DataTable tbl = new System.Data.DataTable();
                using (SQLiteConnection conn = new System.Data.SQLite.SQLiteConnection(sqlconn.ToString()))
                {
                    using (SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand())
                    {
                        cmd.CommandText = "select name from sqlite_master where type='table';";
                        using (SQLiteDataAdapter da = new System.Data.SQLite.SQLiteDataAdapter(cmd.CommandText, conn))
                        {
                            // Fill opens and closes the connection itself, and the adapter builds
                            // its own command from the text, so cmd only carries the query. A file
                            // that is not an SQLite database makes this throw SQLiteException,
                            // which is caught below.
                            da.Fill(tbl);
                        }
                    }
                }
                // Table names in sqlite_master are unique, so the count is 5 only when all five
                // listed tables exist; extra tables do not matter, but a file with four of them
                // plus others gives 4 and fails.
                if (tbl.Select("name IN ('SyokuinDaityou','Kinmujyoukyou','HuyouDaityou','Jidouteate','TuukinDaityou')").Count() != 5)
                {
                    return false;
                }
            }
            catch (SQLiteException ex)
            {
                // Only SQLiteException is turned into false; other exception types propagate to
                // the caller.
                Console.WriteLine(ex.ToString());
                return false;
            }

            return true;
        }
        #endregion
    }
}
