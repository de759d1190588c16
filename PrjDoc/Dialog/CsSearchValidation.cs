/*
 * Checks a from/to period entered as era abbreviation, Japanese year, month and day, and turns it
 * into a WHERE fragment. KikanChk must run first: it converts both sides, stores them in _dtSt and
 * _dtEd, and shows a message box for the first error it finds. GetSearchSQL then reads only those
 * stored dates. SetColName lets the same checked period be reused for another column.
 */
using System;
using System.Windows.Forms;
using PrjDoc.Lib;

namespace PrjDoc.Dialog
{
    /// <summary>
    /// 期間検索の入力チェックと検索条件 (元号略称・和暦年・月・日の開始と終了)
    /// </summary>
    public class CsSearchValidation
    {
        readonly string[] _st;
        readonly string[] _ed;
        string _colName;
        readonly string _jpName;
        /// <summary>
        /// Null until KikanChk runs, and still null afterwards for a side that was left wholly
        /// blank.
        /// </summary>
        DateTime? _dtSt;
        DateTime? _dtEd;

        public CsSearchValidation(string gengoSt, string yearSt, string monthSt, string daySt,
                                  string gengoEd, string yearEd, string monthEd, string dayEd,
                                  string colName, string jpName)
        {
            _st = new[] { gengoSt, yearSt, monthSt, daySt };
            _ed = new[] { gengoEd, yearEd, monthEd, dayEd };
            _colName = colName;
            _jpName = jpName;
        }

        /// <summary>検索する列を変える（同じ期間で別の列）</summary>
        public void SetColName(string colName)
        {
            _colName = colName;
        }

        /// <summary>期間のチェック。誤りはメッセージを出して false。</summary>
        public bool KikanChk()
        {
            // Both sides are converted before any check, so both stored dates are refreshed even
            // when the start is already bad.
            bool okSt = ToDate(_st, out _dtSt);
            bool okEd = ToDate(_ed, out _dtEd);
            string msg = null;
            if (!okSt)
            {
                msg = _jpName + "の開始日付が正しくありません。";
            }
            else if (!okEd)
            {
                msg = _jpName + "の終了日付が正しくありません。";
            }
            else if (_dtSt == null && _dtEd == null)
            {
                msg = _jpName + "を入力してください。";
            }
            else if (_dtSt != null && _dtEd != null && _dtSt > _dtEd)
            {
                // Order is checked only when both sides exist; equal dates pass, so a one-day
                // period is valid.
                msg = _jpName + "の開始日付が終了日付より後です。";
            }
            if (msg != null)
            {
                MessageBox.Show(msg, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            return true;
        }

        /// <summary>KikanChk 後の検索条件 "(列 >= '開始' and 列 <= '終了')"（片方だけも可）</summary>
        public string GetSearchSQL()
        {
            string sql = "";
            if (_dtSt != null)
            {
                sql = _colName + " >= " + ClsDB.SqlEescape(_dtSt.Value.ToSQLiteDateString());
            }
            if (_dtEd != null)
            {
                // The " and " is added only when a start part already exists, so an end-only
                // period gives a single comparison.
                sql += (sql == "" ? "" : " and ") + _colName + " <= " + ClsDB.SqlEescape(_dtEd.Value.ToSQLiteDateString());
            }
            return "(" + sql + ")";
        }

        /// <summary>空欄は null（true）、日付にならなければ false</summary>
        static bool ToDate(string[] p, out DateTime? date)
        {
            date = null;
            // A side counts as blank only when all four parts are blank; a partly filled side goes
            // on to conversion.
            if (Array.TrueForAll(p, string.IsNullOrWhiteSpace))
            {
                return true;
            }
            // The parts are joined into one text of era, year, 年, month, 月, day and 日; p[0] passes
            // through GetShortNameToGengo first.
            DateTime dt = ClsCommon.WarekiToSeireki(ClsCommon.GetShortNameToGengo(p[0].Trim()) + p[1].Trim() + "年" + p[2].Trim() + "月" + p[3].Trim() + "日");
            // MinValue is the converter's failure result here, so it rejects the side.
            if (dt == DateTime.MinValue)
            {
                return false;
            }
            date = dt;
            return true;
        }
    }
}
