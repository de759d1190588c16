/*
 * Saves each row's KinmuCheck flag from a DataTable to the staff register table inside one
 * transaction. DB_Proc opens the connection and transaction, and DB_Update sends one UPDATE per
 * row, keyed by SyokuinID. If any row fails with an SQLite error, every update is rolled back.
 */
using System;
using System.Data.SQLite;
using System.Data;
using PrjStaff2.DB;

namespace PrjStaff2.KinmuJyoukyou {
    static class ClsKinmuJInputDB {
        /// <summary>
        /// Builds the connection string from Ini.StaticDB.DBPathName.
        /// </summary>
        static string sb_Ini() {
            var sb = new System.Data.SQLite.SQLiteConnectionStringBuilder();
            sb.DataSource = Ini.StaticDB.DBPathName;
            return sb.ToString();
        }

        /// <summary>
        /// A null table returns false without opening a connection. The commit happens only when
        /// every row updated without error.
        /// </summary>
        public static bool DB_Proc(System.Data.DataTable dataTable) {
            if (dataTable != null) {
                bool ret;
                using (var cn = new SQLiteConnection(sb_Ini())) {
                    cn.Open();
                    using (var tran = cn.BeginTransaction()) {
                        ret = DB_Update(cn, dataTable);
                        if (ret) {
                            tran.Commit();
                        } else {
                            tran.Rollback();
                        }
                    }
                    cn.Close();
                    return ret;
                }
            }
            return false;
        }

        /// <summary>
        /// Expects an open connection whose transaction the caller controls. It stops at the first
        /// SQLiteException and returns false; other exceptions propagate to the caller.
        /// </summary>
        public static bool DB_Update(SQLiteConnection cn, System.Data.DataTable dataTable) {
            if (dataTable == null)
                return false;
            foreach (DataRow dr in dataTable.Rows) {
                using (var command = new SQLiteCommand(cn)) {
                    command.CommandText =
                        "UPDATE "
                        + ClsDB.Get_DBName(DBName.職員台帳)
                        + " SET KinmuCheck = @KinmuCheck"
                        + " WHERE SyokuinID = @SyokuinID; "
                        ;
                    // Null or DBNull is stored as NULL. Otherwise the text goes through
                    // bool.Parse, so "True" becomes 1 and "False" becomes 0, and any other text
                    // throws FormatException.
                    command.Parameters.AddWithValue("@KinmuCheck",
                        (dr["KinmuCheck"] == null || Convert.IsDBNull(dr["KinmuCheck"])) ? (object)DBNull.Value : (bool.Parse(dr["KinmuCheck"].ToString())) ? 1 : 0);
                    command.Parameters.AddWithValue("@SyokuinID", dr["SyokuinID"].ToString());
                    try {
                        System.Console.WriteLine(command.CommandText);
                        command.ExecuteNonQuery();
                    } catch (SQLiteException ex) {
                        System.Console.WriteLine(ex.ToString());
                        return false;
                    }
                }
            }
            return true;
        }



    }
}
