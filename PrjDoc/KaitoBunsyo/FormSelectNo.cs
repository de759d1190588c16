/*
 * Lets the user pick one document by number and print it as a dispatch cover letter, an answer
 * cover letter or an approval form. Each edit of the number box reloads the list from
 * ClsKaitoBunsyo.Select. PrintOut uses the selected list position to fetch the record, fills the
 * report's DataTable and shows a preview. BunsyoNo is read at load and IsKaito when printing, so
 * set them before showing the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PrjDoc.Print;

namespace PrjDoc.KaitoBunsyo
{
    /// <summary>
    /// 発信文書の印刷：文書番号の文書を選び、発送文書かがみ・回答文書かがみ・決裁伺書を印刷する
    /// </summary>
    public partial class FormSelectNo : Form
    {
        /// <summary>true：回答文書、false：発送文書（決裁伺書の帳票名）</summary>
        public bool IsKaito { get; set; }

        /// <summary>文書番号（年度なし）</summary>
        public string BunsyoNo { get; set; } = "";

        /// <summary>
        /// Kept in the same order as the items of LstBunsyo, so an item index is also an index into
        /// this list.
        /// </summary>
        List<ClsKaitoBunsyo> _bunsyoList = new List<ClsKaitoBunsyo>();

        ClsReportFactory ReportFactory = new ClsReportFactory();

        public FormSelectNo(string str1, string str2)
        {
            InitializeComponent();
        }

        private void FormSelectNo_Load(object sender, EventArgs e)
        {
            // Setting Text raises TextChanged only when the value changes, so the explicit call
            // below still fills the list when BunsyoNo equals the current text.
            TbBunsyoNo.Text = BunsyoNo;
            BunsyoListSet();
        }

        private void TbBunsyoNo_TextChanged(object sender, EventArgs e)
        {
            BunsyoListSet();
        }

        /// <summary>
        /// 文書番号の文書を一覧に出す（新しい年度から、先頭を選択）
        /// </summary>
        private void BunsyoListSet()
        {
            LstBunsyo.Items.Clear();
            _bunsyoList.Clear();
            int bango;
            // Blank or non-numeric text leaves the list empty, and the print buttons then report
            // that there is no data.
            if (int.TryParse(TbBunsyoNo.Text.Trim(), out bango))
            {
                _bunsyoList = ClsKaitoBunsyo.Select(bango);
            }
            foreach (ClsKaitoBunsyo dat in _bunsyoList)
            {
                // The era comes from 1 April of _Nendo, the start of the fiscal year; for example,
                // _Nendo 2024 uses 2024-04-01.
                DateTime nendoStart = new DateTime(dat._Nendo, 4, 1);
                LstBunsyo.Items.Add(ClsCommon.GetGengo(nendoStart) + ClsCommon.GetWarekiNendo(dat._Nendo + "/4/1") + "年度　第" + dat._Bango + "号　" + dat._Title);
            }
            if (LstBunsyo.Items.Count > 0)
            {
                LstBunsyo.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 一覧の行は文字の高さに合わせて描く（日本語の代替フォントは指定フォントより高い）
        /// </summary>
        private void LstBunsyo_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            // Index is -1 when the list has no items, so only the background is drawn.
            if (e.Index >= 0)
            {
                TextRenderer.DrawText(e.Graphics, LstBunsyo.Items[e.Index].ToString(), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.VerticalCenter);
            }
        }

        private void CmdHassoKagami_Click(object sender, EventArgs e)
        {
            PrintOut("発送文書かがみ");
        }

        private void CmdKaitoKagami_Click(object sender, EventArgs e)
        {
            PrintOut("回答文書かがみ");
        }

        private void CmdKessaiUkagai_Click(object sender, EventArgs e)
        {
            PrintOut(IsKaito ? "回答文書決済伺書" : "発送文書決済伺書");
        }

        /// <summary>
        /// 選んだ文書を帳票で印刷プレビューする
        /// </summary>
        private void PrintOut(string reportName)
        {
            if (LstBunsyo.SelectedIndex < 0)
            {
                MessageBox.Show("印刷データがありません。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                ClsReportBase<ClsKaitoBunsyo> ReportObj = ReportFactory.CreateKagamiReportInstance(reportName);
                // Columns must exist before a row is added, because the row's values are set by
                // column name.
                ReportObj.DataTableColumnsAdd();
                ReportObj.PrintRowsDataAdd(_bunsyoList[LstBunsyo.SelectedIndex]);

                ClsReportFactory.PrintPreview(ReportObj.ReportName, ReportObj.getPrintData());
            }
            catch (Exception er)
            {
                // Any failure while building or previewing the report is shown to the user, and
                // the form stays open.
                MessageBox.Show(" 印刷中にエラーが発生しました。 " + er.Message, "印刷エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void CmdEND_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
