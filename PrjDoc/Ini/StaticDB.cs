namespace PrjDoc.Ini
{
    /// <summary>
    /// 文書データベースの設定（起動時に FormMain.Ini_Load が設定ファイルの DocDB から設定する）
    /// </summary>
    public static class StaticDB
    {
        /// <summary>文書データベースのフルパス</summary>
        public static string DBPathName { get; set; } = "";
    }
}
