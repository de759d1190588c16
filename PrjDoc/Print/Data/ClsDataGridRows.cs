using System.Collections;
using System.Windows.Forms;

namespace PrjDoc.Print.Data
{
    /// <summary>
    /// 印刷画面に渡す一覧の行（セルは DbunshoD の列順：0 年度 … 28 配布日付）
    /// </summary>
    public class ClsDataGridRows : ArrayList
    {
        public DataGridViewRow GetData(int nn)
        {
            return (DataGridViewRow)this[nn];
        }
    }
}
