/*
 * Loads the documents with a given number from the DbunshoD table of the SQLite database and maps
 * each row to a ClsKaitoBunsyo for the cover-letter and approval reports. Select opens its own
 * connection on StaticDB.DBPathName, fills a DataTable, disposes the connection, and only then
 * converts the rows. Date columns pass through GetDate.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using PrjDoc.Ini;

namespace PrjDoc.KaitoBunsyo
{
    /// <summary>
    /// 発送・回答文書のかがみと決裁伺書に印刷する文書 (DbunshoD) 1件。日付の DateTime.MinValue は「日付なし」。
    /// </summary>
    public class ClsKaitoBunsyo
    {
        /// <summary>年度（西暦）</summary>
        public int _Nendo;
        /// <summary>
        /// Select may return several rows with this number; _Nendo tells them apart.
        /// </summary>
        public int _Bango;
        public string _Rsbango = "";
        public DateTime _Rsyymmdd = DateTime.MinValue;
        public DateTime _Hsyymmdd = DateTime.MinValue;
        public string _Hsn = "";
        public string _Jsn = "";
        public string _Title = "";
        public string _Daicd = "";
        public string _Chucd = "";
        public string _Shocd = "";
        public string _Hozon = "";
        public string _Etc = "";
        public string _Hassoho = "";
        public string _Ukagai = "";

        /// <summary>
        /// 文書番号の文書（新しい年度から）
        /// </summary>
        public static List<ClsKaitoBunsyo> Select(int bango)
        {
            DataTable dt = new DataTable();
            // The connection, command and adapter are all disposed before the rows are converted;
            // Fill opens and closes the connection itself.
            using (var con = new SQLiteConnection("Data Source=" + StaticDB.DBPathName))
            using (var cmd = new SQLiteCommand("SELECT * FROM DbunshoD WHERE bango = @bango ORDER BY nendo DESC", con))
            using (var adap = new SQLiteDataAdapter(cmd))
            {
                // The number is bound as a parameter, not written into the SQL text.
                cmd.Parameters.AddWithValue("@bango", bango);
                adap.Fill(dt);
            }

            List<ClsKaitoBunsyo> list = new List<ClsKaitoBunsyo>();
            // An empty result gives an empty list, not null.
            foreach (DataRow row in dt.Rows)
            {
                // Columns are read by name, so their order in the table does not matter here.
                list.Add(new ClsKaitoBunsyo
                {
                    _Nendo = Convert.ToInt32(row["nendo"]),
                    _Bango = Convert.ToInt32(row["bango"]),
                    _Rsbango = row["rsbango"].ToString(),
                    _Rsyymmdd = GetDate(row["rsyymmdd"]),
                    _Hsyymmdd = GetDate(row["hsyymmdd"]),
                    _Hsn = row["hsn"].ToString(),
                    _Jsn = row["jsn"].ToString(),
                    _Title = row["title"].ToString(),
                    _Daicd = row["daicd"].ToString(),
                    _Chucd = row["chucd"].ToString(),
                    _Shocd = row["shocd"].ToString(),
                    _Hozon = row["hozon"].ToString(),
                    _Etc = row["etc"].ToString(),
                    _Hassoho = row["hassoho"].ToString(),
                    _Ukagai = row["ukagai"].ToString()
                });
            }
            return list;
        }

        // 'yyyy-MM-dd' の文字列。空欄は MinValue
        static DateTime GetDate(object value)
        {
            DateTime dt;
            // A NULL column arrives as DBNull, whose ToString is empty, so it also becomes
            // MinValue; for example, "2024-04-01" gives 1 April 2024.
            if (DateTime.TryParse(value.ToString(), out dt))
            {
                return dt;
            }
            return DateTime.MinValue;
        }
    }
}
