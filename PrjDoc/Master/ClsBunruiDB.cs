/*
 * Reads a comma-separated file into ClsBunruiDB records, moves each record's fields into a
 * twelve-field layout, and turns the records back into comma-joined lines. Load fills the list;
 * Convert builds a new list of remapped records and leaves the loaded one unchanged. Convert must
 * run before MakeList for the output to use the twelve-field layout.
 */
using System;
using System.Collections;
using QsDorneniaLibCs.SYS;

namespace PrjDoc.Master
{
    public class ClsBunruiDB
    {

        /// <summary>
        /// データ配列
        /// </summary>
        public string[] strD = new string[16];

        public void Set(string str)
        {
            // The array is replaced by the split result, so its length is the field count of the
            // line, not 16.
            strD = str.Split(',');
        }

        /// <summary>
        /// Source slots 0–2 stay in place, source slots 3 and 6 are dropped, and slots 4–5 and 7–13
        /// move down, e.g. source slot 9 lands in slot 7. The source needs at least 14 fields and
        /// this object's array at least 12.
        /// </summary>
        public void Cvt(ClsBunruiDB obj)
        {

            strD[0]  = obj.strD[0];    // cd1
            strD[1]  = obj.strD[1];    // cd2
            strD[2]  = obj.strD[2];    // name
            strD[3]  = obj.strD[4];    // level
            strD[4]  = obj.strD[5];    // 所属部数
            strD[5]  = obj.strD[7];    // status
            strD[6]  = obj.strD[8];    // 内、権限付与部数
            strD[7]  = obj.strD[9];    // ps      
            strD[8]  = obj.strD[10];   // ng
            strD[9]  = obj.strD[11];   // dp
            strD[10] = obj.strD[12];   //lt
            strD[11] = obj.strD[13];   //et 
        }


        public string GetData()
        {
            string str = "";
            // Each of slots 0–11 is followed by a comma, so the line always ends with a trailing
            // comma and needs at least 12 slots.
            for (int i = 0; i < 12; i++)
            {
                str += strD[i] + ",";
            }
            return str;
        }

    }

    public class ClsBunruiDBList : ArrayList
    {

        public void Load(string strFlnm)
        {

            ArrayList alList = ClsSystem.GetStringData(0, strFlnm);
            int n = 0;
            foreach (string str in alList)
            {
                // n counts entries read, so the first entry returned (a header) is skipped and
                // every later one becomes a record.
                if(n > 0)
                {

                    ClsBunruiDB cBunrui = new ClsBunruiDB();
                    cBunrui.Set(str);
                    this.Add(cBunrui);

                }
                n++;
            }

        }

        public ClsBunruiDBList Convert()
        {

            ClsBunruiDBList cList = new ClsBunruiDBList();

            foreach (ClsBunruiDB cData in this)
            {

                ClsBunruiDB cBunrui = new ClsBunruiDB();
                cBunrui.Cvt(cData);
                cList.Add(cBunrui);

            }
            return cList;

        }

        public ArrayList MakeList()
        {
            ArrayList alList = new ArrayList();
            foreach (ClsBunruiDB cBunrui in this)
            {
                string str = cBunrui.GetData();
                alList.Add(str);
            }
            return alList;
        }
    }
}
