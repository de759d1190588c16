/*
 * Writes one form table's pending changes to SQLite, with one transaction per call. DB_Proc
 * chooses the path from the DBName. For 職員台帳 it updates only TokureiCheck of modified staff rows.
 * For 扶養台帳 it deletes, updates and inserts dependents in that order, keyed by SyokuinID plus
 * HuyouID. Column lists come from Get_Fields, which keeps only the database fields present in the
 * DataTable, so display-only columns are never written. To_Param normalises every written value,
 * and the commit happens only when every step returns true and no SQLiteException occurred.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Linq;

using PrjStaff2.DB;

namespace PrjStaff2.Huyoudaityou
{
    /// <summary>
    /// 扶養台帳登録修正のデータベース更新
    /// </summary>
    static class ClsHuyoudaityouDB
    {
        /// <summary>
        /// 変更行（GetChanges）をデータベースに反映する　1回の呼出しで1トランザクション
        /// 職員台帳：特例給付(TokureiCheck)のみ更新
        /// 扶養台帳：SyokuinID＋HuyouIDをキーに削除・更新・追加
        /// </summary>
        /// <param name="dBName">職員台帳 または 扶養台帳</param>
        /// <param name="dataTable">変更行</param>
        /// <returns>成功時true</returns>
        public static bool DB_Proc(DBName dBName, DataTable dataTable)
        {
            // A null table means there is nothing to write, and it is reported as failure without
            // opening a connection.
            if (dataTable == null) { return false; }

            // 書込み項目は接続前に取得する
            string[] fields = dBName == DBName.扶養台帳 ? Get_Fields(dataTable) : null;

            using (var cn = new SQLiteConnection(ClsDB.sb_Ini(dBName)))
            {
                cn.Open();

                bool result;

                using (var tran = cn.BeginTransaction())
                {
                    try
                    {
                        // Any other DBName gives false and a rollback, without running any
                        // statement.
                        switch (dBName)
                        {
                            case DBName.職員台帳:
                                result = Tokurei_Update(cn, dataTable);
                                break;
                            case DBName.扶養台帳:
                                // The && stops at the first false, but each step as written always
                                // returns true, so all three run unless one throws. Deletes run
                                // before inserts, so a row inserted with the same SyokuinID and
                                // HuyouID as a deleted one does not meet the old row.
                                result = Huyou_Delete(cn, dataTable)
                                    && Huyou_Update(cn, dataTable, fields)
                                    && Huyou_Insert(cn, dataTable, fields);
                                break;
                            default:
                                result = false;
                                break;
                        }
                    }
                    catch (SQLiteException ex)
                    {
                        Console.WriteLine(ex.ToString());
                        result = false;
                    }

                    // An exception other than SQLiteException leaves this block; the using
                    // statement then disposes the uncommitted transaction, which rolls it back.
                    if (result)
                    {
                        tran.Commit();
                    }
                    else
                    {
                        tran.Rollback();
                    }
                }

                cn.Close();
                return result;
            }
        }

        /// <summary>
        /// 職員台帳の特例給付を更新する
        /// </summary>
        private static bool Tokurei_Update(SQLiteConnection cn, DataTable dataTable)
        {
            // Only modified staff rows are visited; added or deleted staff rows are ignored on
            // this path.
            var dv = new DataView(dataTable) { RowStateFilter = DataViewRowState.ModifiedCurrent };

            foreach (DataRowView dr in dv)
            {
                using (var cmd = new SQLiteCommand(cn)
                {
                    CommandText = "UPDATE SyokuinDaityou SET TokureiCheck = @TokureiCheck WHERE SyokuinID = @SyokuinID"
                })
                {
                    cmd.Parameters.AddWithValue("@TokureiCheck", To_Param(dr.Row["TokureiCheck"]));
                    // The key comes from the Original version and is passed as text, so an edited
                    // SyokuinID still finds the stored row.
                    cmd.Parameters.AddWithValue("@SyokuinID", dr.Row["SyokuinID", DataRowVersion.Original].ToString());
                    Console.WriteLine(cmd.CommandText);
                    cmd.ExecuteNonQuery();
                }
            }
            return true;
        }

        /// <summary>
        /// 削除された扶養家族を削除する
        /// </summary>
        private static bool Huyou_Delete(SQLiteConnection cn, DataTable dataTable)
        {
            var dv = new DataView(dataTable) { RowStateFilter = DataViewRowState.Deleted };

            foreach (DataRowView dr in dv)
            {
                using (var cmd = new SQLiteCommand(cn)
                {
                    CommandText = "DELETE FROM HuyouDaityou WHERE SyokuinID = @SyokuinID AND HuyouID = @HuyouID"
                })
                {
                    // Deleted rows keep only their Original values, so both key parts are read
                    // from that version.
                    cmd.Parameters.AddWithValue("@SyokuinID", dr.Row["SyokuinID", DataRowVersion.Original].ToString());
                    cmd.Parameters.AddWithValue("@HuyouID", dr.Row["HuyouID", DataRowVersion.Original]);
                    Console.WriteLine(cmd.CommandText);
                    cmd.ExecuteNonQuery();
                }
            }
            return true;
        }

        /// <summary>
        /// 変更された扶養家族を更新する（テーブルの項目のみ）
        /// </summary>
        private static bool Huyou_Update(SQLiteConnection cn, DataTable dataTable, string[] fields)
        {
            var dv = new DataView(dataTable) { RowStateFilter = DataViewRowState.ModifiedCurrent };

            foreach (DataRowView dr in dv)
            {
                // The SET clause is built from fields. For example, fields {"Name", "Birthday"}
                // give "UPDATE HuyouDaityou SET Name = @Name, Birthday = @Birthday WHERE ...". The
                // key uses separate @Key_ names, so key columns listed in fields can take new
                // values without clashing with the original key.
                using (var cmd = new SQLiteCommand(cn)
                {
                    CommandText = "UPDATE HuyouDaityou SET "
                        + string.Join(", ", fields.Select(f => f + " = @" + f))
                        + " WHERE SyokuinID = @Key_SyokuinID AND HuyouID = @Key_HuyouID"
                })
                {
                    foreach (string field in fields)
                    {
                        // Written values are the row's current values.
                        cmd.Parameters.AddWithValue("@" + field, To_Param(dr.Row[field]));
                    }
                    cmd.Parameters.AddWithValue("@Key_SyokuinID", dr.Row["SyokuinID", DataRowVersion.Original].ToString());
                    cmd.Parameters.AddWithValue("@Key_HuyouID", dr.Row["HuyouID", DataRowVersion.Original]);
                    Console.WriteLine(cmd.CommandText);
                    cmd.ExecuteNonQuery();
                }
            }
            return true;
        }

        /// <summary>
        /// 追加された扶養家族を登録する（テーブルの項目のみ）
        /// </summary>
        private static bool Huyou_Insert(SQLiteConnection cn, DataTable dataTable, string[] fields)
        {
            var dv = new DataView(dataTable) { RowStateFilter = DataViewRowState.Added };

            foreach (DataRowView dr in dv)
            {
                // For fields {"SyokuinID", "HuyouID", "Name"} this gives "INSERT INTO HuyouDaityou
                // (SyokuinID, HuyouID, Name) VALUES (@SyokuinID, @HuyouID, @Name)", so the HuyouID
                // assigned in memory is stored as is.
                using (var cmd = new SQLiteCommand(cn)
                {
                    CommandText = "INSERT INTO HuyouDaityou (" + string.Join(", ", fields) + ") VALUES ("
                        + string.Join(", ", fields.Select(f => "@" + f)) + ")"
                })
                {
                    foreach (string field in fields)
                    {
                        cmd.Parameters.AddWithValue("@" + field, To_Param(dr.Row[field]));
                    }
                    Console.WriteLine(cmd.CommandText);
                    cmd.ExecuteNonQuery();
                }
            }
            return true;
        }

        /// <summary>
        /// 扶養台帳の項目のうち、DataTableにある項目（表示用の列は除く）
        /// </summary>
        private static string[] Get_Fields(DataTable dataTable)
        {
            // Field order follows Get_DB_Fields. A database column missing from the DataTable is
            // left out, so an update leaves it unchanged and an insert gives it the column's
            // default.
            return ClsDB.Get_DB_Fields(DBName.扶養台帳).Where(f => dataTable.Columns.Contains(f)).ToArray();
        }

        /// <summary>
        /// パラメータ値　日付はyyyy-MM-dd、空白はnull
        /// </summary>
        private static object To_Param(object value)
        {
            // null and DBNull both become SQL NULL.
            if (value == null || value == DBNull.Value) { return DBNull.Value; }
            // Dates are written as strings via ToSQLiteDateString, matching the date form used for
            // these tables.
            if (value is DateTime) { return ((DateTime)value).ToSQLiteDateString(); }
            // Whitespace-only text becomes NULL, but other strings pass untrimmed, so " a" stays "
            // a"; numbers and booleans pass through unchanged.
            if (value is string && string.IsNullOrWhiteSpace((string)value)) { return DBNull.Value; }
            return value;
        }
    }
}
