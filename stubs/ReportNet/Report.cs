// Stand-in for the Report.NET report renderer (jp.co.systembase.report), which no package registry
// serves. A report lays out, page by page: the layout's title, the global values the layout
// names (a key never added prints blank), then one line per data row with the fields the layout
// names. Written from the callers only; it is not the real library.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using jp.co.systembase.report.data;

namespace jp.co.systembase.report
{
    public class Report
    {
        /// <summary>1頁あたりのデータ行数</summary>
        const int RowsPerPage = 40;

        readonly string title;
        readonly string[] globals;
        readonly string[] fields;
        IReportDataSource dataSource;

        public Report(Hashtable design)
        {
            title = (string)design["title"] ?? "";
            globals = (string[])design["globals"] ?? new string[0];
            fields = (string[])design["fields"] ?? new string[0];
        }

        /// <summary>グローバル値（大文字・小文字を区別、null可）</summary>
        public Dictionary<string, object> GlobalScope { get; } = new Dictionary<string, object>(StringComparer.Ordinal);

        public void Fill(IReportDataSource dataSource)
        {
            this.dataSource = dataSource;
        }

        public void Fill(IReportDataSource dataSource, GroupDataProvider groupDataProvider)
        {
            Fill(dataSource);
        }

        public ReportPages GetPages()
        {
            List<string> header = new List<string> { title };
            foreach (string key in globals)
            {
                object value;
                GlobalScope.TryGetValue(key, out value);
                header.Add(key + ": " + Format(value));
            }
            header.Add("");

            ReportPages pages = new ReportPages();
            int count = dataSource == null ? 0 : dataSource.Size();
            for (int start = 0; start == 0 || start < count; start += RowsPerPage)
            {
                List<string> lines = new List<string>(header);
                for (int i = start; i < Math.Min(count, start + RowsPerPage); i++)
                {
                    lines.Add(string.Join("  ", fields.Select(f => Format(dataSource.Get(i, f)))));
                }
                pages.Add(lines.ToArray());
            }
            return pages;
        }

        static string Format(object value)
        {
            if (value == null || value is DBNull) return "";
            if (value is DateTime) return ((DateTime)value).ToString("yyyy/MM/dd");
            return value.ToString();
        }
    }

    /// <summary>頁ごとの行</summary>
    public class ReportPages : List<string[]>
    {
    }
}
