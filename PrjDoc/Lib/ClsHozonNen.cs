/*
 * Keeps strings in strYearList, seeded with four fixed entries and extended from the Hozonnen
 * table's second column, read through ClsDbSql.
 */
using System.Collections;

using System.Data.SQLite;
using PrjDoc.Ini;
using PrjDoc.SqLite;

namespace PrjDoc.Lib
{
    public class ClsHozonNen
    {
        public ArrayList strYearList = new ArrayList();

        /// <summary>
        /// Adds the four defaults without clearing, so each call appends another copy. Init clears
        /// the list first.
        /// </summary>
        public void InitB()
        {
            strYearList.Add("5年");
            strYearList.Add("3年");
            strYearList.Add("1年");
            strYearList.Add("永年");
        }

        public void Init()
        {
            strYearList.Clear();
            strYearList.Add("5年");
            strYearList.Add("3年");
            strYearList.Add("1年");
            strYearList.Add("永年");

        }
        /// <summary>
        /// Appends column index 1 of each row without clearing, after any defaults already present.
        /// The connection is disposed when the using block ends.
        /// </summary>
        public void Set(string strDataSource)
        {
            ClsDbSql cDbSql = new ClsDbSql("select * from Hozonnen ");
            using (SQLiteConnection conn = new SQLiteConnection())
            {
                conn.ConnectionString = "Data Source=" + strDataSource;
                cDbSql.pConn = conn;
                cDbSql.read();
                int nMax = cDbSql.pTable.Rows.Count;
                for (int n = 0; n < nMax; n++)
                {
                    var dVal = cDbSql.pTable.Rows[n].ItemArray;
                    strYearList.Add(dVal[1].ToString());
                }
            }
        }
    }
}
