/*
 * Models the middle level of the classification tree: a ClsBunruiB code/name pair owning a list of
 * ClsBunruiC children, plus a list type for such entries. SetC builds and appends a child from two
 * strings or from an array offset, and the list merges duplicates in ChkSet. ClsBunruiAList.ChkSet
 * calls this ChkSet when an incoming B is new under an existing A.
 */
using System.Collections;

namespace PrjDoc.Lib
{
    // 中分類
    public class ClsBunruiB : ClsBunrui
    {
        /// <summary>
        /// SetData and both SetC overloads append without a duplicate check; merging goes through
        /// cBunruiCList.ChkSet.
        /// </summary>
        public ClsBunruiCList cBunruiCList = new ClsBunruiCList();

        // 小分類設定
        public void SetData(ClsBunruiC obj)
        {
            cBunruiCList.Add(obj);
        }
        // 小分類設定
        public void SetC(string strA, string strB)
        {
            ClsBunruiC objC = new ClsBunruiC();
            objC.Set(strA, strB);
            cBunruiCList.Add(objC);
        }
        // 小分類設定
        public void SetC(string[] strA, int nn)
        {
            // Uses strA[nn] through strA[nn+7]: the C pair takes nn and nn+1, and ClsBunruiC.Set
            // adds a ClsBunruiD from the next six, so with nn=4 a row needs twelve fields.
            ClsBunruiC objC = new ClsBunruiC();
            objC.Set(strA, nn);
            cBunruiCList.Add(objC);
        }
    }
    // 中分類リスト
    public class ClsBunruiBList : ArrayList
    {
        public void Init()
        {
            this.Clear();
        }
        // "中分類"を返す
        public ClsBunruiB GetData(int nn)
        {
            return (ClsBunruiB)this[nn];
        }
        // 一致する"中分類"のコードを返す
        public ClsBunruiB GetDataCode(string strCod)
        {
            foreach (ClsBunruiB obj in this)
            {
                if (obj.ChkCode(strCod)) return obj;
            }
            return null;
        }
        // 一致する"中分類"の項目名を返す
        public ClsBunruiB GetDataName(string strName)
        {
            foreach (ClsBunruiB obj in this)
            {
                if (obj.ChkName(strName)) return obj;
            }
            return null;
        }
        // ClsBunruiBの存在チェクする
        public ClsBunruiB Exist(ClsBunruiB objA)
        {
            foreach (ClsBunruiB obj in this)
            {
                if (obj.Same(objA)) return obj;
            }
            return null;
        }
        public void ChkSet(ClsBunruiB obj)
        {
            // 引数objと一致するデータを返す
            ClsBunruiB chkBnrB = Exist(obj);
            // No B here has both the same code and name, so obj is added together with its C
            // children.
            if (chkBnrB == null)
            {
                Add(obj);
            }
            else
            {
                // 小分類にセットする
                ClsBunruiCList objCList = obj.cBunruiCList;
                // Otherwise obj is not added and only its C entries are merged into the existing
                // B's list.
                foreach (ClsBunruiC refC in objCList)
                {
                    chkBnrB.cBunruiCList.ChkSet(refC);
                }
            }
        }
        // "中分類"を返す
        public ArrayList GetDataList()
        {
            ArrayList list = new ArrayList();
            foreach (object obj in this)
            {
                // One "code:name" string per B in list order; C children are left out.
                string strData = ((ClsBunruiB)obj).GetData();
                list.Add(strData);
            }
            return list;
        }
    }
}
