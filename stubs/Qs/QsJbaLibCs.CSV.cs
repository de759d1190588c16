// Stand-in for the author's company library QsJbaLibCs (CSV: ClsCSV), which cannot be had.
using System.Collections.Generic;
using System.Text;

namespace QsJbaLibCs.CSV
{
    public class ClsCSV
    {
        /// <summary>CSV 1行を項目に分ける。"～" の中のカンマでは分けず、囲みの " は外す（"" は " 1文字）。</summary>
        public string[] GetCsvNonQuaut(string str)
        {
            var list = new List<string>();
            var sb = new StringBuilder();
            bool inQuote = false;
            str = str ?? "";
            for (int i = 0; i < str.Length; i++)
            {
                char c = str[i];
                if (c == '"')
                {
                    if (inQuote && i + 1 < str.Length && str[i + 1] == '"')
                    {
                        sb.Append('"');
                        i++;
                    }
                    else
                    {
                        inQuote = !inQuote;
                    }
                }
                else if (c == ',' && !inQuote)
                {
                    list.Add(sb.ToString());
                    sb.Clear();
                }
                else
                {
                    sb.Append(c);
                }
            }
            list.Add(sb.ToString());
            return list.ToArray();
        }
    }
}
