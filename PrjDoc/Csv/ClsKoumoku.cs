/*
 * Maps a display name to a table identifier through an instance dictionary, and statically returns
 * the ordered column headings for a given table identifier.
 */
using System.Collections.Generic;

namespace PrjDoc.Csv
{
    public class ClsKoumoku
    {
        #region クラス変数

        /// <summary>
        /// テーブル名の連想配列
        /// </summary>
        Dictionary<string, string> _tableNameDic = new Dictionary<string, string>();
        #endregion

        /// <summary> コンストラクタ </summary>
        public  ClsKoumoku()
        {
            // The stored value is the same string GetKoumoku matches, so looking up "文書" and
            // passing the result returns its headings.
            _tableNameDic["文書"] = "DbunshoD";
        }

        /// <summary> テーブル名連想配列を返す。</summary>
        public Dictionary<string, string> GetTableName()
        { 
            return _tableNameDic; 
        }


        /// <summary>
        /// 引数で指定したテーブルの列配
        /// </summary>
        /// <param name="StrTBl">テーブル名</param>
        public static string[] GetKoumoku(string StrTBl)
        {
            switch (StrTBl)
            {
                case "DbunshoD":  // 文書
                    // Returns 32 headings in a fixed order, ending with "SEQ".
                    return new List<string> { "元号", "年度", "来書番号", "来書日付", "収受日付", "文書番号", "発送日付", "発信人", "受信人", "題名", "大分類", "中分類", "小分類", "保存年限", "回答期限", "出張月日1", "記号1", "出張月日2", "記号2", "出張月日3", "記号3", "出張月日4", "開催地", "場所", "出会者1", "出会者2", "配布先", "その他", "配布日付", "発送方法", "伺い内容", "SEQ" }.ToArray();

                // Unknown or null identifiers fall through to an empty array rather than null.
                default:
                    var ls = new List<string>();
                    return ls.ToArray();
            }
        }
    }
}
