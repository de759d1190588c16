/*
 * Collects strings, either those returned by ClsSystem.GetStringData for a name or those in a
 * given list, and finds the first one starting with a key. GetArray splits that string on commas,
 * so key "A1" against "A1,x,y" gives {"A1","x","y"}. It returns null when no string matches.
 */
using System.Collections;

using QsJbaLibCs.SYS;

namespace PrjDoc.Lib
{
    public class ClsDataList : ArrayList
    {
        public void Load(string strFlnm)
        {
            ArrayList lstD = ClsSystem.GetStringData(0, strFlnm);
            foreach (string strA in lstD)
            {
                Add(strA);
            }
        }

        public void Load(ArrayList coloumnsList)
        {
            foreach (string strA in coloumnsList)
            {
                Add(strA);
            }
        }

        /// <summary>
        /// This is a prefix match, so key "A1" also matches "A12,...", and the earlier entry wins.
        /// </summary>
        public string GetData(string str)
        {
            foreach(string strA in this)
            {
                if(strA.StartsWith(str))
                {
                    return strA;
                }
            }
            return null;
        }

        public string[] GetArray(string str)
        {
            string strA = GetData(str);
            if(strA!=null)
            {
                return strA.Split(',');
            }
            return null;
        }
    }
}
