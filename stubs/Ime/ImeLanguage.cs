// Stand-in for the Windows IME (MS-IME, the host's Japanese input method) that ClsIme asks for
// readings (furigana). The real IME is a host service that is not available here. This stand-in
// converts no kanji: it returns the text it is given, with half-width katakana widened, so kana
// input keeps its reading and kanji input is returned unchanged.
using System.Text;

namespace Ime
{
    /// <summary>
    /// The reading service of the IME, as ClsIme calls it.
    /// </summary>
    public interface IFELanguage
    {
        void Open();

        void Close();

        /// <summary>
        /// Returns the reading of <paramref name="text"/> (null when the IME is not open).
        /// </summary>
        string GetPhonetic(string text);
    }

    /// <summary>
    /// Plain stand-in for the Japanese IME.
    /// </summary>
    public class ImeJapan : IFELanguage
    {
        private bool opened;

        public void Open()
        {
            opened = true;
        }

        public void Close()
        {
            opened = false;
        }

        public string GetPhonetic(string text)
        {
            if (!opened || text == null)
            {
                return null;
            }

            // 全角化のみ（辞書は持たない）
            return text.Normalize(NormalizationForm.FormKC);
        }
    }
}
