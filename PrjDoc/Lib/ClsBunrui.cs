/*
 * Holds a two-slot code/name pair and an ArrayList of such pairs that can be searched by code, by
 * name or by both, and filled without duplicates. A pair is filled from two strings, from two
 * adjacent array entries, or by splitting a comma- or colon-separated string, and GetData renders
 * it back as "code:name". ClsBunruiList.ChkSet relies on Exist, which relies on Same, so a pair
 * counts as present only when both its code and its name match exactly (case-sensitive ordinal
 * Equals).
 */
using System;
using System.Collections;

namespace PrjDoc.Lib
{
    public class ClsBunrui
    {
        /// <summary>
        /// Slot 0 is the code and slot 1 the name; SetComma and SetColmn replace the whole array,
        /// so its length then equals the number of split fields.
        /// </summary>
        string[] strD = new string[2];
        public void Set(string strA, string strB)
        {
            strD[0] = strA;
            strD[1] = strB;
        }
        /// <summary>
        /// Reads strA[nn] and strA[nn+1], so strA needs at least nn+2 entries; for example nn=2 on
        /// {"a","b","c","d"} stores code "c" and name "d".
        /// </summary>
        public void Set(string[] strA, int nn)
        {
            strD[0] = strA[nn];
            strD[1] = strA[nn+1];
        }
        public void SetComma(string str)
        {
            // Needs at least two fields, or GetData and ChkName later throw
            // IndexOutOfRangeException; "01,Food" gives code "01" and name "Food".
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
        public Boolean Same(ClsBunrui obj)
        {
            // Equals is called on obj's own slots, so a null code or name in obj throws
            // NullReferenceException instead of returning false.
            if (obj.ChkCode(strD[0])
                && obj.ChkName(strD[1])) return true;
            return false;
        }
    }
    public class ClsBunruiList : ArrayList
    {
        public void Init()
        {
            this.Clear();
        }
        // ClsBunruiを返す
        public ClsBunrui GetData(int nn)
        {
            return (ClsBunrui)this[nn];
        }
        // コードの一致するClsBunruiを返す
        public ClsBunrui GetDataCode(string strCod)
        {
            // Linear scan in insertion order: the first match wins, null means none, and a
            // non-ClsBunrui element makes the foreach cast throw InvalidCastException.
            foreach(ClsBunrui obj in this)
            {
                if (obj.ChkCode(strCod)) return obj;
            }
            return null;
        }
        // 名前の一致するClsBunruiを返す
        public ClsBunrui GetDataName(string strName)
        {
            foreach (ClsBunrui obj in this)
            {
                if (obj.ChkName(strName)) return obj;
            }
            return null;
        }
        // ClsBunruiの存在チェクする
        public ClsBunrui Exist(ClsBunrui objA)
        {
            foreach (ClsBunrui obj in this)
            {
                if (obj.Same(objA)) return obj;
            }
            return null;
        }
        // 引数のClsBunruiが無ければAddする
        public void ChkSet(ClsBunrui obj)
        {
            // Pairs with the same code but a different name both stay in the list, because Exist
            // needs both slots to match.
            if (Exist(obj) == null)
            {
                Add(obj);
            }
        }
        // 各ClsBunruiを返す
        public ArrayList GetDataList()
        {
            ArrayList list = new ArrayList();
            foreach (object obj in this)
            {
                string strData = ((ClsBunrui)obj).GetData();
                list.Add(strData);
            }
            return list;
        }
    }
}
