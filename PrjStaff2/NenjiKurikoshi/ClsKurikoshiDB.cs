/*
 * Replaces each staff member's yearly carry-over row inside one SQLite transaction. DB_Proc opens
 * the connection and the transaction, and DB_Update writes every row of the given table. The
 * transaction is committed only if every row succeeded.
 */
using System;
using System.Data;
using System.Data.SQLite;
using PrjStaff2.DB;

namespace PrjStaff2.NenjiKurikoshi
{
    /// <summary>
    /// 繰越台帳データベース操作クラス
    /// </summary>
    static class ClsKurikoshiDB
    {
        /// <summary>
        /// Builds the connection string for the database file named by Ini.StaticDB.DBPathName.
        /// </summary>
        static string sb_Ini()
        {
            var sb = new SQLiteConnectionStringBuilder();
            sb.DataSource = Ini.StaticDB.DBPathName;
            return sb.ToString();
        }

        /// <summary>
        /// データベース処理（職員ID＋年のデータを置き換える）
        /// </summary>
        public static bool DB_Proc(DataTable dataTable)
        {
            // A null table is reported as a failure without opening the database.
            if (dataTable == null) return false;

            bool ret;
            using (var cn = new SQLiteConnection(sb_Ini()))
            {
                cn.Open();
                using (var tran = cn.BeginTransaction()) // トランザクション開始
                {
                    ret = DB_Update(cn, dataTable);
                    // Rolling back on any failed row undoes the rows already written, so the
                    // stored data is either fully replaced or left as it was.
                    if (ret)
                        tran.Commit();
                    else
                        tran.Rollback();
                }
                cn.Close();
            }
            return ret;
        }

        /// <summary>
        /// 職員ID＋年の行を削除して登録する
        /// </summary>
        private static bool DB_Update(SQLiteConnection cn, DataTable dataTable)
        {
            string tableName = ClsDB.Get_DBName(DBName.繰越台帳);

            foreach (DataRow dr in dataTable.Rows)
            {
                using (var command = new SQLiteCommand(cn))
                {
                    // Deleting by SyokuinID and Year before inserting makes each row a replace.
                    // Two rows with the same key leave only the later one's values.
                    command.CommandText =
                        "DELETE FROM " + tableName + " WHERE SyokuinID = @SyokuinID AND Year = @Year; "
                        + "INSERT INTO " + tableName + " (SyokuinID, Year, Nenkyuu, Used) VALUES (@SyokuinID, @Year, @Nenkyuu, @Used);";
                    command.Parameters.AddWithValue("@SyokuinID", dr["SyokuinID"].ToString());
                    command.Parameters.AddWithValue("@Year", dr["Year"]);
                    command.Parameters.AddWithValue("@Nenkyuu", dr["Nenkyuu"]);
                    command.Parameters.AddWithValue("@Used", dr["Used"]);
                    try
                    {
                        System.Console.WriteLine(command.CommandText);
                        command.ExecuteNonQuery();
                    }
                    catch (SQLiteException ex)
                    {
                        System.Console.WriteLine(ex.ToString());
                        // The first SQLite error stops the loop and returns false, so DB_Proc
                        // rolls back.
                        return false;
                    }
                }
            }
            return true;
        }
    }
}
