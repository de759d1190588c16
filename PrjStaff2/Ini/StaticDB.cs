namespace PrjStaff2.Ini
{
    /// <summary>
    /// データベースファイルのパス（起動時にFormMainが設定する）
    /// </summary>
    public static class StaticDB
    {
        /// <summary>
        /// 職員台帳等のデータベースファイル
        /// </summary>
        public static string DBPathName { get; set; }

        /// <summary>
        /// 基本情報（kihon）のデータベースファイル
        /// </summary>
        public static string KihonDBPathName { get; set; }
    }
}
