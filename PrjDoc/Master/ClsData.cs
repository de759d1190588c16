/*
 * Holds one comma-split line; Set swaps the two-slot array for the split result, and ClsDataList
 * casts entries by position.
 */
using System;
using System.Collections;

namespace PrjDoc.Master
{
    public class ClsData
    {
        private string[] strD = new string[2];

        public void Set(string str)
        {
            strD = str.Split(',');
        }

    }

    public class ClsDataList:ArrayList
    {

        public ClsData GetData(int nn)
        {
            return (ClsData)this[nn];
        }

    }
}
