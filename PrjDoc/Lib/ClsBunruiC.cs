/*
 * Represents a bottom-level code/name pair, repeating ClsBunrui's storage, lookup and comparison
 * logic without deriving from it, and owns a list of ClsBunruiD records. Only the array overload
 * of Set creates a ClsBunruiD, filled from the six entries after the pair.
 */
using System;

namespace PrjDoc.Lib
{
    public class ClsBunruiC
    {
        string[] strD = new string[2];
        public void Set(string strA, string strB)
        {
            strD[0] = strA;
            strD[1] = strB;
        }
        public void Set(string[] strA, int nn)
        {
            strD[0] = strA[nn];
            strD[1] = strA[nn + 1];

            ClsBunruiD objBD = new ClsBunruiD();
            objBD.Set(strA, nn + 2);
            cBunruiDList.Add(objBD);
        }
        public void SetComma(string str)
        {
            // Replaces only the pair array; cBunruiDList keeps its entries.
            strD = str.Split(',');
        }
        public void SetColmn(string str)
        {
            strD = str.Split(':');
        }
        // コードと項目を返す
        public string GetData()
        {
            return strD[0] + ":" + strD[1];
        }
        // コードのチェク
        public bool ChkCode(string str)
        {
            return strD[0].Equals(str);
        }
        // 名前のチェク
        public bool ChkName(string str)
        {
            return strD[1].Equals(str);
        }
        // ClsBunruiの存在チェク
        public Boolean Same(ClsBunruiC obj)
        {
            if (obj.ChkCode(strD[0])
                && obj.ChkName(strD[1])) return true;
            return false;
        }
        /// <summary>
        /// Field initializers run before any constructor body, so this list exists when
        /// Set(string[], int) appends to it even though it is declared last.
        /// </summary>
        public ClsBunruiDList cBunruiDList = new ClsBunruiDList();
    }
}
