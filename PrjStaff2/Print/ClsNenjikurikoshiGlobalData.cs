/*
 * Strings that ClsPrintNenjiKurikoshi registers as report globals under identical key names.
 * NendoStart is text here, not a date.
 */
namespace PrjStaff2.Print
{
    class ClsNenjikurikoshiGlobalData
    {
        public string NendoStart { get; set; }
        public string G_name { get; set; }
        public string Gengo { get; set; }
        public string Kessai01 { get; set; }
        public string Kessai02 { get; set; }
        public string Kessai03 { get; set; }
        public string Kessai04 { get; set; }
    }
}
