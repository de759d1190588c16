// Stand-in for the author's company library QsDorneniaLibCs, which cannot be had.
// Its ClsSystem and ClsLog are the same as QsJbaLibCs's (one implementation, in QsJbaLibCs.*.cs).
using System;
using System.Collections;
using System.Windows.Forms;

namespace QsDorneniaLibCs.SYS
{
    public class ClsSystem : QsJbaLibCs.SYS.ClsSystem
    {
    }
}

namespace QsDorneniaLibCs.Log
{
    public class ClsLog : QsJbaLibCs.Log.ClsLog
    {
    }
}

namespace QsDorneniaLibCs.ClsListView
{
    /// <summary>ListView の列 column の文字で比較する（数字どうしは数値で）。</summary>
    public class ClsListViewItemComparer : IComparer
    {
        readonly int _column;

        public ClsListViewItemComparer(int column)
        {
            _column = column;
        }

        public int Compare(object x, object y)
        {
            string a = ((ListViewItem)x).SubItems[_column].Text;
            string b = ((ListViewItem)y).SubItems[_column].Text;
            double da, db;
            if (double.TryParse(a, out da) && double.TryParse(b, out db))
            {
                return da.CompareTo(db);
            }
            return string.Compare(a, b, StringComparison.Ordinal);
        }
    }
}
