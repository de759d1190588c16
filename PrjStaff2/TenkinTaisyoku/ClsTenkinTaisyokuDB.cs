/*
 * Deletes every row for one staff member's SyokuinID from six tables, then asks the user to
 * confirm before anything is saved. DB_Proc opens one SQLite connection, starts a transaction and
 * passes the connection to DB_Delete, which runs one DELETE per table on it. DB_Proc returns true
 * if the user confirms and the changes are committed, null if the user declines, and false if the
 * row is null or any delete fails; in both of the last two cases it rolls back.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PrjStaff2.TenkinTaisyoku
{
    /// <summary>
    /// 職員台帳データベース操作クラス
    /// </summary>
    class ClsTenkinTaisyokuDB
    {
        /// <summary>
        /// データベース接続文字列用ビルダー
        /// </summary>
        private static string sb_Ini()
        {
            var sb = new System.Data.SQLite.SQLiteConnectionStringBuilder();
            // The database file path comes from the static Ini setting.
            sb.DataSource = Ini.StaticDB.DBPathName;

            return sb.ToString();
        }

        /// <summary>
        /// データベース処理
        /// </summary>
        public static Boolean? DB_Proc(DataRow row)
        {
            // A null row returns false before any connection is opened.
            if (row == null) return false;

            using (var cn = new System.Data.SQLite.SQLiteConnection(sb_Ini()))
            {
                cn.Open();
                using (var tr = cn.BeginTransaction()) // トランザクション開始
                {
                    Boolean f;

                    //過去データ削除
                    f = DB_Delete(cn, row);


                    if (f)
                    {
                        // Button2 makes No the default, so pressing Enter does not commit.
                        if (MessageBox.Show("削除準備が完了しました。" + "\n\n"
                                     + "削除を行う場合は、【はい】を選択してください。", "最終確認"
                                     , MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            tr.Commit();
                            return true;
                        }
                        tr.Rollback(); //ロールバック

                        // null tells the caller the user cancelled, as distinct from false for a
                        // failure.
                        return null;
                    }

                    tr.Rollback(); //ロールバック

                    return f;
                }
            }
        }

        /// <summary>
        /// データベース削除処理
        /// </summary>
        public static Boolean DB_Delete(System.Data.SQLite.SQLiteConnection cn,
                                           DataRow row)
        {
            if (row == null) return false;

            // Table names cannot be passed as SQL parameters, so they are joined into the command
            // text.
            string[] files = new string[] { DB.ClsDB.Get_DBName(DB.DBName.職員台帳), DB.ClsDB.Get_DBName(DB.DBName.勤務状況), DB.ClsDB.Get_DBName(DB.DBName.扶養台帳)
                                            , DB.ClsDB.Get_DBName(DB.DBName.児童手当), DB.ClsDB.Get_DBName(DB.DBName.通勤台帳), DB.ClsDB.Get_DBName(DB.DBName.繰越台帳)};

            foreach (string tableName in files)
            {
                using (var com = new System.Data.SQLite.SQLiteCommand(cn))
                {
                    com.CommandText = "DELETE FROM " + tableName + " WHERE SyokuinID = @SyokuinID";
                    com.Parameters.AddWithValue("@SyokuinID", Convert.ToString(row["SyokuinID"]));

                    try
                    {
                        System.Console.WriteLine(com.CommandText.ToString());
                        // A count of zero means the table held no rows for that SyokuinID, which
                        // still counts as success.
                        System.Console.WriteLine(com.ExecuteNonQuery().ToString());
                    }
                    catch (System.Data.SQLite.SQLiteException ex)
                    {
                        System.Console.WriteLine(ex.ToString());
                        // The first failing table stops the loop; deletes already run stay
                        // uncommitted until DB_Proc rolls them back.
                        return false;
                    }
                }
            }
            return true;
        }

    }
}
