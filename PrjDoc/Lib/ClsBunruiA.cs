/*
 * Builds a three-level tree of classification rows from comma-separated strings and merges rows
 * that repeat the same entries into one tree. ClsBunruiA.Set(string) splits one row, keeps fields
 * 0 and 1 as its own code and name, and hands the whole field array to SetB, which through
 * ClsBunruiB and ClsBunruiC takes fields 2-3, 4-5 and 6-11 for the lower levels.
 * ClsBunruiAList.Set loads such rows either from a database query or from a caller's list and
 * passes each new ClsBunruiA to ChkSet. ChkSet adds an A that has no code-and-name match, and
 * otherwise moves its B and C children into the matching existing entries.
 */
using System;
using System.Collections;

namespace PrjDoc.Lib
{
    // 大分類
    public class ClsBunruiA : ClsBunrui
    {
        /// <summary>
        /// Each Set(string) call appends exactly one ClsBunruiB here, and ClsBunruiAList.ChkSet may
        /// append more during a merge.
        /// </summary>
        public ClsBunruiBList cBunruiBList = new ClsBunruiBList();

        public void SetData(ClsBunruiB obj)
        {
            cBunruiBList.Add(obj);
        }
        /// <summary>
        /// Declared without new, so it hides ClsBunrui.SetComma: called through a ClsBunrui
        /// reference, the base version runs and replaces the whole array; this one stores only
        /// fields 0 and 1 and leaves the child list alone.
        /// </summary>
        public void SetComma(string str)
        {
            string[]  strBnr = str.Split(',');
            Set(strBnr[0], strBnr[1]);
        }
        public void Set(string str)
        {
            // Needs at least twelve fields: for "A1,Food,B1,Fruit,C1,Apple,d0,d1,d2,d3,d4,d5", A
            // gets A1/Food, B gets B1/Fruit, C gets C1/Apple and one ClsBunruiD gets d0 to d5;
            // fewer fields throw IndexOutOfRangeException.
            string[] outVals = str.Split(',');
            Set(outVals[0], outVals[1]);
            SetB(outVals);
        }
        // 中分類
        public void SetB(string strA, string strB, string strCA, string strCB)
        {
            // The ClsBunruiC built by this overload gets no ClsBunruiD, because
            // ClsBunruiB.SetC(string, string) uses the two-string ClsBunruiC.Set.
            ClsBunruiB objB = new ClsBunruiB();
            objB.Set(strA, strB);
            objB.SetC(strCA, strCB);
            cBunruiBList.Add(objB);
        }
        // 中分類
        public void SetB(string[] strA)
        {
            ClsBunruiB objB = new ClsBunruiB();
            objB.Set(strA, 2);
            objB.SetC(strA, 4);
            cBunruiBList.Add(objB);
        }
    }
    // 大分類リスト
    public class ClsBunruiAList : ArrayList
    {
        public void Init()
        {
            this.Clear();
        }
        public void Set(PrjDoc.Ini.ClsIniSettings appSettings, string strTable)
        {
            ClsDbCode cDbCode = new ClsDbCode();
            // DBから取得
            ArrayList outList = cDbCode.DbSelectList(
                    appSettings,
                    string.Format("SELECT * From {0}", strTable));
            // Each returned element is cast to string and split as one row, so a non-string
            // element throws InvalidCastException.
            foreach (string str in outList)
            {
                // 大分類
                ClsBunruiA refBnrA = new ClsBunruiA();
                refBnrA.Set(str);
                // 一致データが存在すればセット無ければAdd
                ChkSet(refBnrA);
            }
        }
        // 引数Listを設定
        public void Set(ArrayList dList)
        {
            // Neither Set overload clears the list first, so repeated calls keep merging into the
            // entries already present.
            foreach (string str in dList)
            {
                // 大分類
                ClsBunruiA refBnrA = new ClsBunruiA();
                refBnrA.Set(str);
                // 一致データが存在すればセット無ければAdd
                ChkSet(refBnrA);
            }
        }
        #region "大分類"
        // "大分類"を設定
        // 入力引数のコードが無ければ設定する
        public void ChkSet(ClsBunruiA obj)
        {
            // "大分類"を返す
            ClsBunruiA chkBnrA = Exist(obj);
            // Matching needs both code and name; rows starting "01,Food" and "01,Foods" become two
            // separate A entries.
            if (chkBnrA == null)
            {
                // 無ければ設定
                Add(obj);
            }
            else
            {
                // "中分類"を設定
                ClsBunruiBList objBList = obj.cBunruiBList;
                // Only obj's children are carried over; obj itself is not added, so a caller still
                // holding it has an object that is not in this list.
                foreach (ClsBunruiB refB in objBList)
                {
                    ClsBunruiB chkBnrB = chkBnrA.cBunruiBList.Exist(refB);
                    if (chkBnrB == null)
                    {
                        // ChkSet repeats the lookup and then adds refB itself, so that B and its C
                        // list are shared by obj and the existing A.
                        chkBnrA.cBunruiBList.ChkSet(refB);
                    }
                    else
                    {
                        // "小分類"を設定
                        ClsBunruiCList objCList = refB.cBunruiCList;
                        // Each incoming C goes to the existing B's cBunruiCList.ChkSet; this
                        // method itself does not look at ClsBunruiD entries.
                        foreach (ClsBunruiC refC in objCList)
                        {
                            // 存在チェクする
                            chkBnrB.cBunruiCList.ChkSet(refC);
                        }
                    }
                }
            }
        }
        // "大分類"を返す
        public ClsBunruiA GetData(int nn)
        {
            // The cast throws InvalidCastException if something other than a ClsBunruiA was added
            // through the base ArrayList methods.
            return (ClsBunruiA)this[nn];
        }
        // コードの一致するデータを返す
        public ClsBunruiA GetDataCode(string strCod)
        {
            foreach (ClsBunruiA obj in this)
            {
                if (obj.ChkCode(strCod)) return obj;
            }
            return null;
        }
        // 名前の一致するデータを返す
        public ClsBunruiA GetDataName(string strName)
        {
            foreach (ClsBunruiA obj in this)
            {
                if (obj.ChkName(strName)) return obj;
            }
            return null;
        }
        #endregion "大分類"
        // 存在チェクする
        public ClsBunruiA Exist(ClsBunruiA objA)
        {
            foreach (ClsBunruiA obj in this)
            {
                if (obj.Same(objA)) return obj;
            }
            return null;
        }
        // "大分類"のコード:項目を返す
        public ArrayList GetDataList()
        {
            ArrayList list = new ArrayList();
            foreach (object obj in this)
            {
                // Yields one "code:name" string per A in list order; B and C children are not
                // included.
                string strData = ((ClsBunruiA)obj).GetData();
                list.Add(strData);
            }
            return list;
        }
    }
}
