/*
 * Reads and writes the DbunshoD table in the SQLite file at StaticDB.DBPathName, opening a new
 * connection for each call. Queries go through Fill, which returns a disconnected DataTable.
 * Callers build the WHERE and ORDER BY text themselves. DB_Update writes the changed rows of an
 * edited table with parameterised commands inside one transaction, using DbValue to convert screen
 * values into the table's forms.
 */
using System;
using System.Data;
using System.Data.SQLite;
using PrjDoc.Ini;

namespace PrjDoc.Search
{
    /// <summary>
    /// 文書テーブル (DbunshoD) のデータアクセス。データベースは StaticDB.DBPathName。
    /// nendo はテーブルでは西暦の年度、画面では和暦の年度（gengo 列と組）。
    /// </summary>
    public class ClsSearch
    {
        /// <summary>書き込む列（seq 以外。日付列は画面では DateTime、テーブルでは 'yyyy-MM-dd'）</summary>
        static readonly string[] DbColumns = {
            "nendo", "rsbango", "rsyymmdd", "sjyymmdd", "bango", "hsyymmdd", "hsn", "jsn", "title",
            "daicd", "chucd", "shocd", "hozon", "ansyymmdd", "kaigiyymmdd1", "kaigiKigo1", "kaigiyymmdd2", "kaigiKigo2",
            "kaigiyymmdd3", "kaigiKigo3", "kaigiyymmdd4", "basho", "basho1", "deai", "deai1", "haifusaki", "etc",
            "haifuyymmdd", "hassoho", "ukagai" };

        /// <summary>DB_Update が失敗したときのログファイル</summary>
        public string LogPath { get; private set; } = "";

        /// <summary>
        /// The caller owns the returned open connection and must dispose it; every method here does
        /// so with using.
        /// </summary>
        SQLiteConnection Open()
        {
            var con = new SQLiteConnection("Data Source=" + StaticDB.DBPathName);
            con.Open();
            return con;
        }

        DataTable Fill(string sql, params SQLiteParameter[] prms)
        {
            using (var con = Open())
            using (var cmd = new SQLiteCommand(sql, con))
            using (var adap = new SQLiteDataAdapter(cmd))
            {
                cmd.Parameters.AddRange(prms);
                var dt = new DataTable();
                adap.Fill(dt);
                return dt;
            }
        }

        /// <summary>一覧の検索。日付は文字列の列 sjstr … haifustr で返す（日付列は画面側で作る）。</summary>
        public DataTable DBSelect(string where, string orderBy)
        {
            // where and orderBy are appended directly after the table name with no separator, so
            // each must start with a space or be empty.
            return Fill("SELECT seq, nendo, rsbango, bango, hsn, jsn, title, daicd, chucd, shocd, hozon,"
                + " kaigiKigo1, kaigiKigo2, kaigiKigo3, basho, basho1, deai, deai1, haifusaki, etc, hassoho, ukagai,"
                + " sjyymmdd AS sjstr, hsyymmdd AS hsstr, rsyymmdd AS rsstr, ansyymmdd AS ansstr,"
                + " kaigiyymmdd1 AS k1str, kaigiyymmdd2 AS k2str, kaigiyymmdd3 AS k3str, kaigiyymmdd4 AS k4str,"
                + " haifuyymmdd AS haifustr FROM DbunshoD" + where + orderBy);
        }

        /// <summary>CSV 取込みの型：CSV の列順 (元号 … SEQ) の1行</summary>
        public DataTable DBSelectTop1(string where, string orderBy)
        {
            // LIMIT 1 returns at most one row. With no match the table is empty but still has all
            // the columns.
            DataTable dt = Fill("SELECT " + string.Join(", ", DbColumns) + ", seq AS SEQ FROM DbunshoD" + where + orderBy + " LIMIT 1");
            // gengo is not selected from the table, so a string column is added and moved to
            // position 0 to match the CSV order. Its cell stays DBNull.
            dt.Columns.Add("gengo", typeof(string)).SetOrdinal(0);
            return dt;
        }

        /// <summary>件数 (cnt) を返す</summary>
        public DataTable DBbangoChkSelect(string where)
        {
            return Fill("SELECT COUNT(*) AS cnt FROM DbunshoD" + where);
        }

        /// <summary>その年度（西暦）の次の文書番号</summary>
        public long GetMaxNo(int seirekiNendo)
        {
            // IFNULL turns the MAX of a year with no rows into 0, so that year's first number is
            // 1. If the year already holds bango up to 57, the result is 58.
            DataTable dt = Fill("SELECT IFNULL(MAX(bango), 0) + 1 AS no FROM DbunshoD WHERE nendo = @nendo",
                new SQLiteParameter("@nendo", seirekiNendo));
            return Convert.ToInt64(dt.Rows[0]["no"]);
        }

        /// <summary>追加・修正・削除された行を1つのトランザクションで保存する。失敗したら LogPath を設定して false。</summary>
        public bool DB_Update(DataTable changes)
        {
            // Reset first, so a successful call never leaves behind the path from an earlier
            // failure.
            LogPath = "";
            using (var con = Open())
            using (var tran = con.BeginTransaction())
            {
                try
                {
                    foreach (DataRow row in changes.Rows)
                    {
                        using (var cmd = new SQLiteCommand(con))
                        {
                            cmd.Transaction = tran;
                            if (row.RowState == DataRowState.Deleted)
                            {
                                cmd.CommandText = "DELETE FROM DbunshoD WHERE seq = @seq";
                                // A deleted row's current values cannot be read, so the seq key is
                                // taken from the Original version.
                                cmd.Parameters.AddWithValue("@seq", row["seq", DataRowVersion.Original]);
                            }
                            else if (row.RowState == DataRowState.Added || row.RowState == DataRowState.Modified)
                            {
                                foreach (string col in DbColumns)
                                {
                                    // The same parameter set serves both INSERT and UPDATE. seq is
                                    // not among DbColumns, so an insert supplies no seq value.
                                    cmd.Parameters.AddWithValue("@" + col, DbValue(row, col));
                                }
                                if (row.RowState == DataRowState.Added)
                                {
                                    cmd.CommandText = "INSERT INTO DbunshoD (" + string.Join(", ", DbColumns) + ") VALUES (@" + string.Join(", @", DbColumns) + ")";
                                }
                                else
                                {
                                    cmd.CommandText = "UPDATE DbunshoD SET " + string.Join(", ", Array.ConvertAll(DbColumns, c => c + " = @" + c)) + " WHERE seq = @seq";
                                    cmd.Parameters.AddWithValue("@seq", row["seq"]);
                                }
                            }
                            else
                            {
                                // Unchanged rows are skipped, so passing a whole table writes only
                                // the rows that were edited.
                                continue;
                            }
                            cmd.ExecuteNonQuery();
                        }
                    }
                    tran.Commit();
                    return true;
                }
                catch (Exception ex)
                {
                    // Any failing row rolls back every earlier row of this call, leaving the table
                    // as it was before the call.
                    tran.Rollback();
                    LogPath = ClsTraceLog.WriteLog("文書の登録でエラーが発生しました。", ex);
                    return false;
                }
            }
        }

        /// <summary>画面の値をテーブルの値にする：和暦の年度 → 西暦、日付 → 'yyyy-MM-dd'</summary>
        static object DbValue(DataRow row, string col)
        {
            object val = row[col];
            if (col == "nendo")
            {
                // Builds a Japanese-era date string for 4月1日 of that era year from the short name
                // in gengo, then keeps only the Western year of the result.
                return ClsCommon.WarekiToSeireki(ClsCommon.GetShortNameToGengo(row["gengo"].ToString()) + val + "年4月1日").Year;
            }
            if (val is DateTime)
            {
                // DateTime values become text for the date columns. Everything else, DBNull
                // included, passes through unchanged.
                return ((DateTime)val).ToSQLiteDateString();
            }
            return val;
        }
    }
}
