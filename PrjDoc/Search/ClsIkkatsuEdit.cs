namespace PrjDoc.Search
{
    /// <summary>
    /// 一括修正の1項目（FormIkkatsuHenkouで選び、FormListInputが一覧の全データに反映する）
    /// </summary>
    public class ClsIkkatsuEdit
    {
        /// <summary>項目名（見出し）</summary>
        public string KoumokuName { get; set; }

        /// <summary>列名</summary>
        public string DbColsName { get; set; }

        /// <summary>変更内容（空白はNULL）</summary>
        public string Henkou { get; set; }
    }
}
