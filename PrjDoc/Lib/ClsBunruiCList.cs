/*
 * Holds ClsBunruiC entries in an ArrayList and looks them up by code, by name or by
 * ClsBunruiC.Same. Each lookup returns the first match in list order, or null. ChkSet merges an
 * incoming entry: if nothing matches it, the entry is appended. If an existing entry matches, the
 * incoming entry's ClsBunruiD children are folded into that entry's list instead.
 */
using System.Collections;

namespace PrjDoc.Lib
{
    public class ClsBunruiCList : ArrayList
    {
          public void Init()
        {
            Clear();
        }

        /// <summary>
        /// Casts the element at index nn. An index outside 0..Count-1 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public ClsBunruiC GetData(int nn)
        {
            return (ClsBunruiC)this[nn];
        }

        
        public ClsBunruiC GetDataCode(string strCod)
        {
            foreach(ClsBunruiC obj in this)
            {
                if(obj.ChkCode(strCod))
                {
                    return obj;
                }
            }
            return null;
        }

        public ClsBunruiC GetDataName(string strName)
        {
            foreach (ClsBunruiC obj in this)
            {
                if (obj.ChkName(strName))
                {
                    return obj;
                }
            }
            return null;
        }

        public ClsBunruiC Exist(ClsBunruiC objA)
        {
            foreach(ClsBunruiC obj in this)
            {
                if(obj.Same(objA))
                {
                    return obj;
                }
            }
            return null;
        }

        /// <summary>
        /// When a match by Same exists, the incoming object itself is not stored; only its children
        /// are passed to the matching entry's cBunruiDList.ChkSet, which applies the same rule one
        /// level down.
        /// </summary>
        public void ChkSet(ClsBunruiC obj)
        {
            ClsBunruiC objA = Exist(obj);
            if(objA==null)
            {
                Add(obj);
                return;
            }
            foreach(ClsBunruiD objB in obj.cBunruiDList)
            {
                objA.cBunruiDList.ChkSet(objB);
            }
        }

        /// <summary>
        /// Returns one string per entry from ClsBunruiC.GetData, in list order.
        /// </summary>
        public ArrayList GetDataList()
        {
            ArrayList lst = new ArrayList();
            foreach(ClsBunruiC obj in this)
            {
                string strA = obj.GetData();
                lst.Add(strA);
            }
            return lst;
        }
    }
}
