/*
 * Two strings read by ClsPrintTuukin. ClsPrintHuyou also takes this type but reads nothing from
 * it.
 */
namespace PrjStaff2.Print
{
    public class ClsTuukinGlobalData
    {
        public string G_Name { get; set; }
        public string G_Nen { get; set; }

    }
}
