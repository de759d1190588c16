/*
 * Returns the IME reading of a string, or an empty string for null or empty input or when the IME
 * gives no reading.
 */
using Ime;

namespace PrjStaff2
{
    /// <summary>
    /// IMEを使って全角文字列のフリガナを取得する
    /// </summary>
    public class ClsIme
    {
        /// <summary>
        /// フリガナを取得する（取得できないときは空文字）
        /// </summary>
        /// <param name="kanji">漢字の文字列</param>
        public string GetYomigana(string kanji)
        {
            if (string.IsNullOrEmpty(kanji))
            {
                return "";
            }

            IFELanguage ime = new ImeJapan();
            ime.Open();
            string yomi = ime.GetPhonetic(kanji);
            ime.Close();

            // A null result from GetPhonetic becomes "", so callers never receive null.
            return yomi ?? "";
        }
    }
}
