using System;

namespace PrjStaff2.Print
{
    /// <summary>
    /// SyokuCDKBN is an int and is exposed to the template under two key spellings.
    /// </summary>
    class ClsSyukkinKyuukaGlobalData
    {
        public string G_Name { get; set; }
        public DateTime KijyunYMD { get; set; }
        public int SyokuCDKBN { get; set; }

    }
}
