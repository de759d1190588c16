/*
 * Carrier of the values ClsPrintJidouteate copies into the report's global scope, each under its
 * own property name.
 */
using System;

namespace PrjStaff2.Print
{
    public class ClsJidouteateGlovalData
    {
        public int G_GakkoNo { get; set; }
        public DateTime NendoStart { get; set; }
        public DateTime NendoEnd { get; set; }
        public int SikyuTuki { get; set; }
        public DateTime SikyuYMD { get; set; }
        public string G_Name { get; set; }
        public string G_KoucyoName { get; set; }
        public DateTime G_HassoDay { get; set; }
    }
}
