/*
 * Maps one split ClsKiri record into the fixed 33-entry string array strD. Set and SetB read two
 * different field layouts. Both turn year, month and day field triples into yyyy/MM/dd text with
 * GetSeireki, strip 年 from a field, and produce code:name pairs. SetB fills the three pair columns
 * by walking a ClsBunruiAList hierarchy instead of reading them from the record. Both return false
 * and leave strD untouched when the record has too few fields.
 */
using System;
using QsJbaLibCs.SYS;

namespace PrjDoc.Lib
{
    public class ClsDbData
    {
        /// <summary>
        /// Entries 30 to 32 are set to empty by both Set and SetB.
        /// </summary>
        public string[] strD = new string[33];

        public bool Set(string strGengo, ClsKiri obj)
        {
            // Set reads up to index 65, so at least 66 fields are required.
            if (obj.strKiri.Length < 66)
            {
                return false;
            }

            strD[0] = ChkNendo(strGengo, obj.strKiri[0]);
            strD[1] = obj.strKiri[1];
            strD[2] = GetSeireki(strGengo, obj.strKiri[2], obj.strKiri[3], obj.strKiri[4]);
            strD[3] = GetSeireki(strGengo, obj.strKiri[5], obj.strKiri[6], obj.strKiri[7]);
            strD[4] = obj.strKiri[8];
            strD[5] = GetSeireki(strGengo, obj.strKiri[9], obj.strKiri[10], obj.strKiri[11]);
            strD[6] = obj.strKiri[12];
            strD[7] = obj.strKiri[13];
            strD[8] = obj.strKiri[14];
            strD[9] = GetBunrui(obj.strKiri[15], obj.strKiri[16]);
            strD[10] = GetBunrui(obj.strKiri[17], obj.strKiri[18]);
            strD[11] = GetBunrui(obj.strKiri[19], obj.strKiri[20]);
            strD[12] = ChkHozonnen(obj.strKiri[21]);
            strD[13] = GetSeireki(strGengo, obj.strKiri[22], obj.strKiri[23], obj.strKiri[24]);
            strD[14] = GetSeireki(strGengo, obj.strKiri[28], obj.strKiri[29], obj.strKiri[30]);
            strD[15] = obj.strKiri[51];
            strD[16] = GetSeireki(strGengo, obj.strKiri[31], obj.strKiri[32], obj.strKiri[33]);
            strD[17] = obj.strKiri[53];
            strD[18] = GetSeireki(strGengo, obj.strKiri[34], obj.strKiri[35], obj.strKiri[36]);
            strD[19] = obj.strKiri[55];
            strD[20] = GetSeireki(strGengo, obj.strKiri[37], obj.strKiri[38], obj.strKiri[39]);
            strD[21] = obj.strKiri[40];
            strD[22] = obj.strKiri[41];
            strD[23] = obj.strKiri[42];
            strD[24] = obj.strKiri[43];
            strD[25] = obj.strKiri[44];
            strD[26] = obj.strKiri[45];
            strD[27] = obj.strKiri[46];
            strD[28] = GetSeireki(strGengo, obj.strKiri[9], obj.strKiri[62], obj.strKiri[63]);
            strD[29] = obj.strKiri[65];
            strD[30] = "";
            strD[31] = "";
            strD[32] = "";

            return true;
        }

        public bool SetB(string strGengo, ClsKiri obj, ClsBunruiAList cBunruiAList)
        {
            // SetB reads up to index 62, so at least 63 fields are required.
            if (obj.strKiri.Length < 63)
            {
                return false;
            }
            strD[0] = ChkNendo(strGengo, obj.strKiri[0]);
            strD[1] = obj.strKiri[9];
            strD[2] = GetSeireki(strGengo, obj.strKiri[10], obj.strKiri[11], obj.strKiri[12]);
            strD[3] = GetSeireki(strGengo, obj.strKiri[2], obj.strKiri[3], obj.strKiri[4]);
            strD[4] = obj.strKiri[1];
            strD[5] = GetSeireki(strGengo, obj.strKiri[5], obj.strKiri[6], obj.strKiri[7]);
            strD[6] = obj.strKiri[13];
            strD[7] = obj.strKiri[14];
            strD[8] = obj.strKiri[15];
            // Field 16 is the code looked up in cBunruiAList. Each level's GetData text then
            // becomes the lookup key for the next level, so a failed lookup leaves that column and
            // all deeper ones empty.
            string strA = obj.strKiri[16];
            ClsBunruiA cBunruiA = cBunruiAList.GetDataCode(strA);
            strD[9] = "";
            strD[10] = "";
            strD[11] = "";
            if (cBunruiA != null)
            {
                strD[9] = cBunruiA.GetData();
                ClsBunruiB cBunruiB = cBunruiA.cBunruiBList.GetDataCode(strD[9]);
                if (cBunruiB != null)
                {
                    strD[10] = cBunruiB.GetData();
                    ClsBunruiC cBunruiC = cBunruiB.cBunruiCList.GetDataCode(strD[10]);
                    if (cBunruiC != null)
                    {
                        strD[11] = cBunruiC.GetData();
                    }
                }
            }


            strD[12] = ChkHozonnen(obj.strKiri[19]);
            strD[13] = GetSeireki(strGengo, obj.strKiri[22], obj.strKiri[23], obj.strKiri[24]);
            strD[14] = GetSeireki(strGengo, obj.strKiri[26], obj.strKiri[27], obj.strKiri[28]);
            strD[15] = obj.strKiri[30];
            strD[16] = GetSeireki(strGengo, obj.strKiri[31], obj.strKiri[32], obj.strKiri[33]);
            strD[17] = obj.strKiri[35];
            strD[18] = GetSeireki(strGengo, obj.strKiri[36], obj.strKiri[37], obj.strKiri[38]);
            strD[19] = obj.strKiri[40];
            strD[20] = GetSeireki(strGengo, obj.strKiri[41], obj.strKiri[42], obj.strKiri[43]);
            strD[21] = obj.strKiri[45];
            strD[22] = obj.strKiri[46];
            strD[23] = obj.strKiri[51];
            strD[24] = obj.strKiri[52];
            strD[25] = obj.strKiri[55];
            strD[26] = obj.strKiri[62];
            strD[27] = obj.strKiri[61];
            strD[28] = GetSeireki(strGengo, obj.strKiri[5], obj.strKiri[53], obj.strKiri[54]);
            strD[29] = obj.strKiri[60];
            strD[30] = "";
            strD[31] = "";
            strD[32] = "";

            return true;
        }

        /// <summary>
        /// Drops every 年 character, so "5年" becomes "5".
        /// </summary>
        private string ChkHozonnen(string str)
        {
            return str.Replace("年", "");
        }

        /// <summary>
        /// The result is padded to four digits. With 平成, 1988 is added, so a StrToInt result of 25
        /// gives "2013". Any other era string keeps the number, so 2020 gives "2020".
        /// </summary>
        public string ChkNendo(string strGen, string strY)
        {
            int nn = ClsValue.StrToInt(strY);
            if (strGen.Equals("平成"))
            {
                nn += 1988;
            }
            return nn.ToString("0000");
        }

        /// <summary>
        /// Returns empty when any of year, month or day converts to 0. Otherwise, with 平成 and
        /// converted values 5, 4 and 1, it returns "1993/04/01".
        /// </summary>
        public string GetSeireki(string strWago, string strY, string strM, string strD)
        {
            int nY = ClsValue.StrToInt(strY);
            int nM = ClsValue.StrToInt(strM);
            int nD = ClsValue.StrToInt(strD);
            string str = "";
            if (nY != 0 && nM != 0 && nD != 0)
            {
                if (strWago.Equals("平成"))
                {
                    nY += 1988;
                }
                str = nY.ToString("0000") + "/";
                str += nM.ToString("00") + "/";
                str += nD.ToString("00");
            }

            return str;
        }

        /// <summary>
        /// Only when both parts are empty is the result empty; ("01", "") gives "01:".
        /// </summary>
        public string GetBunrui(string strCode, string strName)
        {
            if (strCode.Length == 0 && strName.Length == 0)
            {
                return "";
            }
            return strCode + ":" + strName;
        }
    }
}
