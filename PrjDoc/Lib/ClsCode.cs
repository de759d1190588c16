/*
 * Stores a code and a name as the first two entries of strD, filled either by splitting text or by
 * reading a database row, and matches or formats them.
 */
using System.Data.SQLite;
using PrjDoc.Ini;

namespace PrjDoc.Lib
{
    public class ClsCode
    {
        private string[] strD = new string[2];

        public void SetComma(string str)
        {
            strD = str.Split(new char[] { ',' });
        }

        public void SetColn(string str)
        {
            strD = str.Split(new char[] { ':' });
        }

        /// <summary>
        /// True when str begins with the stored code, so a stored code "01" matches "012". An empty
        /// stored code matches every string.
        /// </summary>
        public bool ChkCode(string str)
        {
            return str.StartsWith(strD[0]);
        }

        public bool ChkName(string str)
        {
            return str.StartsWith(strD[1]);
        }

        public void Set(SQLiteDataReader reader)
        {
            int nn = reader.FieldCount;
            for(int n = 0; n < nn; n++)
            {
                strD[n] = reader[n].ToString().Trim();
            }
        }

        /// <summary>
        /// Rejoins the two parts with a colon, so text set by SetColn("01:Foo") comes back as
        /// "01:Foo".
        /// </summary>
        public string GetDataCD()
        {
            return strD[0] + ":" + strD[1];
        }

        public string GetDataName()
        {
            return strD[1];
        }
    }
}
