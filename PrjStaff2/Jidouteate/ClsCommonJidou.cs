/*
 * Works out a child's school stage in a payment year and that year's month-by-month child
 * allowance. Chk_Gakunen uses the school-year cut-off, under which births from 2 April to 1 April
 * share a grade, through Gakunen_Year, and wraps the result in a Zaigaku that prints as its stage
 * name. Get_Year_Teate reads the amount table through Get_Teategaku on every call. It fills a
 * 13-slot array, with slot 0 unused, by testing each month against the start month, the
 * third-birthday month, the end of primary school and the end of junior high.
 */
using PrjStaff2.DB;
using System;
using System.Data;

namespace PrjStaff2.Jidouteate
{
    /// <summary>
    /// 児童の在学区分（年度 Year の4月1日～翌年3月31日）。ToString() は画面と印刷に出す区分名。
    /// </summary>
    public class Zaigaku
    {
        public const string 三歳未満 = "3歳未満";
        public const string 未就学 = "未就学";
        public const string 小学生 = "小学生";
        public const string 中学生 = "中学生";
        public const string 対象外 = "対象外";

        /// <summary>
        /// 年度（児童手当の支給年度：6月・10月・翌年2月に支払う年度）
        /// </summary>
        public int Year { get; }

        /// <summary>
        /// Readable only through ToString.
        /// </summary>
        private readonly string Kubun;

        public Zaigaku(int year, string kubun)
        {
            Year = year;
            Kubun = kubun;
        }

        public override string ToString()
        {
            return Kubun;
        }
    }

    /// <summary>
    /// 児童手当の支給ルール
    /// ・支給は出生の翌月分から、中学校修了（15歳到達後の最初の3月）まで
    /// ・3歳の誕生月までは3歳未満の額、翌月から3歳以上の額
    /// ・3歳から小学校修了までは、第3子以降の額が別
    /// ・特例給付（所得制限限度額以上）は年齢・出生順によらず一律
    /// ・支給年度 Year の月額は Teate2..Teate12（Year年2～12月）と Teate1（翌年1月）。
    ///   6月に2～5月、10月に6～9月、翌年2月に10～1月分を支払う。
    /// 額は児童手当額（Jidouteategaku）テーブルから読む。
    /// </summary>
    public static class ClsCommonJidou
    {
        /// <summary>
        /// 年度 year の4月1日現在の年齢。まだ生まれていなければ null。
        /// </summary>
        public static int? Get_Nenrei(DateTime birthday, int year)
        {
            // Age is measured on 1 April; a child born exactly on 1 April already counts as born,
            // aged 0.
            DateTime kijyun = new DateTime(year, 4, 1);
            if (birthday > kijyun)
            {
                return null;
            }
            return ClsCommon.GetAge(birthday, kijyun);
        }

        /// <summary>
        /// 学年の区切り（4月2日～翌年4月1日生まれが同じ学年）で見た、小学校に入学する年の前年
        /// （例：2010年4月2日～2011年4月1日生まれは 2010）
        /// </summary>
        private static int Gakunen_Year(DateTime birthday)
        {
            // Example: a birth on 1 April 2011 gives 2010, the same grade as births from 2 April
            // 2010, while a birth on 2 April 2011 gives 2011.
            return birthday < new DateTime(birthday.Year, 4, 2) ? birthday.Year - 1 : birthday.Year;
        }

        /// <summary>
        /// 年度 year の在学区分
        /// </summary>
        public static Zaigaku Chk_Gakunen(DateTime birthday, int year)
        {
            // 小学1年生になる年度は Gakunen_Year + 7
            int gakunen = year - (Gakunen_Year(birthday) + 7) + 1;
            // Example: a birth on 10 May 2010 gives Gakunen_Year 2010, so gakunen = year − 2016.
            // Year 2017 is grade 1, 2022 grade 6, 2023 to 2025 junior high, and 2026 outside.
            string kubun;
            if (gakunen <= 0)
            {
                int? nenrei = Get_Nenrei(birthday, year);
                // Before primary school, age on 1 April splits under-three from preschool; an
                // unborn child (null) counts as age 0.
                kubun = (nenrei ?? 0) < 3 ? Zaigaku.三歳未満 : Zaigaku.未就学;
            }
            else if (gakunen <= 6)
            {
                kubun = Zaigaku.小学生;
            }
            else if (gakunen <= 9)
            {
                kubun = Zaigaku.中学生;
            }
            else
            {
                kubun = Zaigaku.対象外;
            }
            return new Zaigaku(year, kubun);
        }

        /// <summary>
        /// 支給年度の月額。添字 1..12 が暦の月（1 は翌年1月）、添字 0 は使わない。
        /// childCount は出生順（1 が第1子）、tokurei は特例給付。
        /// </summary>
        public static int[] Get_Year_Teate(Zaigaku zaigaku, DateTime birthday, int childCount, bool tokurei)
        {
            Teategaku gaku = Get_Teategaku();
            int[] teate = new int[13];
            // Payment starts the month after birth: a birth on 15 May 2020 is first paid for June
            // 2020.
            DateTime start = new DateTime(birthday.Year, birthday.Month, 1).AddMonths(1);
            // The comparison is <=, so the under-three amount covers the third-birthday month
            // itself, May 2023 in the example above.
            DateTime sansai = new DateTime(birthday.Year + 3, birthday.Month, 1);
            // For Gakunen_Year 2020, grade 1 is the 2027 year, so primary ends March 2033 (+13)
            // and junior high ends March 2036 (+16); both limits include March.
            DateTime syougaku_end = new DateTime(Gakunen_Year(birthday) + 13, 3, 1);
            DateTime cyugaku_end = new DateTime(Gakunen_Year(birthday) + 16, 3, 1);

            for (int month = 1; month <= 12; month++)
            {
                // Month 1 is January of the next year, so slots 2..12 and 1 run from February of
                // Year through January of Year + 1.
                DateTime tuki = new DateTime(month == 1 ? zaigaku.Year + 1 : zaigaku.Year, month, 1);
                // Outside the paid span every month is zero, special payment included.
                if (tuki < start || tuki > cyugaku_end)
                {
                    teate[month] = 0;
                }
                else if (tokurei)
                {
                    // Special payment ignores age and birth order.
                    teate[month] = gaku.Tokurei;
                }
                else if (tuki <= sansai)
                {
                    teate[month] = gaku.Sansai_Miman;
                }
                else if (tuki <= syougaku_end)
                {
                    // The third-child rate applies only between the month after the third-birthday
                    // month and the March that ends primary school.
                    teate[month] = childCount >= 3 ? gaku.Syougaku_Dai3 : gaku.Syougaku;
                }
                else
                {
                    teate[month] = gaku.Cyugaku;
                }
            }
            return teate;
        }

        /// <summary>
        /// 児童手当額（月額）
        /// </summary>
        private class Teategaku
        {
            public int Sansai_Miman;
            public int Syougaku;
            public int Syougaku_Dai3;
            public int Cyugaku;
            public int Tokurei;
        }

        /// <summary>
        /// 児童手当額テーブルの先頭行（No順）。未設定の額は 0。
        /// </summary>
        private static Teategaku Get_Teategaku()
        {
            // Only the first returned row is used; with no rows every amount stays 0.
            DataTable dt = ClsDB.SelectDB(DBName.児童手当額, "ID");
            var gaku = new Teategaku();
            if (dt.Rows.Count > 0)
            {
                DataRow row = dt.Rows[0];
                // TryParse writes 0 on failure, so a blank or non-numeric cell gives a zero amount
                // instead of an error.
                int.TryParse(row["Sansai"].ToString(), out gaku.Sansai_Miman);
                int.TryParse(row["Syougaku12"].ToString(), out gaku.Syougaku);
                int.TryParse(row["Syougaku3"].ToString(), out gaku.Syougaku_Dai3);
                int.TryParse(row["Cyuugaku"].ToString(), out gaku.Cyugaku);
                int.TryParse(row["Tokurei"].ToString(), out gaku.Tokurei);
            }
            return gaku;
        }
    }
}
