/*
 * Wraps one SQLite connection and an optional transaction for running SQL text. The caller
 * constructs it with a connection string and optional default SQL, then calls Open, optionally
 * Begin, then Select or UPDATE, then Commit or Rollback, and finally disposes it. SQL stored by
 * the constructor, Set or UPDATE is reused by calls made without an argument. The static helpers
 * turn DataRow values into SQL literal text for statements the caller assembles.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace PrjDoc.Lib
{
    public class ClsDB : IDisposable
    {
        /// <summary>
        /// No connection is created here; Open creates it on first use from the stored connection
        /// string.
        /// </summary>
        public ClsDB(string ConnectionString, string strSQL = "")
        {
            this._connectionString = ConnectionString;
            this._strSQL = strSQL;
        }

        private bool _disposed;
        private SQLiteConnection _con;
        private string _strSQL;
        private SQLiteTransaction _transaction;
        private DataTable _table = new DataTable();
        private string _connectionString;

        /// <summary>
        /// Takes effect only at the next Open that finds the connection closed, since Open copies
        /// the string into the connection only then.
        /// </summary>
        public void SetConnectionString(string ConnectionString)
        {
            this._connectionString = ConnectionString;
        }

        /// <summary>
        /// Managed members are released only when disposing is true, and _disposed makes a second
        /// call a no-op. The transaction is disposed before the connection is closed and disposed.
        /// </summary>
        protected void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing)
                {
                    if (_transaction != null)
                    {
                        _transaction.Dispose();
                    }

                    if (_con != null)
                    {
                        this.Close();
                        _con.Dispose();
                    }
                }
                _disposed = true;
            }
        }


        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// SQLiteConnectionを閉じます
        /// </summary>
        /// <remarks></remarks>
        public void Close()
        {
            try
            {
                if (_con != null)
                {
                    // Closing happens only for an open connection, so calling Close twice, or
                    // before Open, does nothing.
                    if (_con.State == System.Data.ConnectionState.Open)
                    {
                        _con.Close();
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// BeginTransactionを実行し、SQLiteTransactionオブジェクトを返します
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public SQLiteTransaction Begin()
        {
            try
            {
                this._transaction = this._con.BeginTransaction();
            }
            catch (Exception)
            {
                throw;
            }
            return this._transaction;

        }
        /// <summary>
        /// SQLiteConnectionを開きます
        /// </summary>
        public void Open()
        {
            try
            {
                // The connection is created once and reused afterwards. The connection string is
                // applied only while the connection is closed, so calling Open on an already open
                // connection changes nothing.
                if (this._con == null)
                {
                    this._con = new SQLiteConnection();
                }
                if (this._con.State == System.Data.ConnectionState.Closed)
                {
                    _con.ConnectionString = this._connectionString;
                    _con.Open();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 実行するSQL文を設定する。
        /// </summary>
        /// <param name="strSQL"></param>
        /// <remarks></remarks>
        public void Set(string strSQL)
        {
            this._strSQL = strSQL;
        }

        /// <summary>
        /// Setting a connection hands it to this object, because Dispose closes and disposes
        /// whatever _con holds.
        /// </summary>
        public SQLiteConnection pConn
        {
            get
            {
                return this._con;
            }
            set
            {
                this._con = value;
            }
        }

        public DataTable pTable
        {
            get { return _table; }
            set { _table = value; }
        }

        /// <summary>
        /// 処理結果のDataTableを返す
        /// </summary>
        /// <param name="strSQL"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public DataTable Select(string strSQL = null)
        {
            var cmd = new SQLiteCommand(this._strSQL, this._con);
            if (!string.IsNullOrEmpty(strSQL))
            {
                cmd.CommandText = strSQL;
            }



            var dt = new DataTable();
            try
            {
                var adap = new SQLiteDataAdapter(cmd);
                adap.Fill(dt);
                cmd.Dispose();
                adap.Dispose();
            }
            catch
            {
                throw;
            }
            return dt;
        }

        /// <summary>
        /// Uses only the argument as command text and ignores the stored SQL.
        /// </summary>
        public DataTable Select_Tran(string strSQL = null)
        {
            var dt = new DataTable();
            using (var cmd = new SQLiteCommand(this._con))
            {
                if (!string.IsNullOrEmpty(strSQL))
                {
                    cmd.CommandText = strSQL;
                }

                try
                {
                    var adap = new SQLiteDataAdapter(cmd);
                    adap.Fill(dt);
                    adap.Dispose();

                }
                catch
                {
                    throw;
                }
            }
            return dt;
        }

        /// <summary>
        /// UPDATE_insert_deleteのsql発行を行う。
        /// </summary>
        /// <param name="strSQL"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public int UPDATE(string strSQL = "")
        {
            int num;
            if (!string.IsNullOrEmpty(strSQL))
            {
                this._strSQL = strSQL;
            }
            using (var cmd = new SQLiteCommand(this._con))
            {
                try
                {
                    cmd.CommandText = this._strSQL;
                    num = cmd.ExecuteNonQuery();

                }
                catch (Exception e)
                {
                    throw e;
                }
            }
            return num;
        }


        /// <summary>
        /// Follows the same steps as UPDATE, including overwriting the stored SQL when given a
        /// non-empty argument.
        /// </summary>
        public int UPDATE_Tran(string strSQL = "")
        {
            int num;

            if (!string.IsNullOrEmpty(strSQL))
            {
                this._strSQL = strSQL;
            }
            using (var cmd = new SQLiteCommand(this._con))
            {
                try
                {
                    cmd.CommandText = this._strSQL;
                    num = cmd.ExecuteNonQuery();
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
            return num;
        }
        /// <summary>
        /// Replaceの実行
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public static string SqlEescape(string val)
        {
            return "'" + val.Replace("'", "''") + "'";
        }




        /// <summary>
        /// Commit
        /// </summary>
        /// <remarks></remarks>
        public void Commit()
        {
            try
            {
                if (this._transaction != null)
                {
                    this._transaction.Commit();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Rollback
        /// </summary>
        /// <remarks></remarks>
        public void Rollback()
        {
            try
            {
                if (this._transaction != null)
                {
                    this._transaction.Rollback();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Carries one column's name, value and declared type, collected by Get_Values before
        /// formatting.
        /// </summary>
        private class rowdata
        {
            public string RowName { get; set; }
            public object data { get; set; }
            public Type datatype { get; set; }
        }


        /// <summary>
        /// 書式に応じたSQL値を取得する。
        /// </summary>
        /// <param name="row"></param>
        /// <param name="Name_Flag">true:列が記憶されているデータ row[1] = 100 false:値のみ 100</param>
        /// <param name="throwColNames">データから除外したい列名</param>
        /// <returns></returns>
        /// <remarks></remarks>
        public static string Get_Values(DataRow row, bool Name_Flag = false, List<string> throwColNames = null)
        {
            var coldataList = new List<rowdata>();
            for (int i = 0; i < row.Table.Columns.Count; i++)
            {
                // Reading a deleted row's values would throw, so deleted rows add no columns and
                // the method returns null for them.
                if (DataRowState.Deleted != row.RowState)
                {
                    if (null != throwColNames)
                    {
                        if (throwColNames.Contains(row.Table.Columns[i].ColumnName) == false)
                        {
                            coldataList.Add(new rowdata()
                            {
                                RowName = row.Table.Columns[i].ColumnName,
                                data = row[i],
                                datatype = row.Table.Columns[i].DataType
                            });
                        }
                    }
                    else
                    {
                        coldataList.Add(new rowdata()
                        {
                            RowName = row.Table.Columns[i].ColumnName,
                            data = row[i],
                            datatype = row.Table.Columns[i].DataType
                        });
                    }
                }
            }

            string strVal = null;
            foreach (rowdata coldata in coldataList)
            {
                // Empty or whitespace values, including DBNull whose ToString is empty, become
                // null so they are written as the keyword null.
                if (string.IsNullOrWhiteSpace(coldata.data.ToString()))
                {
                    coldata.data = null;
                }
                // Branches on the CLR type name of the column. Each branch adds a comma only once
                // some value has already been emitted.
                switch (coldata.datatype.Name)
                {
                    case "DateTime":
                        if (null != strVal)
                        {
                            strVal += ",";
                        }
                        strVal += (Name_Flag == false ? "" : coldata.RowName + " = ") +
                            (coldata.data == null ? "null" : "'" + ClsCommon.ToSQLiteDateString((DateTime)coldata.data) + "'");
                        break;
                    case "String":
                        if (null != strVal)
                        {
                            strVal += ",";
                        }
                        strVal += (Name_Flag == false ? "" : coldata.RowName + " = ")
                            + (coldata.data == null ? "null" : "'" + coldata.data.ToString().Replace("'", "''") + "'");
                        break;
                    case "Int32":
                    case "Int64":
                        if (null != strVal)
                        {
                            strVal += ",";
                        }
                        strVal += (Name_Flag == false ? "" : coldata.RowName + " = ")
                            + (coldata.data == null ? "null" : coldata.data.ToString() + "");
                        break;
                    case "Double":
                        if (null != strVal)
                        {
                            strVal += ",";
                        }
                        strVal += (Name_Flag == false ? "" : coldata.RowName + " = ") + (coldata.data == null ? "null" : coldata.data.ToString());
                        break;
                    case "Boolean":
                        if (null != strVal)
                        {
                            strVal += ",";
                        }
                        // Booleans are written as quoted text, e.g. 'True'.
                        strVal += (Name_Flag == false ? "" : coldata.RowName + " = ") + (coldata.data == null ? "null" : "'" + coldata.data.ToString() + "'");
                        break;
                    default:
                        // Any other type, such as Decimal, shows an error box and is left out of
                        // the output, so the list can have fewer values than columns.
                        MessageBox.Show("一致する型がみつかりません。", "データ型エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                }
            }
            return strVal;
        }

        /// <summary>
        /// 日付データのSQL値を取得する。
        /// </summary>
        /// <param name="row"></param>
        /// <param name="colName"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public static string Get_DateValue(DataRow row, string colName)
        {
            // DBNull gives the keyword null. Otherwise the text is parsed again, and if TryParse
            // fails, date stays DateTime.MinValue, which is then formatted.
            string strVal = string.Empty;
            if (row[colName] == DBNull.Value)
            {
                strVal = "null";
            }
            else
            {
                DateTime date;
                DateTime.TryParse(row[colName].ToString(), out date);
                strVal = ClsDbSql.SqlEescape(ClsCommon.ToSQLiteDateString(date));
            }
            return strVal;
        }

        /// <summary>
        /// 文字データのSQL値を取得する。
        /// </summary>
        /// <param name="row"></param>
        /// <param name="colName"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public static string Get_StringValue(DataRow row, string colName)
        {
            string strVal = string.Empty;
            if (row[colName] == DBNull.Value) {
                strVal = "null";
            } else {
                strVal = ClsDbSql.SqlEescape(row[colName].ToString());
            }
            return strVal;
        }
    }
}
