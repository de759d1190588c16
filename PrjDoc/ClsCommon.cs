/*
 * Converts dates between Western (Gregorian) and Japanese era notation, computes April-based
 * fiscal years, builds era lists for combo boxes, and offers small string and number helpers. Era
 * formatting goes through GetCultureInfo, a ja-JP culture set to JapaneseCalendar. Reiwa is
 * handled apart from that culture: IsReiwa treats every date from 2019-05-01 on as Reiwa, and its
 * year is computed as Year minus 2018. Throughout, fiscal-year logic treats January to March as
 * part of the previous year.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Microsoft.VisualBasic;

namespace PrjDoc
{
    public static class ClsCommon
    {
        /// <summary>
        /// 和暦文字列から西暦への変換する。
        /// 元号は設定で設定している名前（明治、大正、昭和）。
        /// 但し１月８日から昭和元年変更
        /// </summary>
        /// <param name="target">和暦文字列（例：昭和62年01月10日）</param>
        /// <returns>DateTime型の日付</returns>
        public static DateTime WarekiToSeireki(string target)
        {
            // DateTime.MinValue is the failure result: ReiwaHelper returns it for non-Reiwa text,
            // and any exception from either parse path is turned into it.
            DateTime d = new DateTime();
            try
            {
                // 令和用
                var _d = ReiwaHelper(target);
                if (_d != DateTime.MinValue) return _d;

                // それ以前に平成用
                d = DateTime.ParseExact(target, "ggyy年M月d日", GetCultureInfo());

                return d;
            }
            catch (Exception)
            {
                return DateTime.MinValue;
            }
        }
        /// <summary>
        /// Parses the string with the current culture and returns an empty string if it does not
        /// parse, is MinValue, or formatting throws. Reiwa dates are built by hand with
        /// zero-padding, so 2024-01-05 gives "令和06年01月05日".
        /// </summary>
        public static string SeirekiToWareki(string target )
        {
            string returndate = string.Empty;
            if ( DateTime.TryParse ( target, out DateTime d ) )
            {
                if ( d != DateTime.MinValue )
                {
                    try
                    {
                        if ( IsReiwa ( d ) )
                        {
                            return "令和" + ( d.Year - 2018 ).ToString ( "00" ) + "年" + d.Month.ToString ( "00" ) + "月" + d.Day.ToString ( "00" ) + "日";
                        }
                        else
                            returndate = d.ToString("ggyy年MM月dd日", GetCultureInfo()).Replace("元", "01");
                    }
                    catch
                    {
                        returndate = string.Empty;
                    }
                }
            }

            return returndate;
        }
        /// <summary>
        /// A string that does not parse as a date gives an empty string.
        /// </summary>
        public static string SeirekiToWarekiSlash ( string target )
        {
            DateTime d;
              // Reiwa dates give the era year and zero-padded month and day, so 2024-03-05 gives
              // "06/03/05". Earlier dates use "yy" under the Japanese calendar, which is the era
              // year.
              if ( !DateTime.TryParse ( target, out d ) ) return string.Empty;

            if ( IsReiwa ( d ) )
            {
                return ( d.Year - 2018 ).ToString ( "00" ) + "/" + d.Month.ToString ( "00" ) + "/" + d.Day.ToString ( "00" );
            }
            else 
              return d.ToString ( "yy/MM/dd", GetCultureInfo () );
          
        }
        //今日の西暦年度（1月から3月は前年度の年度内として扱う）
        public static int GetTodaySeirekiNendo( bool isKonNendo = true)
        {
            // Months 4 to 12 belong to the current calendar year's fiscal year. With isKonNendo
            // false the result is one year earlier, so February 2025 gives 2024, or 2023.
            DateTime d = DateTime.Today;

            int y = d.Year;
            int m = d.Month;
            if ( isKonNendo )
            {
                // 今年
                if ( 4 <= m && m <= 12 ) return y;
                return y-1;
            }
            else
            {
                // 前年
                if ( 4 <= m && m <= 12 ) return y-1;
                return y-2;
            }
        }
        //西暦年月日文字列から西暦年度を取得
        public static int GetSeirekiNendo ( string target )
        {
            DateTime dt;
            // Only "yyyy/M/d" with optional surrounding spaces is accepted, and anything else
            // returns -1. The year and month are then read from the split text, so "2024/2/10"
            // gives 2023.
            bool b = DateTime.TryParseExact ( target, "yyyy/M/d", 
                                              null, DateTimeStyles.AllowLeadingWhite|DateTimeStyles.AllowTrailingWhite, out dt );
            string[] buf;
            int nendo = -1;
            if ( b )
            {
                buf = target.Split ( '/' );

                int m = int.Parse ( buf[1] );
                if ( 4 <= m && m <= 12 ) nendo = int.Parse ( buf[0] );
                else nendo = int.Parse ( buf[0] ) - 1 ;

            }

            return nendo ;

        }

        //西暦年度の開始日
        public static DateTime GetSeirekiNendoStart( int seirekiNendo=0 )
        {
            DateTime x;
            // Zero means the fiscal year of the current date, so in March 2025 the result is
            // 2024-04-01. Any other value is used directly as the year, and new DateTime throws if
            // it is outside 1 to 9999.
            if(seirekiNendo == 0 )
            {
                int y = DateTime.Now.Year;
                if ( DateTime.Now.Month >= 1 && DateTime.Now.Month <= 3 ) y--;
                
                x = new DateTime ( y, 4, 1 );
            }
            else
            {
                x = new DateTime ( seirekiNendo, 4, 1 );
            }
            return x;

        }
        // 西暦⇒和暦年度
        public static int GetWarekiNendo ( string target )
        {
            DateTime dt = DateTime.Parse ( target );

            JapaneseCalendar cal = new JapaneseCalendar ();

            // The Reiwa first-year check runs on the unshifted date. For 2020-02-01 it is true,
            // and the shifted date 2019-02-01 would otherwise not be Reiwa, so the result is 2019
            // - 2018 = 1 instead of the calendar's year. DateTime.Parse throws on unparsable
            // input.
            bool reiwaGannendo = IsReiwaGannendo ( dt.Date );
            if ( dt.Month >= 1 && dt.Month <= 3 ) dt = dt.AddYears ( -1 );

            if ( IsReiwa ( dt ) || reiwaGannendo )
            {
                return dt.Year - 2018;
            }
            else
                return cal.GetYear ( dt );
        }
        /// <summary>
        /// Matches runs of full-width digits, Latin letters, colons, hyphens and ideographic
        /// spaces, and converts each run to half-width through StrConv Narrow. All other characters
        /// are left as they are.
        /// </summary>
        public static string abc123ToHankaku ( string s )
        {

            Regex reg = new Regex ( "[０-９Ａ-Ｚａ-ｚ：－　]+" );
            return reg.Replace ( s, new MatchEvaluator ( myReplacer ) );


        }
        static string myReplacer ( Match m )
        {
            return Strings.StrConv ( m.Value, VbStrConv.Narrow, 0 );
        }
        /// <summary>
        /// Starts with "西暦", then adds every era name the calendar reports except 明治, 大正 and 昭和.
        /// "令和" is appended only if the calendar did not already supply it.
        /// </summary>
        public static List<string> CreateGagoList()
        {
            List<string> gagoList = new List<string> ();
            gagoList.Add ( "西暦" );

            DateTimeFormatInfo culture = GetCultureInfo ().DateTimeFormat;
            foreach ( int i in culture.Calendar.Eras )
            {
                string s = culture.GetEraName ( i );
                if ( s != "明治" && s != "大正" && s != "昭和" )
                {
                    gagoList.Add ( s );
                }
            }
            if ( !gagoList.Contains ( "令和" ) ) gagoList.Add ( "令和" );
            return gagoList;
        }
        /// <summary>
        /// Same era filtering as CreateGagoList, but without the leading "西暦" entry.
        /// </summary>
        public static List<string> CleateWarekiGengoList()
        {
            var gengoList = new List<string>();

            DateTimeFormatInfo culture = GetCultureInfo().DateTimeFormat;
            foreach (int i in culture.Calendar.Eras)
            {
                string s = culture.GetEraName(i);
                if ( s != "明治" && s != "大正" && s != "昭和")
                {
                    gengoList.Add(s);
                }
            }
            if ( !gengoList.Contains ( "令和" ) ) gengoList.Add ( "令和" );
            return gengoList;
        }
        /// <summary>
        /// 元号コンボボックス用の元号リスト（昭和を含む）
        /// </summary>
        public static List<string> Get_GengoList()
        {
            List<string> gengoList = CleateWarekiGengoList();
            // 昭和 goes at the end, after the later eras.
            gengoList.Add("昭和");
            return gengoList;
        }
        /// <summary>
        /// 満年数（年齢、勤続年数）を取得
        /// </summary>
        /// <param name="from">起算日（誕生日等）</param>
        /// <param name="to">基準日</param>
        public static int GetAge(DateTime from, DateTime to)
        {
            int age = to.Year - from.Year;
            // Subtracts one year when the day and month of "to" fall before those of "from". For
            // example, from 2000-05-10 to 2024-05-09 gives 23.
            if (to.Month < from.Month || (to.Month == from.Month && to.Day < from.Day)) age--;
            return age;
        }
        /// <summary>
        /// Era name of today's date, with no fiscal-year shift.
        /// </summary>
        public static string GetTodayGengo()
        {
            return GetGengo(DateTime.Today);
        }
        /// <summary>
        /// Era name in force on April 1 of the current fiscal year.
        /// </summary>
        public static string GetKonnendoGengo()
        {
            var year = NendoYear();
            return GetGengo(new DateTime(year, 4, 1));
        }
        /// <summary>
        /// Shifts January to March back one year and takes the era at April 1. For 2019-06-01 that
        /// is April 1 2019, which IsReiwa rejects, so the calendar's own era name is used.
        /// </summary>
        public static string GetShiteiGengo(DateTime date)
        {
            var year = date.Year;
            if (date.Month >= 1 && date.Month <= 3) year--;
            return GetGengo(new DateTime(year, 4, 1));
        }
        /// <summary>
        /// Same January-to-March rule as GetSeirekiNendoStart, using the current date and time.
        /// </summary>
        private static int NendoYear()
        {
            int y = DateTime.Now.Year;
            if (DateTime.Now.Month >= 1 && DateTime.Now.Month <= 3) y--;
            return y;
        }
        /// <summary>
        /// CultureInfoの取得
        /// </summary>
        public static CultureInfo GetCultureInfo()
        {
            // A new instance is returned on each call, built with user overrides enabled. All "gg"
            // and "yy" formatting in this class reads era names and era years through it.
            var culture = new CultureInfo("ja-JP", true)
            {
                DateTimeFormat =
                {
                    Calendar = new JapaneseCalendar()
                }
            };

            return culture;
        }

        /// <summary>
        /// 元号アルファベット略称から元号正式名称に変換
        /// </summary>
        /// <param name="shortName">元号アルファベット略称</param>
        /// <returns>元号正式名称を返す</returns>
        public static string GetShortNameToGengo(string shortName)
        {
            var gengo = "";
            try
            {
                DateTimeFormatInfo f = GetCultureInfo ().DateTimeFormat;
                // GetEra looks up the upper-cased abbreviation in the format info and returns -1
                // when it is unknown. "R" is then mapped to "令和" by hand. An exception, such as
                // one from a null argument, shows an error box and returns "".
                int era = f.GetEra ( shortName.ToUpper () );
                if(era == -1 )
                {
                    if ( shortName.ToUpper () == "R" ) return "令和";
                    return gengo;
                }
                gengo = f.GetEraName ( era );
            }
            catch (Exception ex)
            {
                var str = "元号アルファベット略称から元号正式名称変換でエラーが発生しました。" +
                          "\n" + ex.Message;
                MessageBox.Show(str, "変換エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return gengo;
        }
        /// <summary>
        /// 現在日時の元号アルファベット略称を取得
        /// </summary>
        /// <returns>アルファベット略称</returns>
        public static string GetTodayGengoShortName(string date="" )
        {
            // An empty argument means today. Any other value must match "yyyy/M/d", or ParseExact
            // throws to the caller.
            DateTime dt = ( date == "" ) ? DateTime.Today : DateTime.ParseExact ( date, "yyyy/M/d", null );



            //アルファベット略称取得

            JapaneseCalendar cal = new JapaneseCalendar ();

         
            // When the calendar reports era 4 for a date on or after 2019-05-01, "R" is returned
            // directly. Otherwise A to Z are tried in order, and the first letter whose
            // abbreviation maps to the same era number wins, or "" if none does.
            int e = cal.GetEra( dt );
            if ( e == 4 && IsReiwa ( dt ) )
                return "R";

            DateTimeFormatInfo f = GetCultureInfo ().DateTimeFormat;
            const string alphabet = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
            var shortName = "";

            for (var i = 0; i < alphabet.Length; i++)
            {
                if (f.GetEra(alphabet[i].ToString()) == e)
                {
                    shortName = alphabet[i].ToString();
                    break;
                }
            }
            return shortName;
        }
        /// <summary>
        /// 文字列（YYYY/MM/DD)より対象日付の元号番号の取得
        /// DateTimeTooLarge
        /// DateTimeTooSmall
        /// </summary>
        /// <param name="date">指定日付（String）</param>
        /// <returns>対応元号（int)元号番号</returns>
        public static int GetEra(string date = "")
        {
            // Parsing sits outside the try, so a malformed string throws to the caller. Only
            // out-of-range errors from the calendar become -1.
            DateTime dt = ( date == "" ) ? DateTime.Today : DateTime.ParseExact ( date, "yyyy/M/d", null );

            JapaneseCalendar cal = new JapaneseCalendar ();

            int j;
            try
            {
                j = cal.GetEra(dt);
                // The calendar's 4 is reported as 5 for dates from 2019-05-01, matching the Reiwa
                // handling elsewhere in this class.
                if ( j == 4 && IsReiwa ( dt ) )
                    return 5;
            }
            catch ( Exception )
            {
                j = -1;
            }
            return  j;
        }

        /// <summary>
        /// アプリのバージョン取得
        /// </summary>
        /// <returns>バージョン</returns>
        public static string getVersion()
        {
            // Returns "Ver." followed by the product version of the running application.
            var ver = Application.ProductVersion;
            return "Ver." + ver;
        }
        /// <summary>
        /// 数値かどうかの判定
        /// </summary>
        /// <param name="stTarget">判定する文字列</param>
        /// <returns>数値ならtrue、数値でないならfalseを返す。</returns>
        public static bool IsNumeric(string stTarget)
        {
            double result;
            // NumberStyles.Any with a null provider uses the current culture, so currency symbols,
            // thousands separators, exponents and parentheses are all accepted.
            return double.TryParse(stTarget, NumberStyles.Any, null, out result);
        }

        /// <summary>
        /// Produces "yyyy-MM-dd" and drops the time. Years of 1000 and above keep all four digits,
        /// since "00" only sets a minimum width.
        /// </summary>
        public static string ToSQLiteDateString( this DateTime date)
        {
            return date.Year.ToString ( "00" ) + "-" + date.Month.ToString ( "00" ) + "-" + date.Day.ToString ( "00" );
        }
        /// <summary>
        /// 和暦年月日文字列を取得
        /// </summary>
        /// <param name="dt">Datetime</param>
        /// <returns>和暦文字列</returns>
        /// <remarks>和暦設定は設定で設定している名前（明治、大正、昭和）</remarks>
        public static string SeirekiToWareki ( this DateTime dt )
        {
                string returndate = string.Empty;
                if ( dt != DateTime.MinValue )
                {
                    try
                    {
                        // Unlike the string overload, month and day are not zero-padded here, so
                        // 2024-01-05 gives "令和06年1月5日". MinValue, or a formatting exception, gives
                        // an empty string.
                        if ( IsReiwa ( dt ) )
                        {
                            return "令和" + ( dt.Year - 2018 ).ToString ( "00" ) + "年" + dt.Month.ToString () + "月" + dt.Day.ToString () + "日";
                        }
                        else
                            returndate = dt.ToString ( "ggyy年M月d日", GetCultureInfo () );
                    }
                    catch
                    {
                        returndate = string.Empty;
                    }
                }
            
            return returndate;
        }
        /// <summary>
        /// 和暦年度を取得
        /// </summary>
        /// <param name="dt">Datetime</param>
        /// <returns>和暦年度を取得</returns>
        public static int SeirekiToWarekiNendoYear(this DateTime dt)
        {
            // Shifts to April 1 of the date's fiscal year and reads the Japanese-calendar "yy" era
            // year, so 2020-02-01 gives the era year of 2019-04-01. If the text does not parse,
            // TryParse leaves 0.
            int y = dt.Year;
            if ( dt.Month >= 1 && dt.Month <= 3 ) y--;
            DateTime x = new DateTime ( y, 4, 1 );
            int nen;
            try
            {
                int.TryParse ( x.ToString ( "yy", GetCultureInfo () ), out nen );
            }
            catch
            {
                nen = 0;
            }
            return nen;
        }

        /// <summary>
        /// 和暦年(元号に合わせ2桁もしくは4桁）を取得
        /// </summary>
        /// <param name="dt">Datetime</param>
        /// <returns>和暦年を取得</returns>
        public static int SeirekiToWarekiYear(this DateTime dt)
        {
            int nen;
            try
            {
                // Era year of the date itself, with no fiscal-year shift. If the text does not
                // parse, the result is 0.
                int.TryParse(dt.ToString("yy", GetCultureInfo()), out nen);
            }
            catch
            {
                nen = 0;
            }
            return nen;
        }

        /// <summary>
        /// True from 2019-05-01 through 2020-03-31 inclusive. The end bound is midnight, so callers
        /// pass a date without its time part, as GetWarekiNendo does.
        /// </summary>
        public static bool IsReiwaGannendo ( DateTime date )
        {
            bool ret = false;
            DateTime startdate = new DateTime ( 2019, 5, 1 );
            DateTime enddate = new DateTime ( 2020, 3, 31 );
            if ( date >= startdate && date <= enddate )
            {
                ret = true;
            }
            return ret;
        }

        /// <summary>
        /// Dates from 2019-05-01 return "令和" directly. Earlier dates use the "gg" era name from the
        /// Japanese calendar.
        /// </summary>
        public static string GetGengo ( DateTime dt )
        {
            if ( IsReiwa ( dt ) ) return "令和";

            return dt.ToString ( "gg", GetCultureInfo () );
        }

        /// <summary>
        /// Passes the date through unchanged, with no January-to-March shift.
        /// </summary>
        public static string GetNendoGengo ( DateTime dt )
        {
            
            return GetGengo(dt);

        }

        /// <summary>
        /// Compares against midnight of 2019-05-01, so any time on that day or later counts.
        /// </summary>
        public static bool IsReiwa(DateTime date)
        {
            bool ret = false;
            DateTime startdate = new DateTime ( 2019, 5, 1 );
            if ( date >= startdate )
            {
                ret = true;
            }
            return ret;
        }

        public static DateTime ReiwaHelper(string target)
        {
            // 元 becomes 01 before anything else, so "令和元年" yields year 1. Text shorter than two
            // characters makes Substring throw, and WarekiToSeireki catches that.
            string buf = target.Replace("元", "01");
            if ( buf.Substring ( 0, 2 ) == "令和" )
            {
                buf = buf.Replace ( "令和", "" ).Replace ( "年", "/" ).Replace ( "月", "/" ).Replace ( "日", "" );
                int nen, gatsu, nichi;
                string[] arrDate = buf.Split ('/');
                // Anything other than exactly three numeric parts returns MinValue. An invalid
                // month or day still makes new DateTime throw.
                if( arrDate.Length != 3 ) return DateTime.MinValue;
                if( ! int.TryParse(arrDate[0], out nen ) ) return DateTime.MinValue;
                if ( !int.TryParse ( arrDate[1], out gatsu ) ) return DateTime.MinValue;
                if ( !int.TryParse ( arrDate[2], out nichi ) ) return DateTime.MinValue;
                
                return new DateTime ( nen + 2018, gatsu, nichi );
            }
            return DateTime.MinValue ;
        }
    }
}
