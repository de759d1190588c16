/*
 * Describes one printed field: its font, the list view column it takes its text from, and its
 * position, all read from five layout strings. ClsElmList holds the elements of one group.
 */
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace PrjDoc.Print.Data
{
    /// <summary>
    /// 印刷パーツ
    /// </summary>
    public class ClsElm
    {
        public Font prFont;

        public int No = 0;

        public double sx = 0;

        public double sy = 0;

        public string str = "";

        /// <summary>
        /// Parses the font name, size, column index and x/y coordinates in argument order; a
        /// non-numeric number argument throws from its parse and leaves the element partly set.
        /// </summary>
        public void Set(string strA,string strB,string strC,string strD,string strE)
        {
            double ff = double.Parse(strB);
            prFont = new Font(strA, (float)ff);
            No = int.Parse(strC);
            sx = double.Parse(strD);
            sy = double.Parse(strE);
        }

        public void SetData(ListViewItem dat)
        {

            // No is used as a SubItems index, so it must be below the row's subitem count; in
            // FormPrint, index 0 is the row number column.
            str = dat.SubItems[No].Text;

        }
        public void StrClear()
        {
            str = "";
        }

    }


    public class ClsElmList : ArrayList
    {

        public void Init()
        {
            this.Clear();
        }
        public ClsElm GetData(int nn)
        {
            return (ClsElm)this[nn];
        }

        /// <summary>
        /// Linear scan; returns true if any element already uses column number nn.
        /// </summary>
        public bool ExistNo(int nn)
        {
            foreach(ClsElm n in this)
            {
                if (n.No == nn) { return true; }
            }
            return false;
        }

        public void Set(string strA, string strB, string strC, string strD, string strE)
        {
            ClsElm cElm = new ClsElm();
            cElm.Set(strA,strB,strC,strD,strE);
            this.Add(cElm);
        }
    }
}
