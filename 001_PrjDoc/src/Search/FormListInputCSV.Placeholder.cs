// PLACEHOLDER (doclist) so that FormListInput compiles: the real FormListInputCSV is in
// frmlstInput.cs, which the [doccsv] issue (12) joins; it then deletes this file.
using System.Data;
using System.Windows.Forms;

namespace PrjDoc.Search
{
    public class FormListInputCSV : Form
    {
        public FormListInputCSV(DataTable dataTable)
        {
        }

        public DataTable Get_Table()
        {
            return new DataTable();
        }
    }
}
