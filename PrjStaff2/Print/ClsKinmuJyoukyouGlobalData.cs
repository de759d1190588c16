/*
 * Four strings that ClsPrintKinmuJyouKyou registers as report globals under the same names.
 */
namespace PrjStaff2.Print
{
    public class ClsKinmuJyoukyouGlobalData
    {
        public string G_Name { get; set; }
        public string G_KoucyoName { get; set; }
        public string KinmuDay { get; set; }
        public string G_Seiri { get; set; }



    }

}
