/*
 * Writes the pending changes of a master-data table to its SQLite table. DB_Proc builds one
 * DELETE, UPDATE or INSERT per changed row from ClsDB's table name and field list, and
 * Add_Parameters binds that row's values. All rows share one transaction, so either every change
 * is committed or a SQLite error rolls back them all and returns false.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using PrjStaff2.DB;

namespace PrjStaff2.DataMaster
{
    /// <summary>
    /// マスタデータの更新処理
    /// </summary>
    static class ClsDataMasterDB
    {
        /// <summary>
        /// 変更された行（削除・更新・追加）を一つのトランザクションでデータベースに反映する
        /// </summary>
        /// <param name="dBName">対象のマスタ</param>
        /// <param name="changes">変更行（GetChanges）</param>
        /// <returns>登録できたときtrue</returns>
        public static bool DB_Proc(DBName dBName, DataTable changes)
        {
            // GetChanges gives null when nothing changed, so "nothing to save" also returns false.
            if (changes == null) return false;

            string table = ClsDB.Get_DBName(dBName);
            // ユニークキー（新規採用年休は採用月）
            string key = dBName == DBName.新規採用年休 ? "Month" : "ID";
            // データベースのフィールドのみ更新する
            string[] fields = ClsDB.Get_DB_Fields(dBName).Where(f => changes.Columns.Contains(f)).ToArray();

            // fields keeps ClsDB's order, limited to columns in the table, and @p0, @p1 … follow
            // that order in both UPDATE and INSERT.
            using (var cn = new SQLiteConnection(ClsDB.sb_Ini(dBName)))
            {
                cn.Open();
                using (var tr = cn.BeginTransaction())
                {
                    try
                    {
                        foreach (DataRow row in changes.Rows)
                        {
                            using (SQLiteCommand cmd = new SQLiteCommand(cn) { Transaction = tr })
                            {
                                switch (row.RowState)
                                {
                                    // Deleted rows can only be read through their Original
                                    // version, which is why the key comes from there.
                                    case DataRowState.Deleted:
                                        cmd.CommandText = "DELETE FROM " + table + " WHERE " + key + " = @key";
                                        cmd.Parameters.AddWithValue("@key", row[key, DataRowVersion.Original]);
                                        break;
                                    case DataRowState.Modified:
                                        cmd.CommandText = "UPDATE " + table + " SET "
                                            + string.Join(", ", fields.Select((f, i) => f + " = @p" + i))
                                            + " WHERE " + key + " = @key";
                                        Add_Parameters(cmd, row, fields);
                                        // The key is taken from the Original version, so a row
                                        // whose key was edited still updates the record stored
                                        // under its old key.
                                        cmd.Parameters.AddWithValue("@key", row[key, DataRowVersion.Original]);
                                        break;
                                    case DataRowState.Added:
                                        cmd.CommandText = "INSERT INTO " + table + " (" + string.Join(", ", fields)
                                            + ") VALUES (" + string.Join(", ", fields.Select((f, i) => "@p" + i)) + ")";
                                        Add_Parameters(cmd, row, fields);
                                        break;
                                    default:
                                        // Unchanged and detached rows run no statement. The
                                        // continue still disposes the command on leaving the using
                                        // block.
                                        continue;
                                }
                                cmd.ExecuteNonQuery();
                            }
                        }
                        tr.Commit();
                        return true;
                    }
                    catch (SQLiteException ex)
                    {
                        Console.WriteLine(ex.ToString());
                        // Only SQLiteException is caught here. Other exceptions leave the method
                        // without a commit.
                        tr.Rollback();
                        return false;
                    }
                }
            }
        }

        /// <summary>
        /// 行の値をパラメータに設定する（空白はnull）
        /// </summary>
        private static void Add_Parameters(SQLiteCommand cmd, DataRow row, string[] fields)
        {
            for (int i = 0; i < fields.Length; i++)
            {
                object value = row[fields[i]];
                // Whitespace-only text and DBNull, whose ToString is empty, are both stored as
                // NULL. For example, "  " in a name column becomes NULL.
                if (string.IsNullOrWhiteSpace(value.ToString())) value = DBNull.Value;
                cmd.Parameters.AddWithValue("@p" + i, value);
            }
        }
    }
}
