// Stand-in for the author's company library QsJbaLibCs (SYS: ClsSystem, ClsValue), which cannot be had.
// Only the members PrjDoc calls; text files are Shift_JIS like the rest of the project.
using System.Collections;
using System.IO;
using System.Text;

namespace QsJbaLibCs.SYS
{
    /// <summary>テキストファイルの読み書き（1行 = 1要素）</summary>
    public class ClsSystem
    {
        static readonly Encoding Sjis = Encoding.GetEncoding("Shift_JIS");

        /// <summary>全行を読む。nSkip 行目まで読み飛ばす（0 = 先頭から）。ファイルが無ければ空。</summary>
        public static ArrayList GetStringData(int nSkip, string strFlnm)
        {
            var list = new ArrayList();
            if (!File.Exists(strFlnm)) return list;
            int n = 0;
            foreach (string line in File.ReadAllLines(strFlnm, Sjis))
            {
                if (n++ >= nSkip) list.Add(line);
            }
            return list;
        }

        /// <summary>各要素を1行として上書き保存する。</summary>
        public static void PutStringData(string strFlnm, ArrayList list)
        {
            using (var sw = new StreamWriter(strFlnm, false, Sjis))
            {
                foreach (object obj in list) sw.WriteLine(obj);
            }
        }

        /// <summary>1行追記する（無ければ作る）。</summary>
        public static void AppendData(string strFlnm, string str)
        {
            File.AppendAllText(strFlnm, str + "\r\n", Sjis);
        }
    }

    /// <summary>文字列 → 数値。空白・不正は 0。</summary>
    public static class ClsValue
    {
        public static int StrToInt(string str)
        {
            int val;
            return int.TryParse((str ?? "").Trim(), out val) ? val : 0;
        }

        public static double StrToDouble(string str)
        {
            double val;
            return double.TryParse((str ?? "").Trim(), out val) ? val : 0;
        }
    }
}
