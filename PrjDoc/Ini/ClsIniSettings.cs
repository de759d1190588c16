/*
 * Splits the database path set at start-up into its folder and file name, recomputing both on
 * every read.
 */
using System.IO;

namespace PrjDoc.Ini
{
    /// <summary>
    /// アプリケーション設定：文書データベースのフォルダとファイル名（起動時に設定された StaticDB.DBPathName による）
    /// </summary>
    public class ClsIniSettings
    {
        public string xmlDBPath
        {
            get { return Path.GetDirectoryName(StaticDB.DBPathName); }
        }

        public string xmlDBName
        {
            get { return Path.GetFileName(StaticDB.DBPathName); }
        }
    }
}
