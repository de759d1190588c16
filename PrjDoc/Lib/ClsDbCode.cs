/*
 * Opens a SQLite connection from the settings for a single query and closes it afterwards.
 * DbSelect and DbSelectList each build a ClsSqlite from the settings' database path and name, open
 * through DbOpen, read every row, then close and dispose the connection. DbSelect turns each row
 * into a ClsCode via ClsCodeList.Set, while DbSelectList turns each row into one comma-joined
 * string.
 */
using System;
using System.Collections;
using System.Data.SQLite;

using PrjDoc.Ini;
using PrjDoc.SqLite;
using System.Windows.Forms;

namespace PrjDoc.Lib
{
    internal class ClsDbCode
    {
        private SQLiteConnection myCon = new SQLiteConnection();
        private ClsSqlite cDbSql;

        /// <summary>
        /// Relies on cDbSql being assigned, which only DbSelect and DbSelectList do, so calling
        /// this first throws on the null field.
        /// </summary>
        public void DbOpen()
        {
            string strConn = cDbSql.Set();
            myCon = new SQLiteConnection(strConn);
            myCon.Open();
        }

        public void DbClose()
        {
            myCon.Close();
            myCon.Dispose();
        }

        public ClsCodeList DbSelect(ClsIniSettings appSettings, string strSql)
        {
            ClsCodeList lst = new ClsCodeList();

            cDbSql = new ClsSqlite();
            cDbSql.Set(appSettings.xmlDBPath, appSettings.xmlDBName);
            try
            {
                DbOpen();
                SQLiteCommand cmd = myCon.CreateCommand();
                cmd.CommandText = strSql;
                using (SQLiteDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        lst.Set(reader);
                    }
                    reader.Close();
                }
            }
            catch (SQLiteException ex)
            {
                MessageBox.Show("データの検索に失敗しました !" + ex.Message);
            }
            myCon.Close();
            myCon.Dispose();
            return lst;
        }

        public ArrayList DbSelectList(ClsIniSettings appSettings, string strSql)
        {
            ArrayList lstA = new ArrayList();
            cDbSql = new ClsSqlite();
            
            cDbSql.Set(appSettings.xmlDBPath, appSettings.xmlDBName);
            try
            {
                DbOpen();
                SQLiteCommand cmd = myCon.CreateCommand();
                cmd.CommandText = strSql;
                using (SQLiteDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        int nn = reader.FieldCount;
                        string strA = "";
                        // Each trimmed value is followed by a comma, so columns 01 and Foo give
                        // "01,Foo," with a trailing comma.
                        for (int n = 0; n < nn;n++ )
                        {
                            strA+=reader[n].ToString().Trim() + ",";
                        }
                        lstA.Add(strA);
                    }
                    reader.Close();
                }
            }
            catch (SQLiteException ex)
            {
                MessageBox.Show("データの検索に失敗しました !" + ex.Message);
            }
            myCon.Close();
            myCon.Dispose();
            return lstA;
        }
    }
}
