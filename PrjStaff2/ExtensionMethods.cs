using System;

namespace PrjStaff2
{
    /// <summary>
    /// 和暦の文字列を取得する拡張メソッド（ClsCommonの和暦処理による）
    /// 書式 "ggyy年M月d日" で読み戻せる元号名と２桁の年を返す
    /// </summary>
    public static class ExtensionMethods
    {
        /// <summary>
        /// 元号（漢字）を取得　例）令和
        /// </summary>
        /// <param name="gannen">元年表示（元号名には影響しない）</param>
        public static string ToGengou_Knaji_String(this DateTime date, bool gannen = false)
        {
            return ClsCommon.GetGengo(date);
        }

        /// <summary>
        /// 和暦年（２桁）を取得　例）08
        /// </summary>
        /// <param name="gannen">trueのとき１年を「元」とする</param>
        public static string ToWarekiYearString(this DateTime date, bool gannen = false)
        {
            int year = ClsCommon.IsReiwa(date) ? date.Year - 2018 : date.SeirekiToWarekiYear();
            return (gannen && year == 1) ? "元" : year.ToString("00");
        }

        /// <summary>
        /// 元号と和暦年を取得　例）令和 8年
        /// </summary>
        /// <param name="gannen">trueのとき１年を「元」とする</param>
        public static string ToWarekinenString(this DateTime date, bool gannen = false)
        {
            string year = date.ToWarekiYearString(gannen);
            return date.ToGengou_Knaji_String() + (year == "元" ? year : year.TrimStart('0').PadLeft(2)) + "年";
        }

        /// <summary>
        /// 和暦年月日（漢字）を取得　例）令和8年5月1日
        /// </summary>
        public static string ToWarekiDateString_Kanji(this DateTime date)
        {
            return date.ToWarekinenString().Replace(" ", "") + date.Month + "月" + date.Day + "日";
        }
    }
}
