/*
 * Builds ClsDbData entries from a ClsKiriList, calling ClsDbData.Set or SetB for each record. Only
 * records that the chosen method accepts are appended, so records that are too short are dropped
 * without notice. Neither method clears the list; Init does.
 */
using System.Collections;

namespace PrjDoc.Lib
{
    public class ClsDbDataList : ArrayList
    {

        public void Init()
        {
            Clear();
        }

        public void Set(string strGen, ClsKiriList KiriList)
        {
            foreach (ClsKiri obj in KiriList)
            {
                ClsDbData objD = new ClsDbData();
                if (objD.Set(strGen, obj))
                {
                    Add(objD);
                }
            }
        }

        public void SetB(string strGen, ClsKiriList KiriList, ClsBunruiAList cBunruiAList)
        {
            foreach (ClsKiri obj in KiriList)
            {
                ClsDbData objD = new ClsDbData();
                if (objD.SetB(strGen, obj, cBunruiAList))
                {
                    Add(objD);
                }
            }
        }
    }
}
