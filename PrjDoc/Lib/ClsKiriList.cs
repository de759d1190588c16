/*
 * Turns the strings from ClsSystem.GetStringData into ClsKiri records, one per string, appended to
 * this list without clearing it.
 */
using System.Collections;

using QsJbaLibCs.SYS;

namespace PrjDoc.Lib
{
    public class ClsKiriList : ArrayList
    {
          public void Init()
        {
            Clear();
        }

        public void Load(string strFlnm)
        {
            ArrayList lstA = ClsSystem.GetStringData(0, strFlnm);
            int nn = 0;
            foreach (string strA in lstA)
            {
                // The first string is skipped, so a source of three strings yields two records.
                if (nn > 0)
                {
                    ClsKiri obj = new ClsKiri();
                    obj.Set(strA);
                    Add(obj);
                }
                nn++;
            }
        }
    }
}
