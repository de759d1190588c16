/*
 * Holds one document's fields as plain public fields for printing: ClsBunshoData fills one per
 * checked list row, and the list-style reports copy the fields into DataTable rows. Strings start
 * empty and dates start as the no-date value, so an unset field never holds null.
 */
using System;

namespace PrjDoc.Bunsho
{
    /// <summary>
    /// 文書 (DbunshoD) 1件分の印刷データ。日付の DateTime.MinValue は「日付なし」。
    /// </summary>
    public class ClsBunsho
    {
        public string _Nendo = "";
        public string _Rsbango = "";
        public DateTime _Rsyymmdd = DateTime.MinValue;
        public DateTime _Sjyymmdd = DateTime.MinValue;
        /// <summary>
        /// Zero when the row's number text did not parse as an integer.
        /// </summary>
        public int _Bango;
        public DateTime _Hsyymmdd = DateTime.MinValue;
        public string _Hsn = "";
        public string _Jsn = "";
        public string _Title = "";
        public string _Daicd = "";
        public string _Chucd = "";
        public string _Shocd = "";
        public string _Hozon = "";
        public DateTime _Ansyymmdd = DateTime.MinValue;
        /// <summary>
        /// Meeting dates 1 to 3 each pair with a symbol field; date 4 has no symbol.
        /// </summary>
        public DateTime _Kaigiyymmdd1 = DateTime.MinValue;
        public string _KaigiKigo1 = "";
        public DateTime _Kaigiyymmdd2 = DateTime.MinValue;
        public string _KaigiKigo2 = "";
        public DateTime _Kaigiyymmdd3 = DateTime.MinValue;
        public string _KaigiKigo3 = "";
        public DateTime _Kaigiyymmdd4 = DateTime.MinValue;
        public string _Basho = "";
        public string _Basho1 = "";
        public string _Deai = "";
        public string _Deai1 = "";
        public string _Haifusaki = "";
        public string _Etc = "";
        public DateTime _Haifuyymmdd = DateTime.MinValue;
    }
}
