/*
 * Copies the rows of a classification table into simple data objects for printing. Set reads each
 * row of a DataTable that is not deleted, by column position, into a ClsBunruiData and appends it
 * to DataList, which callers then read.
 */
using System.Collections.Generic;
using System.Data;

namespace PrjDoc.FileManagement
{
    /// <summary>
    /// 分類 (MbnruiA) の1行：大・中・小分類と簿冊
    /// </summary>
    public class ClsBunruiData
    {
        public string Daicd { get; set; }
        public string Dainame { get; set; }
        public string Chucd { get; set; }
        public string Chuname { get; set; }
        public string Shocd { get; set; }
        public string Shoname { get; set; }
        public string Boban { get; set; }
        public string Bosatuna { get; set; }
        public string Hozon { get; set; }
        public string Hokanko { get; set; }
        public string Haiki { get; set; }
    }

    /// <summary>
    /// 分類 (MbnruiA) の行の一覧（背ラベル・基準表・表紙の印刷元）
    /// </summary>
    public class ClsBunruiList
    {
        /// <summary>
        /// Set only appends, so calling it twice keeps the rows of both tables.
        /// </summary>
        public List<ClsBunruiData> DataList { get; } = new List<ClsBunruiData>();

        /// <summary>
        /// MbnruiA の表の行を列順（大コード … 保管庫番号、11列目）で読む。削除した行は除く。
        /// </summary>
        public void Set(DataTable dt)
        {
            foreach (DataRow row in dt.Rows)
            {
                // Reading the values of a deleted row throws DeletedRowInaccessibleException, so
                // these rows are skipped before any indexing.
                if (row.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                // Columns are read by position, not by name, so the DataTable must keep this
                // column order; DBNull values become empty strings through ToString.
                DataList.Add(new ClsBunruiData
                {
                    Daicd = row[0].ToString(),
                    Dainame = row[1].ToString(),
                    Chucd = row[2].ToString(),
                    Chuname = row[3].ToString(),
                    Shocd = row[4].ToString(),
                    Shoname = row[5].ToString(),
                    Boban = row[6].ToString(),
                    Bosatuna = row[7].ToString(),
                    Hozon = row[8].ToString(),
                    Hokanko = row[9].ToString(),
                    Haiki = row[10].ToString()
                });
            }
        }
    }
}
