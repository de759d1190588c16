/*
 * Wraps one SELECT statement. read loads its result into the inherited pTable; after the caller
 * edits pTable, mUpdate writes the added, changed and deleted rows back through an adapter whose
 * commands SQLiteCommandBuilder derives from the same SELECT. mUpdate opens and closes the
 * inherited pConn itself.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;

namespace PrjDoc.Lib
{
    /// <summary>
    /// 1つの SELECT 文の結果を pTable に読み、変更（追加・修正・削除）をそのテーブルへ書き戻す。
    /// 接続は呼び出し側が pConn に渡す（開いていなくてよい）。
    /// </summary>
    public class ClsDbSql : ClsDB
    {
        private readonly string _selectSql;
        /// <summary>
        /// Cleared at the start of each mUpdate, so it describes only the last save.
        /// </summary>
        private readonly List<string> _errList = new List<string>();

        public ClsDbSql(string selectSql) : base("", selectSql)
        {
            _selectSql = selectSql;
        }

        /// <summary>mUpdate が失敗したときのエラー内容</summary>
        public IEnumerable<string> ErrList
        {
            get { return _errList; }
        }

        /// <summary>SELECT 文の結果を pTable に読む</summary>
        public void read()
        {
            pTable = Select();
        }

        /// <summary>pTable の変更を1つのトランザクションで保存する。失敗したら ErrList に内容を入れて例外を投げる。</summary>
        public void mUpdate()
        {
            _errList.Clear();
            pConn.Open();
            SQLiteTransaction tran = pConn.BeginTransaction();
            try
            {
                using (var adapter = new SQLiteDataAdapter(_selectSql, pConn))
                using (var builder = new SQLiteCommandBuilder(adapter))
                {
                    // 全部保存できたときだけ確定する
                    adapter.AcceptChangesDuringUpdate = false;
                    // With AcceptChangesDuringUpdate off, rows keep their Added, Modified or
                    // Deleted state after Update, so a rolled-back save leaves pTable ready to be
                    // saved again.
                    adapter.Update(pTable);
                }
                tran.Commit();
                // Row states are reset to Unchanged only after the commit has succeeded.
                pTable.AcceptChanges();
            }
            catch (Exception ex)
            {
                tran.Rollback();
                _errList.Add("データ更新に失敗しました。" + _selectSql);
                _errList.Add(ex.Message);
                // The error is rethrown after it is recorded, so callers still see it; finally
                // still closes the connection.
                throw;
            }
            finally
            {
                pConn.Close();
            }
        }
    }
}
