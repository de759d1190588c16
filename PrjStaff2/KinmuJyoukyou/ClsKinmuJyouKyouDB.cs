/*
 * Reads staff and work-status data for the work-status screens, and saves edited work-status rows
 * back. The two staff queries keep only staff with KinmuCheck = 1 whose Genkouday falls on or
 * before the end of the year. DB_Proc replaces each employee-month by deleting the stored row and
 * inserting the edited one. DB_Delete and DB_Insert share the caller's connection and transaction,
 * so any failure rolls back both steps together.
 */
using System;
using System.Data.SQLite;
using System.Data;
using PrjStaff2.DB;

namespace PrjStaff2.KinmuJyoukyou {
    static class ClsKinmuJyouKyouDB {
        /// <summary>
        /// Builds the connection string from Ini.StaticDB.DBPathName, used by every connection
        /// here.
        /// </summary>
        static string sb_Ini() {
            var sb = new System.Data.SQLite.SQLiteConnectionStringBuilder();
            sb.DataSource = Ini.StaticDB.DBPathName;
            return sb.ToString();
        }

        /// <summary>
        /// Year and Month must form a valid date, or the DateTime constructors throw. Together, the
        /// two Genkouday conditions keep any date up to December 31 of Year. For Year 2024, dates
        /// from 2024-01-01 to 2024-12-31 match the first condition, and earlier dates match the
        /// second.
        /// </summary>
        public static System.Data.DataTable SelectDB_Syokuin(int Year, int Month) {
            var d1 = new DateTime(Year, 1, 1);
            var d2 = new DateTime(Year, 12, 31);
            var dLast = new DateTime(Year, Month, DateTime.DaysInMonth(Year, Month));
            var dt = new DataTable();
            using (SQLiteConnection cn = new SQLiteConnection(sb_Ini())) {
                using (var command = new SQLiteCommand()) {
                    command.CommandText =
                      "SELECT " +
                      "SyokuinID, " +
                      "SyokuID, " +
                      "SyokuMei, " +
                      "SyokuinName" +
                      " FROM SyokuinDaityou WHERE ((Genkouday >= '" + d1.ToSQLiteDateString() + "' And Genkouday <= '" + d2.ToSQLiteDateString() + "') Or Genkouday <= '" + d1.ToSQLiteDateString() + "') And KinmuCheck = 1 ";
                    System.Console.WriteLine(command.CommandText);
                    // The adapter opens and closes the connection by itself, using only the
                    // command text.
                    using (var da = new SQLiteDataAdapter(command.CommandText, cn)) {
                        da.Fill(dt);
                    }
                }
            }
            return dt;
        }

        /// <summary>
        /// Min without GROUP BY always returns exactly one row. Under SQLite, the bare year and
        /// month columns come from the row that holds the minimum. For example, stored periods
        /// 2023/11 and 2024/02 give YearAndMonth 202311, year 2023 and month 11. An empty table
        /// gives one row of NULLs.
        /// </summary>
        public static System.Data.DataTable SelectDB_Nengetu() {
            var dt = new DataTable();
            using (SQLiteConnection cn = new SQLiteConnection(sb_Ini())) {
                using (var command = new SQLiteCommand()) {
                    command.CommandText =
                      "SELECT Min(Year*100+Month) as YearAndMonth,year, month " +
                      "FROM KinmuJyoukyou ";
                    using (var da = new SQLiteDataAdapter(command.CommandText, cn)) {
                        da.Fill(dt);
                    }
                }
            }
            return dt;
        }

        /// <summary>
        /// Uses today's year for the same staff filter. It also drops months after the current one:
        /// in May 2024, only rows with Year*100+Month &lt;= 202405 remain.
        /// </summary>
        public static System.Data.DataTable SelectDB_Kinmu() {
            int yyyy = DateTime.Today.Year;
            DateTime d1 = new DateTime(yyyy, 1, 1);
            DateTime d2 = new DateTime(yyyy, 12, 31);
            string DBKinmu  = ClsDB.Get_DBName(DBName.勤務状況);
            string DBSyokuin = ClsDB.Get_DBName(DBName.職員台帳);
            string sql ="Select @2.SyokuID, @2.SyokuMei, @2.SyokuinName, @1.* From @1 Inner Join @2 On (@1.SyokuinID = @2.SyokuinID) WHERE ((@2.Genkouday >= '" + d1.ToSQLiteDateString() + "' And @2.Genkouday <= '" + d2.ToSQLiteDateString() + "') Or @2.Genkouday <= '" + d1.ToSQLiteDateString() + "') And @2.KinmuCheck = 1 And (@1.Year*100+@1.Month) <= " + ((DateTime.Today.Year * 100) + DateTime.Today.Month).ToString() + ";";
            // @1 and @2 are plain text markers replaced with table names, not bound parameters.
            sql = sql.Replace("@1", DBKinmu);
            sql = sql.Replace("@2", DBSyokuin);
            return ClsDB.SelectDB_SQL(DBName.勤務状況, sql);
        }

        /// <summary>
        /// Both steps use the table named "Kinmu". If that table is missing, both return false and
        /// nothing is committed. The insert always runs, even after a failed delete, but the
        /// rollback undoes it.
        /// </summary>
        public static bool DB_Proc(System.Data.DataSet dataSet) {
            if (dataSet != null) {
                bool ret, ret2;
                using (var cn = new SQLiteConnection(sb_Ini())) {
                    cn.Open();
                    using (var tran = cn.BeginTransaction()) {
                        ret = DB_Delete(cn, dataSet.Tables["Kinmu"]);
                        ret2 = DB_Insert(cn, dataSet.Tables["Kinmu"]);
                        if (ret & ret2) {
                            tran.Commit();
                        } else {
                            tran.Rollback();
                        }
                    }
                    cn.Close();
                    return ret & ret2;
                }
            }
            return false;
        }

        /// <summary>
        /// Removes the stored row for each row's Year, Month and SyokuinID, so the following insert
        /// does not add a second copy. The affected row count is printed for each row.
        /// </summary>
        public static bool DB_Delete(SQLiteConnection cn, System.Data.DataTable dataTable) {
            if (dataTable == null)
                return false;
            foreach (DataRow dr in dataTable.Rows) {
                using (var command = new SQLiteCommand(cn)) {
                    command.CommandText =
                        "DELETE FROM KinmuJyoukyou " +
                        "WHERE Year = @Year" +
                        " And Month = @Month" +
                        " And SyokuinID = @SyokuinID";
                    command.Parameters.AddWithValue("@Year", dr["Year"]);
                    command.Parameters.AddWithValue("@Month", dr["Month"]);
                    command.Parameters.AddWithValue("@SyokuinID", dr["SyokuinID"].ToString());
                    try {
                        System.Console.WriteLine(command.CommandText.ToString());
                        System.Console.WriteLine(command.ExecuteNonQuery().ToString());
                    } catch (SQLiteException ex) {
                        System.Console.WriteLine(ex.ToString());
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Fetches the field list once and reuses it for every row. The statement names no columns,
        /// so the values from ClsDB.Get_Values must follow the table's own column order.
        /// </summary>
        public static bool DB_Insert(SQLiteConnection cn, System.Data.DataTable dataTable) {
            if (dataTable == null)
                return false;
            var tableFields = ClsDB.Get_DB_Fields(DBName.勤務状況, false);
            foreach (DataRow dr in dataTable.Rows) {
                using (var command = new SQLiteCommand(cn)) {
                    command.CommandText =
                        "INSERT INTO KinmuJyoukyou VALUES (" +
                        ClsDB.Get_Values(dr, false, tableFields) + ");";
                    try {
                        System.Console.WriteLine(command.CommandText);
                        // Returns false at the first SQLite error and leaves the rollback to
                        // DB_Proc.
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
