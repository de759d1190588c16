/*
 * Loads ClsCode rows from a SQLite table and searches them. Set with a table name runs SELECT *
 * through ClsDbCode.DbSelect, which calls the reader overload once per row, and the resulting
 * entries are appended here. The lookups scan in order and return the first ClsCode whose stored
 * code or name is a prefix of the argument, or null.
 */
using System.Collections;
using PrjDoc.Ini;
using System.Data.SQLite;

namespace PrjDoc.Lib
{
    public class ClsCodeList : ArrayList
    {
          public void Set(ClsIniSettings appSettings, string strTable)
        {
            ClsDbCode cDb = new ClsDbCode();
            // The table name is concatenated into the SQL text exactly as given.
            string strSql="SELECT * From "+strTable;
            ClsCodeList lst = cDb.DbSelect(appSettings, strSql);
            foreach(ClsCode obj in lst)
            {
                Add(obj);
            }
        }

        /// <summary>
        /// Adds one ClsCode built from the reader's current row, so the caller must already have
        /// advanced the reader with Read.
        /// </summary>
        public void Set(SQLiteDataReader reader)
        {
            ClsCode obj = new ClsCode();
            obj.Set(reader);
            Add(obj);
        }

        public ClsCode GetDataA(string strCode)
        {
            foreach(ClsCode obj in this)
            {
                if(obj.ChkCode(strCode))
                {
                    return obj;
                }
            }
            return null;
        }

        public ClsCode GetDataB(string strName)
        {
            foreach (ClsCode obj in this)
            {
                if (obj.ChkName(strName))
                {
                    return obj;
                }
            }
            return null;
        }

        /// <summary>
        /// Yields "code:name" strings, while GetDataListB yields the names only.
        /// </summary>
        public ArrayList GetDataList()
        {
            ArrayList lst = new ArrayList();
            foreach (ClsCode obj in this)
            {
                string strA = obj.GetDataCD();
                lst.Add(strA);
            }
            return lst;
        }

        public ArrayList GetDataListB()
        {
            ArrayList lst = new ArrayList();
            foreach (ClsCode obj in this)
            {
                string strA = obj.GetDataName();
                lst.Add(strA);
            }
            return lst;
        }

    }
}
