/*
 * Reads and writes one year's rows of the Jidouteate table and the TokureiCheck flag in
 * SyokuinDaityou, all in the SQLite file named by StaticDB.DBPathName. SelectDB left-joins
 * HuyouDaityou rows in a birth-date window onto that year's Jidouteate rows. DB_Proc opens a
 * connection and a transaction, then routes by DBName: for 児童手当 it calls DB_Delete and then
 * DB_Insert, and for 職員台帳 it calls DB_Update. It commits only if every step it ran reports
 * success. Update_ShiharaiDay writes one payment-date column on its own connection and
 * transaction.
 */
using PrjStaff2.DB;
using PrjStaff2.Ini;
using System;
using System.Data;
using System.Data.SQLite;

namespace PrjStaff2.Jidouteate
{
    static class ClsJidouteateDB
    {
        static string sb_Ini()
        {
            SQLiteConnectionStringBuilder sb = new SQLiteConnectionStringBuilder();
            sb.DataSource = StaticDB.DBPathName;
            return sb.ToString();
        }
        public static DataTable SelectDB(int Year)
        {
            DataTable dt = new DataTable();
            using (SQLiteConnection cn = new SQLiteConnection(sb_Ini()))
            {
                // Worked example for Year 2024: outer rows are born between 2006-04-02 and
                // 2025-01-01 inclusive. They are kept only for a SyokuinID that has at least one
                // row born between 2008-04-02 and 2025-01-01. Rows with no Jidouteate match for
                // the year still appear, with NULL Teate and ShiharaiDay columns.
                string sql =
               "SELECT " +
               "Year, HuyouDaityou2.SyokuinID, HuyouDaityou2.HuyouID, Name, Birthday, ZokugaraID, " +
               "Teate2, Teate3, Teate4, Teate5 , Teate6, Teate7, Teate8, Teate9, Teate10, Teate11, Teate12, " +
               "Teate1, ShiharaiDay6, ShiharaiDay10, ShiharaiDay2, RinjiShiharaiDay " +
               "FROM " +
                "(Select * " +
                "FROM HuyouDaityou " +
                "WHERE Birthday between '" + new DateTime(Year - 18, 4, 2).ToSQLiteDateString() + "' " +
               "And '" + new DateTime(Year + 1, 1, 1).ToSQLiteDateString() + "' " +
               "And SyokuinID IN(SELECT SyokuinID FROM HuyouDaityou WHERE Birthday between '" + new DateTime(Year - 16, 4, 2).ToSQLiteDateString() + "' And '" + new DateTime(Year + 1, 1, 1).ToSQLiteDateString() + "')) AS HuyouDaityou2 " +
               "Left Join " +
               "Jidouteate on(HuyouDaityou2.SyokuinID = Jidouteate.SyokuinID And HuyouDaityou2.HuyouID = Jidouteate.HuyouID And Jidouteate.Year = " + Year.ToString() + ") " +
               "order by HuyouDaityou2.SyokuinID ASC, HuyouDaityou2.Birthday ASC, ZokugaraID";
                using (SQLiteCommand cm = new SQLiteCommand(sql))
                {
                    // The adapter opens and closes cn itself. The command object only supplies the
                    // SQL text.
                    using (SQLiteDataAdapter da = new SQLiteDataAdapter(cm.CommandText, cn)) { da.Fill(dt); }
                }
            }
            // カラム名: Select結果の名称がtable.column形式になる場合は変更
            if (dt.Columns.Contains("HuyouDaityou2.SyokuinID"))
                dt.Columns["HuyouDaityou2.SyokuinID"].ColumnName = "SyokuinID";
            // Older SQLite adapters name joined columns as table.column, current ones give the plain
            // names already; callers read SyokuinID and HuyouID.
            if (dt.Columns.Contains("HuyouDaityou2.HuyouID"))
                dt.Columns["HuyouDaityou2.HuyouID"].ColumnName = "HuyouID";

            // On rows without a Jidouteate match, Year comes back NULL from the left join.
            // Stamping Year on every row gives later DB_Delete, DB_Insert and Update_ShiharaiDay
            // calls a Year value on every row.
            foreach (DataRow row in dt.Rows)
            {
                row["Year"] = Year;
            }
            return dt;
        }
        /// <summary>
        /// Returns false without touching the database when dataTable is null. Any DBName other
        /// than the two handled leaves all three flags false, so the transaction is rolled back and
        /// false is returned.
        /// </summary>
        public static bool DB_Proc(DBName dBName, DataTable dataTable)
        {
            bool blDel = false;
            bool blIns = false;
            bool blUpd = false;
            if (dataTable != null)
            {
                using (SQLiteConnection cn = new SQLiteConnection(sb_Ini()))
                {
                    cn.Open();
                    using (SQLiteTransaction tr = cn.BeginTransaction())
                    {
                        if (dBName == DBName.児童手当)
                        {
                          blUpd = true;
                          blDel = DB_Delete(cn, dataTable);
                          blIns = DB_Insert(cn, dataTable);
                        } else if(dBName == DBName.職員台帳)
                        {
                            blUpd = DB_Update(cn, dataTable);
                            blDel = true;
                            blIns = true;
                        }
                        // Both branches set the flag of the steps they skip to true. The result
                        // therefore depends only on the steps that actually ran.
                        if (blDel && blUpd && blIns)
                        {
                            tr.Commit();
                        }
                        else
                        {
                            tr.Rollback();
                        }
                    }
                    cn.Close();
                    return (blDel && blUpd && blIns);
                }
            }
            else return false;
        }

        public static bool DB_Delete(SQLiteConnection cn, DataTable dataTable)
        {
            if (dataTable == null) { return false; }
            // Collects the distinct Year values. Only the first one is used, so rows for that one
            // year are deleted. An empty table deletes nothing and counts as success.
            DataTable selDataTable = new DataView(dataTable).ToTable(true, "Year");
            if (selDataTable.Rows.Count == 0) { return true; }
            //Delete
            using (SQLiteCommand cm = new SQLiteCommand(cn))
            {
                cm.CommandText = @"DELETE FROM Jidouteate WHERE Year = @Year;";
                cm.Parameters.AddWithValue("@Year", selDataTable.Rows[0]["Year"]);
                try
                {
                    Console.WriteLine(cm.CommandText.ToString());
                    // Prints the number of rows affected.
                    Console.WriteLine(cm.ExecuteNonQuery().ToString());
                }
                catch (SQLiteException ex)
                {
                    Console.WriteLine(ex.ToString());
                    return false;
                }
            }

            return true;
        }
        /// <summary>
        /// Each row becomes a positional INSERT with no column list. The values ClsDB.Get_Values
        /// produces must therefore follow the table's column order. It stops at the first
        /// SQLiteException and returns false, and DB_Proc then rolls back the deletes and earlier
        /// inserts.
        /// </summary>
        public static bool DB_Insert(SQLiteConnection cn, DataTable dataTable)
        {
            if (dataTable == null) { return false; }

            string[] mText = ClsDB.Get_DB_Fields(DBName.児童手当, false);
            // DataRow > String
            foreach (DataRow dr in dataTable.Rows)
            {
                // Insert
                using (SQLiteCommand cm = new SQLiteCommand(cn))
                {
                    cm.CommandText = @"INSERT INTO Jidouteate VALUES ("
                        + PrjStaff2.DB.ClsDB.Get_Values(dr, false, mText)
                        + ");";
                    try
                    {
                        Console.WriteLine(cm.CommandText);
                        cm.ExecuteNonQuery();
                    }
                    catch (SQLiteException ex)
                    {
                        Console.WriteLine(ex.ToString());
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// 児童ごとに支払日を書く。column は ShiharaiDay6/10/2 か RinjiShiharaiDay。
        /// </summary>
        public static void Update_ShiharaiDay(string column, DateTime date, DataRow[] rows)
        {
            // Any exception from ExecuteNonQuery escapes before Commit. Disposing the uncommitted
            // transaction rolls back every row already updated. An empty rows array commits
            // nothing.
            using (SQLiteConnection cn = new SQLiteConnection(sb_Ini()))
            {
                cn.Open();
                using (SQLiteTransaction tr = cn.BeginTransaction())
                using (SQLiteCommand cm = new SQLiteCommand("UPDATE Jidouteate SET " + column + " = @Day WHERE Year = @Year AND SyokuinID = @SyokuinID AND HuyouID = @HuyouID", cn, tr))
                {
                    foreach (DataRow row in rows)
                    {
                        // The one command is reused for every row, so its parameters are cleared
                        // before each row's values are bound.
                        cm.Parameters.Clear();
                        cm.Parameters.AddWithValue("@Day", date.ToSQLiteDateString());
                        cm.Parameters.AddWithValue("@Year", row["Year"]);
                        cm.Parameters.AddWithValue("@SyokuinID", row["SyokuinID"].ToString());
                        cm.Parameters.AddWithValue("@HuyouID", row["HuyouID"]);
                        cm.ExecuteNonQuery();
                    }
                    tr.Commit();
                }
            }
        }
        public static bool DB_Update(SQLiteConnection cn, DataTable dataTable)
        {
            if (dataTable == null) { return false; }

            using (SQLiteCommand cm = new SQLiteCommand(cn))
            {
                // DataRow > String
                foreach (DataRow dr in dataTable.Rows)
                {
                    // Only edited rows are written. A table with no Modified rows returns true
                    // with no statements run.
                    if (!(dr.RowState == DataRowState.Modified)) { continue; };

                    // TokureiCheck must render as text bool.Parse accepts, such as "True" or
                    // "False". Otherwise a FormatException is thrown, which the SQLiteException
                    // handler below does not catch.
                    cm.CommandText = @"UPDATE SyokuinDaityou SET TokureiCheck = " + (bool.Parse(dr["TokureiCheck"].ToString()) ? "1" : "0") + " WHERE SyokuinID = @SyokuinID";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@SyokuinID", dr["SyokuinID"].ToString());
                    try
                    {
                        cm.ExecuteNonQuery();
                    }
                    catch (SQLiteException ex)
                    {
                        Console.WriteLine(ex.ToString());
                        return false;
                    }
                }
            }
            return true;
        }
    }
}
