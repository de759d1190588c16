/*
 * Parses column definitions written as "heading,width,alignment" into ClsColmn objects. These are
 * held in the ArrayList-based ClsColmnList, which callers read by index for heading, width and
 * alignment.
 */
using System.Collections;
using System.Windows.Forms;

namespace PrjDoc.Print.Data
{
    /// <summary>
    /// 一覧の列1つ（見出し、幅、配置）
    /// </summary>
    public class ClsColmn
    {
        public string strName = "";

        public int Width = 0;

        public string strAlign = "L";

        /// <summary>
        /// "見出し,幅,配置" を設定する
        /// </summary>
        public void Set(string str)
        {
            // Fewer than three comma parts throws an index exception. A non-numeric width leaves
            // Width at 0, because TryParse writes 0 on failure.
            string[] s = str.Split(',');
            strName = s[0];
            int.TryParse(s[1], out Width);
            strAlign = s[2];
        }

        public HorizontalAlignment GetAlign()
        {
            // Only the exact uppercase codes R and C are recognised. Anything else, lowercase
            // included, falls back to Left.
            switch (strAlign)
            {
                case "R":
                    return HorizontalAlignment.Right;
                case "C":
                    return HorizontalAlignment.Center;
                default:
                    return HorizontalAlignment.Left;
            }
        }
    }

    public class ClsColmnList : ArrayList
    {
        public void Load(ArrayList list)
        {
            foreach (string str in list)
            {
                ClsColmn cColmn = new ClsColmn();
                cColmn.Set(str);
                this.Add(cColmn);
            }
        }

        public ClsColmn GetData(int nn)
        {
            return (ClsColmn)this[nn];
        }
    }
}
