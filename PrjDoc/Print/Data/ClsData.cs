/*
 * Groups print elements by a layout number. Each layout line starting with DATA gives its number
 * in field 1 and one element in fields 2–6, and ClsDataList keeps one ClsData per number, adding
 * later elements with the same number to it. Before a page is drawn, SetElmStrClear blanks all
 * element text and Set(number, row) fills one group's elements from a list view row.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace PrjDoc.Print.Data
{
    /// <summary>
    /// 印刷データ　パーツ２個あるので再度分割
    /// </summary>
    public class ClsData
    {

        public int No = 0;

        public ClsElmList cElmList = new ClsElmList();

        public void Set(string str)
        {
            string[] s = str.Split(',');
            // Only lines whose first field is exactly DATA are used; they need at least seven
            // fields, and No comes from field 1, e.g. "DATA,2,..." gives No 2.
            if (s[0].Equals("DATA"))
            {
                No = int.Parse(s[1]);
                ClsElm cElm = new ClsElm();
                cElm.Set(s[2], s[3], s[4], s[5],s[6]);
                cElmList.Add(cElm);

            }
        }

        public void SetData(ListViewItem dat)
        {
            foreach (ClsElm cElm in cElmList)
            {
                cElm.SetData(dat);
            }
        }
        public void ElmStrClear()
        {
            foreach (ClsElm cElm in cElmList)
            {
                cElm.StrClear();
            }
        }

        public bool ChkNo(int nn)
        {
            if (No == nn) { return true; }
            return false;
        }

    }



    public class ClsDataList:ArrayList
    {
        public void Init()
        {
            this.Clear();
        }
        public void Set(string str)
        {
            if (str.StartsWith("DATA")){
                string[] s =str.Split(',');
                int n = int.Parse(s[1]);
                ClsData cData = GetData(n);
                // The first line for a number creates the group; later lines with the same number
                // add elements to it, so one number can print several fields.
                if (cData == null)
                {
                    cData = new ClsData();
                    cData.Set(str);
                    this.Add(cData);
                }else
                {
                    int m = int.Parse(s[4]);
                    cData.cElmList.Set(s[2], s[3], s[4], s[5],s[6]);

                }
            }
        }
        public void Set(int na,ListViewItem dat)
        {
            // The number must already exist in the list, since GetData returns null for an unknown
            // number.
            ClsData cData = GetData(na);
            cData.SetData(dat);
        }
        public ClsData GetData(int nn)
        {
            // Linear search that returns the first group with the number, or null when none
            // matches.
            foreach(ClsData cData in this)
            {
                if (cData.ChkNo(nn)){
                    return cData;
                }
            }
            return null;
        }
        public void SetElmStrClear()
        {
            foreach (ClsData n in this)
            {
                n.ElmStrClear();
            }
        }

    }
}
