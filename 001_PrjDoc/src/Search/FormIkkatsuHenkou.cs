// PLACEHOLDER (doclist) so that FormListInput compiles: the [doccsv] issue (12) writes the real
// 一括修正 dialog here. Until then the dialog is empty and changes nothing.
using System.Collections.Generic;
using System.Windows.Forms;

namespace PrjDoc.Search
{
    /// <summary>一括修正の1項目</summary>
    public class ClsIkkatsuEdit
    {
        public string KoumokuName { get; set; }
        public string DbColsName { get; set; }
        public string Henkou { get; set; }
    }

    public class FormIkkatsuHenkou : Form
    {
        public List<ClsIkkatsuEdit> IkkatsuEditList { get; } = new List<ClsIkkatsuEdit>();
        public string ButtonName { get; } = "x";
    }
}
