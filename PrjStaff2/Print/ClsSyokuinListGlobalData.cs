/*
 * Plain holder of three string values, with no logic or validation.
 */
namespace PrjStaff2.Print
{
    public class ClsSyokuinListGlobalData
    {
        public string G_name { get; set; }
        public string G_Nen { get; set; }
        public string Jyunjyo { get; set; }
    }
}
