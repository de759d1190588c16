/*
 * Global values for ClsPrintSyukkinKyuuka, which registers all three properties. The nested
 * PrintSyokuinCodeKBN class declares the int codes 0 and 1 next to SyokuCDKBN.
 */
using System;

namespace PrjStaff2.Print
{
    class ClsSyukkinKyuukaGlobalData
    {
        public string G_Name { get; set; }
        public DateTime KijyunYMD { get; set; }
        public int SyokuCDKBN { get; set; }

        /// <summary>
        /// 職員番号印刷区分
        /// </summary>
        public static class PrintSyokuinCodeKBN
        {
            /// <summary>職員名のみ</summary>
            public const int SyokuinName = 0;
            /// <summary>職員番号も印刷</summary>
            public const int Syokuin = 1;
        }

    }
}
