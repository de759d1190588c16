/*
 * A static SQLite data layer turns each DBName member into a table name, picks its database file,
 * builds SELECT, UPDATE and DELETE text, and returns DataTables or success flags. The table-name
 * array filled by the static constructor is the one piece of shared state, and every query builder
 * indexes it with the enum's integer value. Reads go from SelectDB, SelectDB_RowID or
 * SelectDB_Where into Get_Table, which opens a connection from sb_Ini, fills a table and then adds
 * derived columns for some DBName members. SyokuinMaster_Update copies master-table names into
 * SyokuinDaityou rows and writes only the changed rows through DB_Update and Make_SQL inside one
 * transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;

using PrjStaff2.Ini;

namespace PrjStaff2.DB
{

    /// <summary>
    ///  データベースの各処理
    /// </summary>
    static class ClsDB
    {

        /// <summary>
        /// データベース名を格納する配列
        /// </summary>
        private static string[] DBName_Str;

        /// <summary>
        /// 静的コンストラクタ　
        /// DBName列挙型に型対応する配列にデータベース名を格納
        /// </summary>
        static ClsDB()
        {
            // The array is sized from the enum's member count so that any member cast to int is a
            // valid index; a member given no name below stays null.
            DBName_Str = new string[Enum.GetValues(typeof(DBName)).Length];

            DBName_Str[(int)DBName.基本情報] = "kihon";
            // Four DBName members share the SyokuinDaityou table, and 職 and 職_備考 both use Syoku,
            // so these members differ only in how the queries below select from the same table.
            DBName_Str[(int)DBName.職員台帳] = "SyokuinDaityou";
            DBName_Str[(int)DBName.職員台帳CSV] = "SyokuinDaityou";
            DBName_Str[(int)DBName.職員台帳_簡易] = "SyokuinDaityou";
            DBName_Str[(int)DBName.職員台帳年齢] = "SyokuinDaityou";
            DBName_Str[(int)DBName.学科] = "Gakka";
            DBName_Str[(int)DBName.祝日] = "Holidays";
            DBName_Str[(int)DBName.課程] = "Katei";
            DBName_Str[(int)DBName.勤務状況] = "KinmuJyoukyou";
            DBName_Str[(int)DBName.勤務整理者] = "KinmuSeirisya";
            DBName_Str[(int)DBName.校務分掌] = "KoumuBunsyou";
            DBName_Str[(int)DBName.教科] = "Kyouka";
            DBName_Str[(int)DBName.職] = "Syoku";
            DBName_Str[(int)DBName.職_備考] = "Syoku";
            DBName_Str[(int)DBName.続柄] = "Zokugara";
            DBName_Str[(int)DBName.扶養台帳] = "HuyouDaityou";
            DBName_Str[(int)DBName.在学] = "Zaigaku";
            DBName_Str[(int)DBName.日換算] = "Hikansan";
            DBName_Str[(int)DBName.児童手当額] = "Jidouteategaku";
            DBName_Str[(int)DBName.通勤台帳] = "TuukinDaityou";
            DBName_Str[(int)DBName.通勤] = "Tuukin";
            DBName_Str[(int)DBName.定期券] = "Teikiken";
            DBName_Str[(int)DBName.繰越台帳] = "Kurikoshi";
            DBName_Str[(int)DBName.新規採用年休] = "ShinkiNenkyuu";
            DBName_Str[(int)DBName.決裁者] = "Kessaisya";
            DBName_Str[(int)DBName.児童手当] = "Jidouteate";
            DBName_Str[(int)DBName.住所録] = "Post_Address";
        }

        /// <summary>
        ///  DBName列挙型の指定したインデックスのデータベース名を取得
        /// </summary>
        /// <param name="dBName"></param>
        /// <returns></returns>
        public static string Get_DBName(DBName dBName)
        {
            // Only reads the array built by the static constructor.
            return DBName_Str[(int)dBName];
        }

        /// <summary>
        /// DBName列挙型データベースの日本語フィールド名を取得
        /// </summary>
        /// <param name="dBName"></param>
        /// <returns></returns>
        public static string[] Field_JpName(DBName dBName)
        {
            // Returns header text for display; members without a case here (for example 通勤台帳, 定期券,
            // 児童手当, 住所録) get null, so callers must allow for it.
            switch (dBName)
            {
                case DBName.基本情報:
                    return new string[] { "No", "学校名", "学校名略称", "学校長名", "事務長名", "学校番号",
                        "課程", "郵便番号", "住所", "電話番号", "ＦＡＸ番号", "E-Mail",  "ドライブ" };
                case DBName.職員台帳://全て
                    return new string[] { "職員CD", "職CD", "職名", "職員名", "職員かな", "誕生日",
                        "採用日", "現校日", "教科CD", "教科", "学科CD", "学科", "校務CD", "校務",
                        "課程CD", "課程", "学年", "クラス", "免許", "免許元号", "免許年",
                        "郵便番号", "住所", "電話番号", "備考", "勤務フラグ", "特例給付フラグ" };
                // These six headers match, in order, the six columns that SelectDB selects for
                // 職員台帳_簡易.
                case DBName.職員台帳_簡易:
                    return new string[] { "職員CD", "職CD", "職名", "職員名", "勤務フラグ", "特例給付フラグ" };
                // These 25 headers line up one to one with the 25 column names in
                // SelectDB_Schema's Field array, the column list used for 職員台帳CSV.
                case DBName.職員台帳CSV://表示の無い項目を除く
                    return new string[] { "職員CD", "職CD", "職名", "職員名", "職員かな", "誕生日",
                        "採用日", "現校日", "教科CD", "教科", "学科CD", "学科", "校務CD", "校務",
                        "課程CD", "課程", "学年", "クラス", "免許", "免許元号", "免許年",
                        "郵便番号", "住所", "電話番号", "備考" };
                // The final three headers follow the 28 table headers, the same order in which
                // Set_Nensuu appends Nenrei, SaiyouNensuu and GenkouNensuu after the loaded
                // columns.
                case DBName.職員台帳年齢:
                    return new string[] { "職員CD", "職CD", "職名", "職員名", "職員かな", "誕生日",
                        "採用日", "現校日", "教科CD", "教科", "学科CD", "学科", "校務分掌CD", "校務分掌",
                        "課程CD", "課程", "学年", "クラスCD", "クラス", "免許", "免許元号", "免許年",
                        "郵便番号", "住所", "電話番号", "備考", "勤務フラグ", "特例給付フラグ",
                        "年齢", "採用年数", "現校年数"};
                case DBName.学科:
                    return new string[] { "No", "学　科" };
                case DBName.祝日:
                    return new string[] { "No", "日付", "祝日名" };
                case DBName.課程:
                    return new string[] { "No", "課　程" };
                case DBName.勤務状況:
                    return new string[] { "年", "月", "職CD", "職名", "職員CD", "職員名",
                        "出勤すべき日数", "出勤", "出張", "研修日数", "研修時間", "年休日数",
                        "年休時間", "公災日数", "公災時間", "傷病日数", "傷病時間", "その他日数",
                        "その他時間", "欠勤日数", "欠勤時間" };
                case DBName.校務分掌:
                    return new string[] { "No", "校務分掌" };
                case DBName.教科:
                    return new string[] { "No", "教　科" };
                case DBName.職:
                    return new string[] { "No", "職　名", "備　考", "４月集計" };
                case DBName.続柄:
                    return new string[] { "No", "続　柄" };
                case DBName.扶養台帳:
                    return new string[] { "職員CD", "扶養CD", "名前", "誕生日", "続柄CD", "学校CD", "学年", "扶養手当" };
                case DBName.在学:
                    return new string[] { "No", "在学名" };
                case DBName.通勤:
                    return new string[] { "No", "通　勤" };
                case DBName.新規採用年休:
                    return new string[] { "採用月", "年休日数" };
                // Both members fall through to one header pair.
                case DBName.決裁者:
                case DBName.勤務整理者:
                    return new string[] { "No", "氏　名" };
                case DBName.日換算:
                    return new string[] { "No", "時間", "日数" };
                case DBName.児童手当額:
                    return new string[] { "No", "3歳未満", "3歳～小学校修了前（第1子・第2子）", "3歳～小学校修了前（第3子以降）", "中学生", "特例給付" };
                default:
                    return null;

            }
        }

        /// <summary>
        ///  接続文字列取得
        /// </summary>
        /// <param name="dBName"></param>
        /// <returns></returns>
        public static string sb_Ini(DBName dBName)
        {
            SQLiteConnectionStringBuilder sb = new SQLiteConnectionStringBuilder();

            // Only 基本情報 is read from KihonDBPathName; every other member, including all the
            // SyokuinDaityou variants, opens the DBPathName file, so one transaction on that
            // connection can cover them.
            switch (dBName)
            {
                case DBName.基本情報:
                    sb.DataSource = StaticDB.KihonDBPathName;
                    break;
                default:
                    sb.DataSource = StaticDB.DBPathName;
                    break;
            }
            return sb.ToString();
        }

        /// <summary>
        ///  データベースのフィールド名の取得
        /// </summary>
        /// <param name="dBName"></param>
        /// <returns></returns>
        public static DataTable SelectDB_Schema(DBName dBName, bool rowid_Flag = false)
        {
            // Returns an empty table whose columns match the query, because every query here ends
            // in Limit 0 and so brings back no rows.
            string sqlCommand = null;
            string[] Field = new string[] {
                "SyokuinID" , "SyokuID" , "SyokuMei" , "SyokuinName" , "SyokuinKana" ,
                "Birthday" , "Saiyouday" , "Genkouday" , "KyoukaID" , "Kyouka" , "GakkaID" ,
                "Gakka" , "KoumuID" , "Koumu" , "KateiID" , "Katei" , "Gakunen" , "Class" ,
                "Menkyo" , "MenkyoGengou" , "MenkyoYear" , "PostNo" ,"Address" , "Tel" , "Bikou" };

            DataTable dataTable = new DataTable();
            using (SQLiteConnection sCn = new SQLiteConnection(ClsDB.sb_Ini(dBName).ToString()))
            {
                using (SQLiteCommand sqlCmd = new SQLiteCommand())
                {
                    switch (dBName)
                    {
                        case DBName.職員台帳CSV:
                            // For the CSV variant the column list is fixed to the 25 names in
                            // Field, so rowid_Flag has no effect and any other SyokuinDaityou
                            // columns are left out.
                            sqlCommand = "SELECT " + string.Join(",", Field) + " FROM " + DBName_Str[(int)dBName] + " Limit 0;";
                            break;
                        default:
                            // With rowid_Flag the rowid column comes first, ahead of the table's
                            // own columns.
                            sqlCommand = "SELECT " + (rowid_Flag ? "rowid, *" : "*") + " FROM " + DBName_Str[(int)dBName] + " Limit 0;";
                            break;
                    }
                    sqlCmd.CommandText = sqlCommand;
                    using (var sda = new SQLiteDataAdapter(sqlCmd.CommandText, sCn))
                    {
                        sda.Fill(dataTable);
                    }
                }
            }
            // Naming the table after the database table lets later code tell which source a
            // DataTable came from.
            dataTable.TableName = DBName_Str[(int)dBName];
            return dataTable;
        }

        /// <summary>
        /// 指定したデータベースの情報を指定したORDER BY順で取得
        /// </summary>
        /// <param name="dBName">対象のデータベース</param>
        /// <param name="ORDERBY">ORDER BYで指定するフィールド名</param>
        /// <returns>指定データベース全データ取得結果</returns>
        public static DataTable SelectDB_RowID(DBName dBName, string ORDERBY = null)
        {
            // Unlike SelectDB, this always puts rowid first and uses no per-member column lists,
            // so 職員台帳_簡易 and 職_備考 return every column here.
            string sql_str = "SELECT rowid, * FROM " + ClsDB.DBName_Str[(int)dBName]
                + (string.IsNullOrWhiteSpace(ORDERBY) ? "" : " ORDER BY " + ORDERBY);

            return Get_Table(dBName, sql_str);
        }

        /// <summary>
        /// 指定したデータベースの情報を指定したORDER BY順で取得
        /// </summary>
        /// <param name="dBName">対象のデータベース</param>
        /// <param name="ORDERBY">ORDER BYで指定するフィールド名</param>
        /// <returns>指定データベース全データ取得結果</returns>
        public static DataTable SelectDB(DBName dBName, string ORDERBY = null)
        {
            string sql_str;
            switch (dBName)
            {
               
                // Picks only the six columns that Field_JpName lists for this member.
                case DBName.職員台帳_簡易:
                    sql_str = "SELECT SyokuinID, SyokuID, SyokuMei, SyokuinName, KinmuCheck, TokureiCheck FROM " + ClsDB.DBName_Str[(int)dBName]
                        + (string.IsNullOrWhiteSpace(ORDERBY) ? "" : " ORDER BY " + ORDERBY);
                    break;
                case DBName.職_備考:
                    // Builds one label per row: with SyokuMei "A" and Bikou "B" the result is "A (
                    // B ) ", and a null Bikou gives "A". The alias SyokuMei2 is renamed back to
                    // SyokuMei in Get_Table.
                    sql_str = "SELECT ID, (CASE WHEN Bikou Is Null THEN SyokuMei ELSE SyokuMei || ' ( ' || Bikou || ' ) ' END) SyokuMei2 FROM " + ClsDB.DBName_Str[(int)dBName] + " "
                       + (string.IsNullOrWhiteSpace(ORDERBY) ? "" : " ORDER BY " + ORDERBY);

                    break;

                default:
                    // A blank or whitespace ORDERBY adds no ORDER BY clause, so row order is
                    // whatever SQLite returns.
                    sql_str = "SELECT * FROM " + ClsDB.DBName_Str[(int)dBName]
                        + (string.IsNullOrWhiteSpace(ORDERBY) ? "" : " ORDER BY " + ORDERBY);
                    break;
            }

            return Get_Table(dBName, sql_str);
        }

        /// <summary>
        /// 指定したテーブルの情報を指定した順序で取得する
        /// </summary>
        /// <param name="dBName">取得先データベース</param>
        /// <param name="WHERE">WHERE句で使う条件式</param>
        /// <param name="ORDERBY">ORDER BYで指定するフィールド名</param>
        /// <returns></returns>
        public static DataTable SelectDB_Where(DBName dBName, string WHERE, string ORDERBY = null)
        {
            string sql_str;

            // WHERE and ORDERBY are inserted as given, and either one is left out when it is null
            // or whitespace.
            switch (dBName)
            {
                case DBName.職_備考:
                    sql_str = "SELECT ID, (CASE WHEN Bikou Is Null THEN SyokuMei ELSE SyokuMei || ' ( ' || Bikou || ' ) ' END) SyokuMei2 FROM " + ClsDB.DBName_Str[(int)dBName] + " "
                         + (string.IsNullOrWhiteSpace(WHERE) ? "" : " WHERE " + WHERE)
                        + (string.IsNullOrWhiteSpace(ORDERBY) ? "" : " ORDER BY " + ORDERBY);
                    break;
                default:
                    sql_str = "SELECT * FROM " + ClsDB.DBName_Str[(int)dBName]
                        + (string.IsNullOrWhiteSpace(WHERE) ? "" : " WHERE " + WHERE)
                        + (string.IsNullOrWhiteSpace(ORDERBY) ? "" : " ORDER BY " + ORDERBY);
                    break;

            }

            return Get_Table(dBName, sql_str);
        }

        /// <summary>
        /// 指定したSQLを実行して、結果のテーブルを返します
        /// </summary>
        /// <param name="dBName">取得先データベース</param>
        /// <param name="SQL">実行するSQL</param>
        /// <returns></returns>
        private static DataTable Get_Table(DBName dBName, string SQL)
        {
            // This is the shared end of the three Select methods; the post-processing steps after
            // the fill depend on which DBName member was asked for.
            DataTable dataTable = new DataTable();

            using (SQLiteConnection sqlCon = new SQLiteConnection(sb_Ini(dBName).ToString()))
            {
                sqlCon.Open();

                using (SQLiteCommand sqlCmd = new SQLiteCommand { CommandText = SQL }) //SELECTコマンド、
                using (var sda = new SQLiteDataAdapter(sqlCmd.CommandText, sqlCon))     // SQLiteDataAdapterを作る。
                {
                    sda.Fill(dataTable);

                }
            }

            dataTable.TableName = DBName_Str[(int)dBName];
            // Age columns are added only for 職員台帳年齢, and before the SortID step, so the rows
            // already have Nenrei, SaiyouNensuu and GenkouNensuu when SortID is set.
            if (dBName == DBName.職員台帳年齢)
            {
                Set_Nensuu(dataTable);

            }

            // All three SyokuinDaityou views that keep SyokuinID get a SortID column; 職員台帳CSV does
            // not take this path.
            if (dBName == DBName.職員台帳 || dBName == DBName.職員台帳_簡易 || dBName == DBName.職員台帳年齢)
            {
                Set_SortID(dataTable);
            }

            if (dBName == DBName.職_備考)
            {
                // Renaming lets callers read the combined label under the usual SyokuMei name,
                // which SyokuinMaster_Update relies on when it reads 職 through 職_births.
                if (dataTable.Columns.Contains("SyokuMei2"))
                {
                    dataTable.Columns["SyokuMei2"].ColumnName = "SyokuMei";
                }
            }

            return dataTable;

        }

        /// <summary>
        /// 指定したSQLを実行して、結果のテーブルを返します
        /// </summary>
        /// <param name="dBName">取得先データベース</param>
        /// <param name="sql_str">実行するSQL</param>
        /// <returns></returns>
        public static DataTable SelectDB_SQL(DBName dBName, string sql_str)
        {
            // A blank statement returns null rather than an empty table, so callers must check for
            // null.
            if (string.IsNullOrWhiteSpace(sql_str))
            {
                return null;
            }

            // Runs the caller's SQL unchanged and skips every post-processing step in Get_Table:
            // no age columns, no SortID, no SyokuMei2 rename.
            DataTable dataTable = new DataTable();

            using (var cn = new SQLiteConnection(ClsDB.sb_Ini(dBName)))
            {
                cn.Open();

                using (SQLiteCommand sqlCmd = new SQLiteCommand { CommandText = sql_str })
                using (var sda = new SQLiteDataAdapter(sqlCmd.CommandText, cn))
                {
                    sda.Fill(dataTable);
                }
            }

            dataTable.TableName = DBName_Str[(int)dBName];
            return dataTable;
        }

        /// <summary>
        ///  取得したテーブルの年齢勤続年数を計算して各年数フィールドに設定する
        /// </summary>
        /// <param name="dataTable"></param>
        /// <returns></returns>
        public static void Set_Nensuu(DataTable dataTable)
        {
            // Adds any missing int column first, so the per-row overload always finds all three on
            // a table passed through here.
            if (!dataTable.Columns.Contains("Nenrei"))
            {
                dataTable.Columns.Add("Nenrei", typeof(int));
            }
            if (!dataTable.Columns.Contains("SaiyouNensuu"))
            {
                dataTable.Columns.Add("SaiyouNensuu", typeof(int));
            }
            if (!dataTable.Columns.Contains("GenkouNensuu"))
            {
                dataTable.Columns.Add("GenkouNensuu", typeof(int));
            }

            // Every row is recalculated against today's date, so the values are correct only for
            // the day they are computed.
            foreach (DataRow dataRow in dataTable.Rows)
            {
                Set_Nensuu(dataRow);
            }
        }
        /// <summary>
        ///  DataRowの年齢勤続年数を計算してDataRowの各年数フィールドに設定する
        /// </summary>
        /// <returns></returns>
        public static void Set_Nensuu(DataRow row)
        {
            if (row.Table.Columns.Contains("Nenrei"))
            {
                // Birthday is read as text; an empty value or one that DateTime.TryParse rejects
                // leads to the else branch, which sets Nenrei to DBNull.
                if (!string.IsNullOrWhiteSpace(row["Birthday"].ToString()) && DateTime.TryParse(row["Birthday"].ToString(), out var Birthday))
                {
                    // The new value is written only when its text differs from the stored value,
                    // so a row whose value is already current is not assigned again.
                    if (row["Nenrei"].ToString() != ClsCommon.GetAge(Birthday, DateTime.Today).ToString())
                    {
                        row["Nenrei"] = ClsCommon.GetAge(Birthday, DateTime.Today);
                    }
                }
                else
                {
                    // The row is also left untouched when the value is already DBNull.
                    if (row["Nenrei"] != DBNull.Value)
                    {
                        row["Nenrei"] = DBNull.Value;
                    }

                }

            }
            // The same steps apply to Saiyouday, and the result goes to SaiyouNensuu, calculated
            // from that date to today with the same GetAge call.
            if (row.Table.Columns.Contains("SaiyouNensuu"))
            {
                if (!string.IsNullOrWhiteSpace(row["Saiyouday"].ToString()) && DateTime.TryParse(row["Saiyouday"].ToString(), out DateTime Saiyouday))
                {
                    if (row["SaiyouNensuu"].ToString() != ClsCommon.GetAge(Saiyouday, DateTime.Today).ToString())
                    {
                        row["SaiyouNensuu"] = ClsCommon.GetAge(Saiyouday, DateTime.Today);
                    }
                }
                else
                {
                    if (row["SaiyouNensuu"] != DBNull.Value)
                    {
                        row["SaiyouNensuu"] = DBNull.Value;
                    }

                }

            }
            // The same steps apply to Genkouday, and the result goes to GenkouNensuu.
            if (row.Table.Columns.Contains("GenkouNensuu"))
            {
                if (!string.IsNullOrWhiteSpace(row["Genkouday"].ToString()) && DateTime.TryParse(row["Genkouday"].ToString(), out DateTime Genkouday))
                {
                    if (row["GenkouNensuu"].ToString() != ClsCommon.GetAge(Genkouday, DateTime.Today).ToString())
                    {
                        row["GenkouNensuu"] = ClsCommon.GetAge(Genkouday, DateTime.Today);
                    }
                }
                else
                {
                    if (row["GenkouNensuu"] != DBNull.Value)
                    {
                        row["GenkouNensuu"] = DBNull.Value;
                    }

                }

            }
        }

        /// <summary>
        /// DataTableのソート用値を設定する
        /// </summary>
        /// <param name="dataTable"></param>
        public static void Set_SortID(DataTable dataTable)
        {
            // Tables without SyokuinID are returned unchanged, because the sort value is derived
            // from that ID alone.
            if (dataTable == null) return;
            if (!dataTable.Columns.Contains("SyokuinID")) return;
            if (!dataTable.Columns.Contains("SortID"))
            {
                dataTable.Columns.Add("SortID", typeof(int));
            }
            // When SyokuID is missing it is added and filled by looking up each row's SyokuinID in
            // a fresh load of the full 職員台帳 table.
            if (!dataTable.Columns.Contains("SyokuID"))  //職がない場合はSyokuinIDから算出する
            {
                dataTable.Columns.Add("SyokuID", typeof(int));
                // This reload goes through SelectDB and Get_Table, so the loaded copy also gets
                // its own SortID column.
                DataTable dataTable2 = ClsDB.SelectDB(DBName.職員台帳);

                foreach (DataRow dataRow in dataTable.Rows)
                {
                    dataRow["SyokuID"] = Find_SyokuID(dataRow["SyokuinID"].ToString(), dataTable2);
                }
            }

            // Every row is overwritten, including rows that already held a SortID.
            foreach (DataRow dataRow in dataTable.Rows)
            {
                dataRow["SortID"] = Get_SortID(dataRow["SyokuinID"].ToString());
            }


        }
        /// <summary>
        /// DataRowのソート用値を設定する
        /// </summary>
        /// <param name="row"></param>
        public static void Set_SortID(DataRow row)
        {

            if (row == null) return;
            if (!row.Table.Columns.Contains("SyokuinID")) return;
            // Unlike the table overload, this one does not add the column, so the row's table must
            // already have SortID, as Get_Table gives the SyokuinDaityou views.
            if (!row.Table.Columns.Contains("SortID")) return;

            row["SortID"] = Get_SortID(row["SyokuinID"].ToString());
        }
        /// <summary>
        ///  指定した職員番号から算出したソート用値を返す
        /// </summary>
        /// <param name="Item"></param>
        /// <returns></returns>
        private static int Get_SortID(string Item)
        {
            // NowRokusei is the last two digits of the current year as an int.
            int.TryParse(DateTime.Today.Year.ToString().Substring(2, 2), out int NowRokusei);
            // IDs shorter than six characters always get 1. For longer IDs the first two
            // characters are read as a number and compared with NowRokusei.
            if (Item.Length >= 6)
            {
                if (int.TryParse(Item.Substring(0, 2), out int TourokuNen))
                {
                    // Example with NowRokusei 25: "230045" gives 23, and 23 <= 25 returns 1;
                    // "990012" gives 99, which returns 0; "AB1234" fails to parse and returns 0.
                    return (TourokuNen <= NowRokusei ? 1 : 0);
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                return 1;
            }

        }

        /// <summary>
        ///  DataTableの職名を更新する
        /// </summary>
        /// <param name="dataTable"></param>
        public static void Set_SyokuMei(DataTable dataTable)
        {
            if (dataTable == null) return;
            if (!dataTable.Columns.Contains("SyokuID") || !dataTable.Columns.Contains("SyokuMei")) return;

            // Loads the whole 職 table once, then matches each row's SyokuID against its ID column
            // with a DataTable.Select filter such as "ID = 3".
            DataTable dataTable2 = SelectDB(DBName.職);

            foreach (DataRow dataRow in dataTable.Rows)
            {
                // A null or DBNull SyokuID, or one with no match in 職, clears SyokuMei to DBNull
                // instead of keeping the old name.
                if (dataRow["SyokuID"] == null || dataRow["SyokuID"] == DBNull.Value)
                {
                    dataRow["SyokuMei"] = DBNull.Value;
                }
                else
                {
                    if (dataTable2.Select("ID = " + dataRow["SyokuID"].ToString()).Count() == 0)
                    {
                        dataRow["SyokuMei"] = DBNull.Value;
                    }
                    else
                    {
                        dataRow["SyokuMei"] = dataTable2.Select("ID = " + dataRow["SyokuID"].ToString())[0]["SyokuMei"];
                    }
                }
            }
        }

        /// <summary>
        ///  職員台帳データベースの項目を更新する
        /// </summary>
        /// <param name="dBName"></param>
        public static bool SyokuinMaster_Update(DBName dBName)
        {
            //職員台帳データベース
            DataTable dataTable_Syokuin = ClsDB.SelectDB(DBName.職員台帳);
            //更新用データベース
            string PKName = "ID";
            string FName = null;
            string PKName2 = "ID";
            string FName2 = null;

            // Marks every loaded row Unchanged, so in the loop below a row counts as changed only
            // when its name field really differs from the stored value.
            dataTable_Syokuin.AcceptChanges();
            // For 職 the lookup table is 職_備考, so the name copied into SyokuinDaityou.SyokuMei is
            // the combined "name ( remark )" label, not the plain name.
            DataTable dataTable2 = ClsDB.SelectDB(dBName == DBName.職 ? DBName.職_備考 : dBName);
            // FName is the name column in the master table, PKName2 the ID column in
            // SyokuinDaityou, and FName2 the name column to overwrite there. For 校務分掌 the master
            // column KoumuBunsyou is written to Koumu.
            switch (dBName)
            {
                case DBName.職:
                    FName = "SyokuMei";
                    PKName2 = "SyokuID";
                    FName2 = "SyokuMei";
                    break;
                case DBName.学科:
                    FName = "Gakka";
                    PKName2 = "GakkaID";
                    FName2 = "Gakka";
                    break;
                case DBName.教科:
                    FName = "Kyouka";
                    PKName2 = "KyoukaID";
                    FName2 = "Kyouka";
                    break;
                case DBName.校務分掌:
                    FName = "KoumuBunsyou";
                    PKName2 = "KoumuID";
                    FName2 = "Koumu";
                    break;
                default:
                    // Any other member has nothing to sync, so the method reports success without
                    // opening a connection.
                    return true;
            }

            foreach (DataRow dataRow in dataTable_Syokuin.Rows)
            {
                if (dataRow[PKName2] == null || dataRow[PKName2] == DBNull.Value)
                {
                    dataRow[FName2] = DBNull.Value;
                }
                else
                {
                    // With a KyoukaID of 4 the filter is "ID = 4"; when no master row matches, the
                    // name is cleared to DBNull.
                    if (dataTable2.Select(PKName + " = " + dataRow[PKName2].ToString()).Count() == 0)
                    {
                        dataRow[FName2] = DBNull.Value;
                    }
                    else
                    {
                        dataRow[FName2] = dataTable2.Select(PKName + " = " + dataRow[PKName2].ToString())[0][FName];
                    }
                }

                // When the new value equals the Original version, RejectChanges puts the row back
                // to Unchanged, so GetChanges leaves it out of the update.
                if (dataRow[FName2].Equals(dataRow[FName2, DataRowVersion.Original]))
                {
                    dataRow.RejectChanges();
                }
            }

            using (var cn = new SQLiteConnection(ClsDB.sb_Ini(dBName)))
            {
                //接続
                cn.Open();
                bool result;
                //トランザクションを開始
                using (var tr = cn.BeginTransaction())
                {

                    // GetChanges returns null when no rows changed, and DB_Update counts null as
                    // success, so a sync with nothing to change still commits.
                    result = ClsDB.DB_Update(dBName, cn, dataTable_Syokuin.GetChanges());

                    // A single failed row statement rolls back the whole batch, so SyokuinDaityou
                    // is updated for all rows or for none.
                    if (result)
                    {
                        tr.Commit();
                    }
                    else
                    {
                        //Rollbackする
                        tr.Rollback();
                    }
                }
                //接続を閉じる
                cn.Close();
                return result;
            }
        }

        /// <summary>
        ///  指定されたデータテーブルをデータベース更新する
        /// </summary>
        /// <param name="dBName"></param>
        /// <param name="dataTable"></param>
        /// <returns></returns>
        private static bool DB_Update(DBName dBName, SQLiteConnection cn, DataTable dataTable)
        {
            // No changed rows means nothing to run, and that counts as success.
            if (dataTable == null) return true;

            // ModifiedCurrent limits the loop to modified rows; added or deleted rows are skipped,
            // so this path only ever issues UPDATEs.
            DataView dataView = new DataView(dataTable)
            {
                RowStateFilter = DataViewRowState.ModifiedCurrent
            };

            foreach (DataRowView dataRowView in dataView)
            {
                using (SQLiteCommand cmd = new SQLiteCommand(cn)
                {
                    CommandText = Make_SQL(dBName, dataRowView.Row)
                })
                {
                    try
                    {
                        Console.WriteLine(cmd.CommandText);
                        // The command runs on the caller's connection, so it takes part in the
                        // caller's open transaction.
                        cmd.ExecuteNonQuery();
                    }
                    catch (SQLiteException ex)
                    {
                        Console.WriteLine(ex.ToString());
                        // Stops at the first SQLiteException and returns false, so the statements
                        // after it never run and the caller can roll back the earlier ones.
                        return false;
                    }
                }

            }
            return true;
        }

        /// <summary>
        /// 指定したデータベースとDataRowから更新用のSQL文を作成する
        /// </summary>
        /// <param name="dBName"></param>
        /// <param name="row"></param>
        /// <returns></returns>
        private static string Make_SQL(DBName dBName, DataRow row)
        {
            //指定したフィールド名による更新処理
            string FName = null;
            // 職 and 職_備考 both update SyokuMei; these four are the members that
            // SyokuinMaster_Update sends here.
            switch (dBName)
            {
                case DBName.職:
                case DBName.職_備考:
                    FName = "SyokuMei";
                    break;
                case DBName.学科:
                    FName = "Gakka";
                    break;
                case DBName.教科:
                    FName = "Kyouka";
                    break;
                case DBName.校務分掌:
                    FName = "Koumu";
                    break;
            }
            // Single quotes in the value and key are doubled, so a value a'b becomes 'a''b'.
            // DBNull becomes the literal null, and the row is chosen by its SyokuinID text.
            string sql_str = "UPDATE SyokuinDaityou SET " + FName + " = " + (row[FName] == DBNull.Value ? "null" : "'" + row[FName].ToString().Replace("'", "''") + "'") +
                " WHERE SyokuinID = '" + row["SyokuinID"].ToString().Replace("'", "''") + "'";

            return sql_str;

        }

        /// <summary>
        /// データベーステーブルのフィールド名を配列で取得
        /// </summary>
        /// <param name="dBName"></param>
        /// <param name="rowid_Flag"></param>
        /// <returns></returns>
        public static string[] Get_DB_Fields(DBName dBName, bool rowid_Flag = false)
        {

            // Reads the column names from the empty schema table, so the result follows
            // SelectDB_Schema, including the fixed CSV column list and the optional rowid.
            DataTable dataTable = SelectDB_Schema(dBName, rowid_Flag);
            List<string> fields = new List<string>();
            foreach (DataColumn column in dataTable.Columns)
            {
                fields.Add(column.ColumnName);
            }
            return fields.ToArray();
        }

        /// <summary>
        /// DataTableのフィールド名をカンマで連結した文字列を取得
        /// </summary>
        /// <param name="dataTable"></param>
        /// <returns></returns>
        public static string Get_FieldNames(DataTable dataTable)
        {
            // Returns null for a null table. Otherwise the names are joined in column order with
            // no spaces, so columns A, B and C give "A,B,C".
            if (dataTable == null) return null;

            List<string> fields = new List<string>();
            foreach (DataColumn column in dataTable.Columns)
            {
                fields.Add(column.ColumnName);
            }
            return string.Join(",", fields);
        }

        /// <summary>
        /// 指定したDataRowと指定フィールド名のリスト（配列）からInsert文で使う値コードを作る
        /// </summary>
        /// <param name="row"></param>
        /// <param name="Name_Flag"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        public static string Get_Values(DataRow row, bool Name_Flag = false, params string[] fields)
        {
            // Deleted rows return null because their current values can no longer be read.
            if (row == null || row.RowState == DataRowState.Deleted) return null;

            List<rowdata> rowdatas = new List<rowdata>();

            // Values come out in the table's column order, not in the order of fields, so a column
            // list for an INSERT has to follow the same column order.
            foreach (DataColumn item in row.Table.Columns)
            {
                if (fields.Contains(item.ColumnName))
                {
                    rowdatas.Add(new rowdata()
                    {
                        RowName = item.ColumnName,
                        data = row[item],
                        datatype = item.DataType
                    });
                }
            }
            List<string> Vlaues = new List<string>();

            foreach (rowdata data in rowdatas)
            {
                // An empty or whitespace-only value of any type, including DBNull, is treated as
                // null and written as the literal null.
                if (string.IsNullOrWhiteSpace(data.data.ToString()))
                {
                    data.data = null;
                }
                switch (data.datatype.Name)
                {
                    case "DateTime":
                        // With Name_Flag each value is prefixed by "Column = ", giving SET-clause
                        // pairs such as Kyouka = 'x' instead of a bare value list.
                        Vlaues.Add((Name_Flag ? data.RowName + " = " : "") + (data.data == null ? "null" : "'" + ((DateTime)data.data).ToSQLiteDateString() + "'"));
                        break;
                    case "String":
                        Vlaues.Add((Name_Flag ? data.RowName + " = " : "") + (data.data == null ? "null" : "'" + data.data.ToString().Replace("'", "''") + "'"));
                        break;
                    case "Int32":
                    case "Int64":
                        Vlaues.Add((Name_Flag ? data.RowName + " = " : "") + (data.data == null ? "null" : data.data.ToString()));
                        break;
                    case "Double":
                        Vlaues.Add((Name_Flag ? data.RowName + " = " : "") + (data.data == null ? "null" : data.data.ToString()));
                        break;
                    case "Boolean":
                        // Booleans are written as 1 or 0, so a stored True becomes 1.
                        Vlaues.Add((Name_Flag ? data.RowName + " = " : "") + (data.data == null ? "null" : (bool.Parse(data.data.ToString()) ? "1" : "0")));
                        break;
                    default:
                        // A column of any other type shows a message and is left out of the
                        // result, so the value list ends up shorter than the field list.
                        MessageBox.Show("処理が記述されていないデータ型です。");
                        break;
                }
            }
            return string.Join(",", Vlaues);
        }

        /// <summary>
        /// 指定した一意の項目データ（職員番号のこと）を元に別リストから職名のデータを返す
        /// ジェネリックコレクションでlinqのselect文が動かないため職員台帳のDataTableとする
        /// </summary>
        /// <param name="Item"></param>
        /// <param name="dataTable_Syokuin"></param>
        /// <returns></returns>
        internal static object Find_SyokuID(string Item, DataTable dataTable_Syokuin) => (int.TryParse(dataTable_Syokuin.Select("SyokuinID = '" + Item + "'")[0]["SyokuID"].ToString(), out int SyokuID) ? (object)SyokuID : DBNull.Value);

        /// <summary>
        /// Holds one selected column's name, its value from the row, and the column's DataType;
        /// Get_Values switches on the DataType's Name.
        /// </summary>
        private class rowdata
        {
            public string RowName { get; set; }
            public object data { get; set; }
            public Type datatype { get; set; }
        }


        /// <summary>
        ///  変更情報を更新用データベースに反映する
        /// </summary>
        /// <param name="dBName"></param>
        public static bool Execute_SQL(DBName dBName, string sql_str)
        {
            // Blank SQL returns false without opening a connection.
            if (string.IsNullOrWhiteSpace(sql_str))
            {
                return false;
            }
            using (var cn = new SQLiteConnection(ClsDB.sb_Ini(dBName)))
            {
                //接続
                cn.Open();
                //cmd作成
                using (SQLiteCommand cmd2 = new SQLiteCommand(cn) { CommandText = sql_str })
                {
                    try
                    {

                        Console.WriteLine(cmd2.CommandText);
                        // Each call opens its own connection with no transaction, so a statement
                        // with several parts is not wrapped as one unit here.
                        cmd2.ExecuteNonQuery();
                    }
                    catch (SQLiteException ex)
                    {
                        Console.WriteLine(ex.ToString());
                        // Only SQLiteException is caught and turned into false; any other
                        // exception reaches the caller.
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 職員台帳には無い職員について指定したテーブルから行を削除する
        /// </summary>
        /// <param name="dBName"></param>
        public static void Master_Slave_Delete(DBName dBName)
        {
            List<string> SyokuinId_list = new List<string>();
            DataTable dataTable_Syokuin = ClsDB.SelectDB(DBName.職員台帳);
            foreach (DataRow item in dataTable_Syokuin.Rows)
            {
                // Each ID is quoted with its single quotes doubled, so A1 and B2 become 'A1' and
                // 'B2' in the IN list.
                SyokuinId_list.Add("'" + item["SyokuinID"].ToString().Replace("'", "''") + "'"); 
            }
            // Empty IDs are dropped so they do not count toward keeping rows.
            SyokuinId_list.RemoveAll(s => s == "''" || s == "");
            // When no IDs remain the DELETE is skipped entirely; otherwise NOT IN an empty list
            // would delete every row in the target table.
            if (SyokuinId_list.Count > 0)
            {
                // Rows in the target table whose SyokuinID is not in 職員台帳 are removed, so the
                // target table must have a SyokuinID column. The bool returned by Execute_SQL is
                // not checked.
                Execute_SQL(dBName, "DELETE FROM " + Get_DBName(dBName) + " WHERE Not SyokuinID IN(" + string.Join(",", SyokuinId_list) + ")");
            }

        }
    }
}
