// Stand-in for the Report.NET report renderer (jp.co.systembase.report.data), which no package
// registry serves. Rows keep the DataTable's order; a field the table lacks prints blank.
// Written from the callers only; it is not the real library.
using System;
using System.Data;

namespace jp.co.systembase.report.data
{
    public interface IReportDataSource
    {
        int Size();
        object Get(int i, string key);
    }

    public class ReportDataSource : IReportDataSource
    {
        readonly DataTable table;

        public ReportDataSource(DataTable table)
        {
            if (table == null) throw new ArgumentNullException(nameof(table));
            this.table = table;
        }

        public int Size()
        {
            return table.Rows.Count;
        }

        public object Get(int i, string key)
        {
            return table.Columns.Contains(key) ? table.Rows[i][key] : null;
        }
    }

    /// <summary>グループ用データ（この代替品では使わない）</summary>
    public class GroupDataProvider
    {
    }
}
