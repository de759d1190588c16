/*
 * Writes the changed rows of a staff-register DataTable back to SQLite in one transaction. DB_Proc
 * keeps the columns that both the database table and the DataTable have. It then builds a DELETE,
 * UPDATE or INSERT for each row from its RowState, and Add_Parameters fills the positional
 * parameters for UPDATE and INSERT. Any SQLite error rolls back every row.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Linq;

using PrjStaff2.DB;

namespace PrjStaff2.SyokuinDaityou
{
    /// <summary>
    /// 職員台帳データベース操作クラス
    /// </summary>
    internal static class ClsSyokuinDaityouDB
    {
        /// <summary>
        /// 変更行（削除・更新・追加）をデータベースに反映する
        /// 表示用の列は書き込まない
        /// </summary>
        public static bool DB_Proc(DBName dBName, DataTable dataTable)
        {
            if (dataTable == null)
            {
                return false;
            }

            string table = ClsDB.Get_DBName(dBName);
            // データベースの列のうち、DataTableにある列だけを書き込む
            string[] fields = ClsDB.Get_DB_Fields(dBName).Where(f => dataTable.Columns.Contains(f)).ToArray();

            using (var cn = new SQLiteConnection(ClsDB.sb_Ini(dBName)))
            {
                cn.Open();

                using (var tran = cn.BeginTransaction())
                {
                    try
                    {
                        foreach (DataRow row in dataTable.Rows)
                        {
                            using (var cmd = new SQLiteCommand(cn))
                            {
                                switch (row.RowState)
                                {
                                    case DataRowState.Deleted:
                                        cmd.CommandText = "DELETE FROM " + table + " WHERE SyokuinID = @OldSyokuinID";
                                        // A deleted row exposes only its Original version, so the
                                        // key is read from there.
                                        cmd.Parameters.AddWithValue("@OldSyokuinID", row["SyokuinID", DataRowVersion.Original].ToString());
                                        break;
                                    case DataRowState.Modified:
                                        // Parameters are named by position, so fields [A, B] give
                                        // "SET A = @p0,B = @p1". The WHERE clause uses the
                                        // Original SyokuinID, so a row whose ID was edited still
                                        // finds its stored record.
                                        cmd.CommandText = "UPDATE " + table + " SET " + string.Join(",", fields.Select((f, i) => f + " = @p" + i))
                                            + " WHERE SyokuinID = @OldSyokuinID";
                                        cmd.Parameters.AddWithValue("@OldSyokuinID", row["SyokuinID", DataRowVersion.Original].ToString());
                                        Add_Parameters(cmd, row, fields);
                                        break;
                                    case DataRowState.Added:
                                        cmd.CommandText = "INSERT INTO " + table + " (" + string.Join(",", fields) + ") VALUES ("
                                            + string.Join(",", fields.Select((f, i) => "@p" + i)) + ")";
                                        Add_Parameters(cmd, row, fields);
                                        break;
                                    default:
                                        // Unchanged rows issue no command. continue moves to the
                                        // next row, and the using block still disposes the
                                        // command.
                                        continue;
                                }

                                Console.WriteLine(cmd.CommandText);
                                cmd.ExecuteNonQuery();
                            }
                        }
                    }
                    catch (SQLiteException ex)
                    {
                        Console.WriteLine(ex.ToString());
                        // Only SQLite errors are caught. Rolling back here undoes the rows already
                        // written in this call.
                        tran.Rollback();
                        return false;
                    }

                    // Commit runs only when every row went through.
                    tran.Commit();
                }
            }

            return true;
        }

        /// <summary>
        /// 行の値をパラメータにセットする（日付は yyyy-MM-dd、空文字は null）
        /// </summary>
        private static void Add_Parameters(SQLiteCommand cmd, DataRow row, string[] fields)
        {
            // Parameter i matches field i, the same numbering DB_Proc used for the @p names.
            for (int i = 0; i < fields.Length; i++)
            {
                object value = row[fields[i]];

                if (value is DateTime d)
                {
                    // Dates are passed as text from ToSQLiteDateString rather than as DateTime
                    // values.
                    value = d.ToSQLiteDateString();
                }
                else if (value is string s && string.IsNullOrWhiteSpace(s))
                {
                    // Blank or whitespace-only strings become DBNull, so the column is stored as
                    // NULL. Other values, DBNull included, pass through unchanged.
                    value = DBNull.Value;
                }

                cmd.Parameters.AddWithValue("@p" + i, value);
            }
        }
    }
}
