/*
 * Stores a six-field record and a list of such records, filled from six strings, six consecutive
 * array entries or a split string. Rendering, lookup and comparison use only the first two fields,
 * so GetData gives "field0:field1" and Same treats records that differ only in fields 2 to 5 as
 * equal. ClsBunruiDList searches in insertion order, and its ChkSet adds a record only when Exist
 * finds no such match.
 */
using System;
using System.Collections;

namespace PrjDoc.Lib
{
    // CSVから作成用データ
    public class ClsBunruiD
    {
        /// <summary>
        /// Slots 0 and 1 act as code and name; SetComma and SetColmn swap in an array whose length
        /// equals the number of split fields.
        /// </summary>
        string[] strDT = new string[6];
        public void Set(string strA, string strB, string strC, string strD, string strE, string strF)
        {
            strDT[0] = strA;
            strDT[1] = strB;
            strDT[2] = strC;
            strDT[3] = strD;
            strDT[4] = strE;
            strDT[5] = strF;
        }
        /// <summary>
        /// Needs nn+6 entries; ClsBunruiC calls this with its own offset plus two, which is 6 for
        /// rows loaded through ClsBunruiA.Set(string).
        /// </summary>
        public void Set(string[] strA, int nn)
        {
            strDT[0] = strA[nn];
            strDT[1] = strA[nn + 1];
            strDT[2] = strA[nn + 2];
            strDT[3] = strA[nn + 3];
            strDT[4] = strA[nn + 4];
            strDT[5] = strA[nn + 5];
        }
        public void SetComma(string str)
        {
            // With one field, slot 1 does not exist and GetData, ChkName and Same throw
            // IndexOutOfRangeException; fields beyond six are kept in the array.
            strDT = str.Split(',');
        }
        public void SetColmn(string str)
        {
            strDT = str.Split(':');
        }
        // コードと項目を返す
        public string GetData()
        {
            return strDT[0] + ":" + strDT[1];
        }
        // コードのチェク
        public bool ChkCode(string str)
        {
            return strDT[0].Equals(str);
        }
        // 名前のチェク
        public bool ChkName(string str)
        {
            return strDT[1].Equals(str);
        }
        // ClsBunruiの存在チェク
        public Boolean Same(ClsBunruiD obj)
        {
            // Equals runs on obj's slots, so a null slot 0 or 1 in obj throws
            // NullReferenceException instead of returning false.
            if (obj.ChkCode(strDT[0])
                && obj.ChkName(strDT[1])) return true;
            return false;
        }
    }
    public class ClsBunruiDList : ArrayList
    {
        public void Init()
        {
            this.Clear();
        }
        // ClsBunruiを返す
        public ClsBunruiD GetData(int nn)
        {
            return (ClsBunruiD)this[nn];
        }
        // コードの一致するClsBunruiを返す
        public ClsBunruiD GetDataCode(string strCod)
        {
            // First match in insertion order, or null when none matches.
            foreach (ClsBunruiD obj in this)
            {
                if (obj.ChkCode(strCod)) return obj;
            }
            return null;
        }
        // 名前の一致するClsBunruiを返す
        public ClsBunruiD GetDataName(string strName)
        {
            foreach (ClsBunruiD obj in this)
            {
                if (obj.ChkName(strName)) return obj;
            }
            return null;
        }
        // ClsBunruiの存在チェクする
        public ClsBunruiD Exist(ClsBunruiD objA)
        {
            foreach (ClsBunruiD obj in this)
            {
                if (obj.Same(objA)) return obj;
            }
            return null;
        }
        // 引数のClsBunruiが無ければAddする
        public void ChkSet(ClsBunruiD obj)
        {
            // A record equal to an existing one in fields 0 and 1 is discarded even if fields 2 to
            // 5 differ, e.g. "1,a,x,x,x,x" after "1,a,y,y,y,y".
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
                // One "field0:field1" string per record in list order; fields 2 to 5 are not
                // included.
                string strData = ((ClsBunruiD)obj).GetData();
                list.Add(strData);
            }
            return list;
        }
    }
}
