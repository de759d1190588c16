/*
 * Reads and writes the TuukinDaityou table in the SQLite file named by StaticDB.DBPathName. The
 * two SelectDB overloads left-join SyokuinDaityou with TuukinDaityou, so every SyokuinDaityou row
 * appears, with null TuukinDaityou columns where there is no match. DB_Proc takes a table that has
 * been edited in memory and writes its pending row changes back inside one transaction. It runs
 * DB_Delete, DB_Update and DB_Insert, which each pick rows by DataRowState and share the caller's
 * open connection.
 */
using System;
using PrjStaff2.Ini;
using System.Data.SQLite;
using PrjStaff2.DB;
using System.Data;

namespace PrjStaff2.Tuukin {
    internal static class ClsTuukinDB {

        /// <summary>
        /// The connection string is rebuilt on every call, so each public method opens a fresh
        /// connection to whatever path StaticDB.DBPathName holds at that moment.
        /// </summary>
        private static string sb_Ini() {
            var sb = new SQLiteConnectionStringBuilder();

            sb.DataSource = StaticDB.DBPathName;

            return sb.ToString();
        }

        /// <summary>
        /// 全データ読み込み
        /// </summary>
        public static DataTable SelectDB() {
            var dataTable = new DataTable();

            // The connection is never opened here because SQLiteDataAdapter.Fill opens and closes
            // it itself; cmd only carries the SQL text, and the adapter builds its own command
            // from that text and db.
            using (var db = new SQLiteConnection(sb_Ini())) {

                using (var cmd = new SQLiteCommand() {
                    CommandText = "SELECT * FROM SyokuinDaityou Left Join TuukinDaityou on(SyokuinDaityou.SyokuinID = TuukinDaityou.SyokuinID)  order by SyokuinDaityou.SyokuID ASC"
                }) {
                    using (var sda = new SQLiteDataAdapter(cmd.CommandText, db)) {
                        sda.Fill(dataTable);
                    }
                }
            }

            // Set_SortID is applied to the filled table before it is returned, the same as in the
            // filtered overload.
            ClsDB.Set_SortID(dataTable);

            return dataTable;
        }

        /// <summary>
        /// Where指定
        /// </summary>
        /// <param name="SyokuinID"></param>
        /// <returns></returns>
        public static DataTable SelectDB(string SyokuinID) {
            var dataTable = new DataTable();

            using (var db = new SQLiteConnection(sb_Ini())) {

                using (var cmd = new SQLiteCommand(db) {
                    CommandText = "SELECT * FROM SyokuinDaityou Left Join TuukinDaityou on(SyokuinDaityou.SyokuinID = TuukinDaityou.SyokuinID)"
                    + " WHERE SyokuinDaityou.SyokuinID = @SyokuinID order by SyokuinDaityou.SyokuID ASC"
                }) {
                    // A null ID is bound as an empty string.
                    cmd.Parameters.AddWithValue("@SyokuinID", SyokuinID ?? "");
                    using (var sda = new SQLiteDataAdapter(cmd)) {
                        sda.Fill(dataTable);
                    }
                }
            }

            ClsDB.Set_SortID(dataTable);
            return dataTable;
        }

        /// <summary>
        /// データベースに対して処理を行う
        /// </summary>
        /// <returns></returns>
        public static bool DB_Proc(DataTable dataTable) {
            // A null table returns false before any connection is opened.
            if (dataTable == null) {
                return false;
            }

            using (var cn = new SQLiteConnection(sb_Ini())) {
                cn.Open();

                bool isDelete;
                bool isUpdate;
                bool isInser;

                // Delete, update and insert run in that order, and all three run even if an
                // earlier one fails; the transaction commits only when all three report true,
                // otherwise it rolls back, and the same combined result is returned.
                using (var tran = cn.BeginTransaction()) {
                    isDelete = DB_Delete(cn, dataTable);
                    isUpdate = DB_Update(cn, dataTable);

                    isInser = DB_Insert(cn, dataTable);

                    if (isDelete && isInser && isUpdate) {
                        tran.Commit();
                    }
                    else {
                        tran.Rollback();
                    }
                }

                cn.Close();

                return isDelete && isUpdate && isInser;

            } // usingによりDisposeが自動で呼ばれる

        }

        /// <summary>
        /// For each row marked Deleted in the table, only the TuukinDaityou row is deleted;
        /// SyokuinDaityou is not touched.
        /// </summary>
        public static bool DB_Delete(SQLiteConnection cn, DataTable dataTable) {

            if (dataTable == null) { return false; }

            var dv = new DataView(dataTable);
            // With the Deleted filter, the view exposes each row's original values, so
            // dr["SyokuinID"] reads the ID the row had before deletion.
            dv.RowStateFilter = DataViewRowState.Deleted;

            foreach (DataRowView dr in dv) {
                using (var cmd = new SQLiteCommand(cn) {
                    CommandText = "DELETE FROM TuukinDaityou WHERE SyokuinID = @SyokuinID"
                }) {
                    cmd.Parameters.AddWithValue("@SyokuinID", dr["SyokuinID"].ToString());
                    try {
                        Console.WriteLine(cmd.CommandText.ToString());

                        // Prints the affected-row count; a count of zero, when no TuukinDaityou
                        // row existed, still counts as success.
                        Console.WriteLine(cmd.ExecuteNonQuery());

                    }
                    catch (SQLiteException e) {
                        Console.WriteLine(e.ToString());

                        // The first SQLiteException returns false at once and leaves the remaining
                        // rows unprocessed, which makes DB_Proc roll back.
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// 追加分をInsertする
        /// </summary>
        /// <param name="dataTable"></param>
        /// <returns></returns>
        public static bool DB_Insert(SQLiteConnection cn, DataTable dataTable) {
            if (dataTable == null) { return false; }

            // Gets the field list for DBName.通勤台帳 from ClsDB; DB_Update uses the same list.
            var fields = ClsDB.Get_DB_Fields(DBName.通勤台帳);

            var dv = new DataView(dataTable);
            // Only rows in the Added state are inserted; a row added and then deleted before
            // saving is not in this view.
            dv.RowStateFilter = DataViewRowState.Added;

            foreach (DataRowView dr in dv) {
                // The INSERT has no column list, so the values from Get_Values must come in the
                // table's own column order.
                using (var cmd = new SQLiteCommand(cn) {
                    CommandText = "INSERT INTO TuukinDaityou VALUES (" + ClsDB.Get_Values(dr.Row, fields: fields) + ");"
                }) {
                    try {
                        Console.WriteLine(cmd.CommandText);

                        cmd.ExecuteNonQuery();
                    }
                    catch (SQLiteException e) {
                        Console.WriteLine(e.ToString());

                        return false;
                    }
                }
            }

            return true;
        }

        public static bool DB_Update(SQLiteConnection cn, DataTable dataTable) {
            if (dataTable == null) { return false; }

            var fields = ClsDB.Get_DB_Fields(DBName.通勤台帳);

            var dv = new DataView(dataTable);
            // ModifiedCurrent yields the current values of changed rows, so the WHERE uses the
            // row's present SyokuinID.
            dv.RowStateFilter = DataViewRowState.ModifiedCurrent;

            foreach (DataRowView dr in dv) {
                // Unlike the insert, Get_Values is called here with true, and its output follows
                // SET.
                using (var cmd = new SQLiteCommand(cn) {
                    CommandText
                        = "UPDATE TuukinDaityou SET " + ClsDB.Get_Values(dr.Row, true, fields: fields)
                        + " WHERE SyokuinID = @SyokuinID; "

                }) {
                    cmd.Parameters.AddWithValue("@SyokuinID", dr["SyokuinID"].ToString());
                    try {
                        Console.WriteLine(cmd.CommandText);

                        // An UPDATE that matches no TuukinDaityou row raises no exception, so such
                        // a row counts as success and nothing is inserted for it.
                        cmd.ExecuteNonQuery();
                    }
                    catch (SQLiteException e) {
                        Console.WriteLine(e.ToString());

                        return false;
                    }
                }
            }

            return true;
        }

    }
}
