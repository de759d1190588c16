// PLACEHOLDER (doclist) so that FormListInput compiles: the [docprint] issue (13) writes the real
// 発信文書の印刷 dialog here. Until then the dialog is empty and prints nothing.
using System.Windows.Forms;

namespace PrjDoc.KaitoBunsyo
{
    public class FormSelectNo : Form
    {
        public FormSelectNo(string str1, string str2)
        {
        }

        public bool IsKaito { get; set; }
        public string BunsyoNo { get; set; }
    }
}
