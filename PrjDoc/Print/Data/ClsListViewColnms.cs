/*
 * Builds, per report name, the print screen's list-view column definitions in the
 * "heading,width,alignment" form that ClsColmnList.Load parses. Every report gets all entries of
 * Colums in the same order. Columns not chosen for that report keep their heading and alignment
 * but get width 0.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace PrjDoc.Print.Data
{
    /// <summary>
    /// 印刷画面の一覧の列（"見出し,幅,配置"、配置は L/R/C）。
    /// 列0は行番号、列 k は渡されたセル k-1（DbunshoD の列順、セル27は空き）。
    /// 帳票に使わない列は幅0（CSV「表示項目のみ」では出力しない）。
    /// </summary>
    public class ClsListViewColnms
    {
        static readonly string[] Colums = {
            "No,40,R", "年度,50,R", "来書番号,100,L", "来書日付,90,L", "収受日付,90,L", "文書番号,70,R", "発送日付,90,L",
            "発信人,120,L", "受信人,120,L", "題名,300,L", "大分類,80,L", "中分類,80,L", "小分類,80,L", "保存年限,70,L",
            "回答期限,90,L", "出張月日1,90,L", "記号1,40,C", "出張月日2,90,L", "記号2,40,C", "出張月日3,90,L", "記号3,40,C",
            "出張月日4,90,L", "開催地,100,L", "場所,100,L", "出会者1,100,L", "出会者2,100,L", "配布先,100,L", "摘要,150,L",
            ",0,L", "配布日付,90,L", "発送方法,80,L", "伺い内容,200,L" };

        ArrayList _columsList = new ArrayList();

        public ClsListViewColnms(string reportName)
        {
            int[] disp;
            // Each array lists the Colums indexes shown for that report. For 回答期限一覧, index 14
            // keeps "回答期限,90,L" while index 13 becomes "保存年限,0,L". Any unlisted name falls to the
            // default and shows every column at its own width.
            switch (reportName)
            {
                case "出張予定一覧":
                    disp = new[] { 0, 5, 9, 15, 16, 17, 18, 19, 20, 21, 23, 26 };
                    break;
                case "受付文書一覧":
                    disp = new[] { 0, 4, 5, 7, 8, 9, 10, 11, 12, 26 };
                    break;
                case "回答期限一覧":
                    disp = new[] { 0, 4, 5, 7, 8, 9, 14, 26 };
                    break;
                case "配布先別文書一覧":
                    disp = new[] { 0, 4, 5, 7, 9, 26, 29 };
                    break;
                default:
                    // 文書件名簿ほか：全項目
                    disp = Enumerable.Range(0, Colums.Length).ToArray();
                    break;
            }
            for (int i = 0; i < Colums.Length; i++)
            {
                string[] s = Colums[i].Split(',');
                // Output order always follows Colums, not disp, so position k maps to the same
                // data cell whichever report is chosen.
                _columsList.Add(s[0] + "," + (disp.Contains(i) ? s[1] : "0") + "," + s[2]);
            }
        }

        public ArrayList GetColumsList()
        {
            return _columsList;
        }
    }
}
