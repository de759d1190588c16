/*
 * Keeps names in strHaifusakiList. Init resets the list to four fixed entries, and Set appends the
 * second column of every row in the Haifusaki table, read through ClsDbSql.
 */
using System.Collections;

using System.Data.SQLite;
using PrjDoc.Ini;
using PrjDoc.SqLite;

namespace PrjDoc.Lib
{
    public class ClsHaifusaki
    {
        public ArrayList strHaifusakiList = new ArrayList();

        public void Init()
        {
            strHaifusakiList.Clear();
            strHaifusakiList.Add("教務");
            strHaifusakiList.Add("生徒指導部");
            strHaifusakiList.Add("進路");
            strHaifusakiList.Add("図書");

        }
        /// <summary>
        /// Does not clear the list, so calling it after Init gives the four fixed names followed by
        /// the table values. The connection is disposed when the using block ends.
        /// </summary>
        public void Set(string strDataSource)
        {
            ClsDbSql cDbSql = new ClsDbSql("select * from Haifusaki ");
            using (SQLiteConnection conn = new SQLiteConnection())
            {
                conn.ConnectionString = "Data Source=" + strDataSource;
                cDbSql.pConn = conn;
                cDbSql.read();
                int nMax = cDbSql.pTable.Rows.Count;
                for (int n = 0; n < nMax; n++)
                {
                    var dVal = cDbSql.pTable.Rows[n].ItemArray;
                    strHaifusakiList.Add(dVal[1].ToString());
                }
            }
        }
    }
}
