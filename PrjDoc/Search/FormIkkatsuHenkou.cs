/*
 * Dialog where the user picks up to three columns and a new value for each. On OK it checks the
 * choices, stores them in IkkatsuEditList and records in ButtonName which button closed the form.
 * The caller reads ButtonName after the dialog closes to decide whether to apply the edits. Combo
 * box i and text box i form a pair through the parallel _cmbKoumoku and _tbHenkou arrays.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PrjDoc.Search
{
    /// <summary>
    /// 一括修正画面：変更する項目と変更内容を選ぶ（一覧の全データへの反映はFormListInput）
    /// </summary>
    public partial class FormIkkatsuHenkou : Form
    {
        /// <summary>
        /// 変更できる項目（見出し, 列名）。元号・年度・文書番号・SEQは対象外
        /// </summary>
        private static readonly string[,] _koumoku = {
            { "来書番号", "rsbango" }, { "来書日付", "rsyymmdd" }, { "収受日付", "sjyymmdd" }, { "発送日付", "hsyymmdd" },
            { "発信人", "hsn" }, { "受信人", "jsn" }, { "題名", "title" }, { "大分類", "daicd" }, { "中分類", "chucd" },
            { "小分類", "shocd" }, { "保存年限", "hozon" }, { "回答期限", "ansyymmdd" }, { "出張月日1", "kaigiyymmdd1" },
            { "記号1", "kaigiKigo1" }, { "出張月日2", "kaigiyymmdd2" }, { "記号2", "kaigiKigo2" }, { "出張月日3", "kaigiyymmdd3" },
            { "記号3", "kaigiKigo3" }, { "出張月日4", "kaigiyymmdd4" }, { "開催地", "basho" }, { "場所", "basho1" },
            { "出会者1", "deai" }, { "出会者2", "deai1" }, { "配布先", "haifusaki" }, { "その他", "etc" },
            { "配布日付", "haifuyymmdd" }, { "発送方法", "hassoho" }, { "伺い内容", "ukagai" } };

        private ComboBox[] _cmbKoumoku;
        private TextBox[] _tbHenkou;

        /// <summary>
        /// 選ばれた項目と変更内容
        /// </summary>
        public List<ClsIkkatsuEdit> IkkatsuEditList { get; } = new List<ClsIkkatsuEdit>();

        /// <summary>
        /// 閉じたボタン（「×」：x、「閉じる」：CmdEND、「一括修正」：CmdOK）
        /// </summary>
        public string ButtonName { get; private set; } = "x";

        public FormIkkatsuHenkou()
        {
            InitializeComponent();

            _cmbKoumoku = new ComboBox[] { CmbKoumoku1, CmbKoumoku2, CmbKoumoku3 };
            _tbHenkou = new TextBox[] { TbHenkou1, TbHenkou2, TbHenkou3 };

            foreach (ComboBox cmb in _cmbKoumoku)
            {
                // Item 0 is a blank entry meaning no column, so item k+1 corresponds to row k of
                // _koumoku.
                cmb.Items.Add("");
                for (int i = 0; i < _koumoku.GetLength(0); i++)
                {
                    cmb.Items.Add(_koumoku[i, 0]);
                }
                cmb.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 一括修正ボタン
        /// </summary>
        private void CmdOK_Click(object sender, EventArgs e)
        {
            IkkatsuEditList.Clear();

            for (int i = 0; i < _cmbKoumoku.Length; i++)
            {
                // Subtracting 1 undoes the blank first item. Choosing 題名 (item 7) gives row 6,
                // while the blank gives -1 and is skipped.
                int idx = _cmbKoumoku[i].SelectedIndex - 1;
                if (idx < 0)
                {
                    continue;
                }

                string henkou = _tbHenkou[i].Text.Trim();

                // 日付項目は日付に変換できること
                if (_koumoku[idx, 1].EndsWith("yymmdd") && henkou != "")
                {
                    // Date columns are those whose name ends in yymmdd. A blank value skips this
                    // check and stays blank.
                    DateTime date;
                    if (!DateTime.TryParse(henkou, out date))
                    {
                        MessageBox.Show(_koumoku[idx, 0] + "の日付が正しくありません", "確認", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        _tbHenkou[i].Focus();
                        return;
                    }
                    // Any parseable form is normalised to zero-padded yyyy/MM/dd, so every date
                    // edit reaches the caller in one format.
                    henkou = date.ToString("yyyy/MM/dd");
                }

                // Choosing the same column in two rows adds two entries, both kept in row order.
                IkkatsuEditList.Add(new ClsIkkatsuEdit { KoumokuName = _koumoku[idx, 0], DbColsName = _koumoku[idx, 1], Henkou = henkou });
            }

            // Blank rows are ignored, and if all three are blank the dialog stays open.
            if (IkkatsuEditList.Count == 0)
            {
                MessageBox.Show("変更する項目を選択してください。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // ButtonName stays "x" when the form is closed from the title bar, so only "CmdOK"
            // means IkkatsuEditList should be applied.
            ButtonName = "CmdOK";
            Close();
        }

        /// <summary>
        /// 閉じるボタン
        /// </summary>
        private void CmdEND_Click(object sender, EventArgs e)
        {
            ButtonName = "CmdEND";
            Close();
        }
    }
}
