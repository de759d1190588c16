/*
 * Tracks the earliest and the latest date seen among a series of strings, keeping the original
 * text of each, and returns them as "start,end,".
 */
using System;

namespace PrjDoc.Print.Data
{
    public class ClsDateSE
    {
        string strDateST = "";
        string strDateED = "";

        public void Set(string strD)
        {
            // Empty strings are ignored. The first non-empty value becomes both start and end even
            // if it is not a date. A stored value that does not parse is replaced by the next
            // input, and a parsed input replaces start only when it is earlier and end only when
            // it is later. For inputs A, then an earlier date B, then a non-date, start ends as B
            // and end as A.
            if (strD.Length > 0)
            {
                DateTime dateIn;
                bool inputIsDate = DateTime.TryParse(strD , out dateIn);
                DateTime dateSt;
                if (strDateST.Length == 0)
                {
                    strDateST = strD;
                }
                else
                {
                    if (!DateTime.TryParse(strDateST, out dateSt)){
                        strDateST = strD;
                    }
                    if(inputIsDate && dateSt > dateIn)
                    {
                        strDateST = strD; 
                    }
                }

                if(strDateED.Length == 0)
                {
                    strDateED = strD; 
                }else
                {
                    DateTime dateEd;
                    if (!DateTime.TryParse(strDateED, out dateEd))
                    {
                        strDateED = strD;
                    }
                    if (inputIsDate && dateEd < dateIn)
                    {
                        strDateED = strD;
                    }
                }
            }
        }

        public string GetDate()
        {
            // Both parts stay empty until Set gets a non-empty value, which gives ",,".
            string str = "";
            str += strDateST + "," + strDateED + ",";
            return str;
        }

    }
}
