/*
 * Writes the added, modified and deleted rows of a holiday DataTable into the table that ClsDB
 * names for the given database. Rows are keyed by SQLite rowid, and all writes share one
 * transaction. Only the Date and Name columns are written, and Date is stored as a date string.
 * The method returns false without writing when given null, and it rolls everything back when any
 * statement throws SQLiteException.
 */
using System;
using System.Data;
using System.Data.SQLite;
using PrjStaff2.DB;

namespace PrjStaff2.Holiday
{
    /// <summary>
    /// 祝日データベースの更新
    /// </summary>
    internal static class ClsHolidayDB
    {
        /// <summary>
        /// 変更された祝日を rowid をキーに登録する（日付と祝日名のみ）
        /// </summary>
        /// <param name="dBName">対象のデータベース</param>
        /// <param name="dataTable">変更行</param>
        /// <returns>成功したらtrue</returns>
        public static bool DB_Update(DBName dBName, DataTable dataTable)
        {
            // A null table means there is nothing to write, and it is reported as failure.
            if (dataTable == null) return false;

            // The table name is concatenated into the SQL, because parameters cannot name a table.
            // It comes from ClsDB for the enum value.
            string table = ClsDB.Get_DBName(dBName);
            using (var cn = new SQLiteConnection(ClsDB.sb_Ini(dBName)))
            {
                //接続
                cn.Open();
                //トランザクションを開始
                using (var tr = cn.BeginTransaction())
                {
                    try
                    {
                        // 削除を先に行い、同じ rowid を使う追加行とぶつからないようにする
                        foreach (DataRow row in dataTable.Select(null, null, DataViewRowState.Deleted))
                        {
                            // A deleted row has no current version, so its rowid must be read from
                            // the Original version; reading the current value would throw.
                            Execute(cn, "DELETE FROM " + table + " WHERE rowid = @rowid;", row["rowid", DataRowVersion.Original], null, null);
                        }
                        foreach (DataRow row in dataTable.Select(null, null, DataViewRowState.ModifiedCurrent))
                        {
                            // The WHERE clause uses the row's current rowid value.
                            Execute(cn, "UPDATE " + table + " SET Date = @Date, Name = @Name WHERE rowid = @rowid;", row["rowid"], row["Date"], row["Name"]);
                        }
                        foreach (DataRow row in dataTable.Select(null, null, DataViewRowState.Added))
                        {
                            Execute(cn, "INSERT INTO " + table + " (rowid, Date, Name) VALUES (@rowid, @Date, @Name);", row["rowid"], row["Date"], row["Name"]);
                        }
                        tr.Commit();
                        // Exceptions other than SQLiteException are not caught here; leaving the
                        // using block then disposes the uncommitted transaction, which rolls it
                        // back.
                        return true;
                    }
                    catch (SQLiteException ex)
                    {
                        Console.WriteLine(ex.ToString());
                        //Rollbackする
                        tr.Rollback();
                        return false;
                    }
                }
            }
        }

        private static void Execute(SQLiteConnection cn, string sql_str, object rowid, object date, object name)
        {
            using (SQLiteCommand cmd = new SQLiteCommand(sql_str, cn))
            {
                cmd.Parameters.AddWithValue("@rowid", rowid);
                // 日付は 'yyyy-MM-dd' の文字列で保存する
                cmd.Parameters.AddWithValue("@Date", date == null || date == DBNull.Value ? (object)DBNull.Value : Convert.ToDateTime(date).ToSQLiteDateString());
                // A null name becomes DBNull, and DBNull itself passes through unchanged.
                cmd.Parameters.AddWithValue("@Name", name ?? DBNull.Value);
                Console.WriteLine(cmd.CommandText);
                cmd.ExecuteNonQuery();
            }
        }
    }
}
