/*
 * Holds a folder and file name given to Set(dbPath, dbName), so call that first; the parameterless
 * Set() then joins them with Path.Combine into a SQLite connection string.
 */
using System.IO;

namespace PrjDoc.SqLite
{
    /// <summary>
    /// SQLite の接続文字列を作る
    /// </summary>
    public class ClsSqlite
    {
        private string _dbPath = "";
        private string _dbName = "";

        public void Set(string dbPath, string dbName)
        {
            _dbPath = dbPath;
            _dbName = dbName;
        }

        public string Set()
        {
            return "Data Source=" + Path.Combine(_dbPath, _dbName);
        }
    }
}
