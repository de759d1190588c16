/*
 * Builds a fixed list of comma-separated strings, each a table name followed by its column
 * headings; the constructor fills it once and GetColumsList hands it out.
 */
using System.Collections;

namespace PrjDoc.Master
{
    internal class ClsMasterColums
    {
        ArrayList _columsList;
        public ClsMasterColums()
        {
            _columsList = new ArrayList();
            Add();
        }
        void Add()
        {
            _columsList.Add("Mhsn100,コード,項目");
            _columsList.Add("Mjsn100,コード,項目");
            _columsList.Add("Myyb100,コード,項目");
            _columsList.Add("Myyt100,コード,項目");
            // The first field is the table name; this entry lists twelve headings.
            _columsList.Add("MbnruiA, 大コード,大分類項目名,中コード,中分類項目名,小コード,小分類項目名,簿番,簿冊名,保存期間,保管庫番号,備考,係名");
            _columsList.Add("Haifusaki,コード,項目");
            _columsList.Add("Hozonnen,コード,項目");
        }
        public ArrayList GetColumsList()
        {
            // Returns the instance's own list, so caller edits change it.
            return _columsList;
        }
    }
}
