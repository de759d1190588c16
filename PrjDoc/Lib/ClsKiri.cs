/*
 * Holds one record's fields in strKiri. Set replaces the whole array with the result of
 * ClsCSV.GetCsvNonQuaut on the given text.
 */
using QsJbaLibCs.SYS;
using QsJbaLibCs.CSV;

namespace PrjDoc.Lib
{
    public class ClsKiri
    {
        ClsCSV cCsv = new ClsCSV();
        public string[] strKiri = new string[80];

        public void Set(string str)
        {
            strKiri = cCsv.GetCsvNonQuaut(str);
        }
    }
}
