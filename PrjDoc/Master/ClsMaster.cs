/*
 * Runs one query against the SQLite database at StaticDB.DBPathName through ClsDB inside a
 * transaction and returns the resulting DataTable. On an error it rolls back, shows a message box
 * and returns an empty table, so callers get an empty table instead of the exception.
 */
using PrjDoc.Ini;
using PrjDoc.Lib;
using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace PrjDoc.Master
{
    public class ClsMaster
    {
        SQLiteConnection cn = new SQLiteConnection();

        SQLiteConnectionStringBuilder sb = new SQLiteConnectionStringBuilder();
        SQLiteDataAdapter DataAdapter = new SQLiteDataAdapter();

        /// <summary>
        /// 検索
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="WHERE"></param>
        /// <param name="ORDERBY"></param>
        /// <returns></returns>
        public DataTable SelectDB(string tableName, string WHERE = "", string ORDERBY = "")
        {
            // The command text starts with tableName itself, and the WHERE and ORDER BY clauses
            // are added only when their arguments are not blank; e.g. ("T", "a=1", "") gives "T
            // WHERE a=1".
            string cmd = $"{tableName}"
                + $"{(string.IsNullOrWhiteSpace(WHERE) ? "" : " WHERE " + WHERE)}"
                + $"{(string.IsNullOrWhiteSpace(ORDERBY) ? "" : " ORDER BY " + ORDERBY)}";
            using (ClsDB DBCls = new ClsDB("Data Source=" + StaticDB.DBPathName, ""))
            {

                try
                {

                    // Open, Begin, select and Commit run in this order; the finally block closes
                    // the connection after either return, before the using block disposes it.
                    DBCls.Open();
                    DataTable dtab = new DataTable();
                    DBCls.Begin();
                    dtab = DBCls.Select_Tran(cmd);
                    DBCls.Commit();

                    return dtab;

                }
                catch (Exception er)
                {

                    DBCls.Rollback();
                    MessageBox.Show("データ一覧抽出中にエラーが発生しました。\n" + er.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return new DataTable();

                }
                finally { DBCls.Close(); }
            }
        }
    }
}
