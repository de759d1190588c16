/*
 * Prompts for one number and hands it back through the public strData field. A caller may set
 * strData before showing the form, and Load copies it into the input box. F5 or the search button
 * reads the box into strData, sets DialogResult to OK and disposes the form. F10 or the end button
 * disposes it without reading the box, so the caller can tell the two outcomes apart by
 * DialogResult.
 */
namespace PrjDoc.Search
{
    using QsJbaLibCs.UcLib;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FormRaisyoNo : Form
    {
        /// <summary>
        /// The caller sets this before showing the form to prefill the box. After F5 or the search
        /// button it holds the entered number.
        /// </summary>
        public String strData = "";

        public FormRaisyoNo()
        {
            this.InitializeComponent();
        }

        private void FormRaisyoNo_Load(object sender, EventArgs e)
        {
            // The box is always cleared first, so only a non-empty strData is shown.
            this.ucInput12F1.Set("来書番号", "");
            if (strData.Length > 0)
            {
                this.ucInput12F1.Set("来書番号", strData);
            }
        }

        #region Button
        private void CmdSAVE_Click(object sender, EventArgs e)
        {
            // The input is read before Dispose, while the control still exists.
            this.Get();

            // Only this path and F5 set OK. F10 and the end button close without it.
            this.DialogResult = DialogResult.OK;
            this.Dispose();
        }

        /// <summary>
        /// The box is not read here, so strData still holds whatever the caller set before showing
        /// the form.
        /// </summary>
        private void CmdEND_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// チェックボックス チェック状態が変更したとき
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucInput12F1_CheckedChanged(object sender, EventArgs e)
        {
        }
        #endregion


        #region FormKeyEvent
        private void FormRaisyoNo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F10)
            {
                // 終了:F10
                this.Dispose();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.F5)
            {
                // 検索実行:F5
                Get();

                // This follows the same order as the search button: read the input, set OK, then
                // dispose.
                this.DialogResult = DialogResult.OK;
                this.Dispose();
            }
        }
        #endregion

        /// <summary>
        /// 変数値取得
        /// </summary>
        private void Get()
        {
            // Whatever GetData returns replaces strData, including any prefilled value, so the
            // caller sees only the box's final content.
            this.strData = this.ucInput12F1.GetData();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// KeyPreview is set here, which lets FormRaisyoNo_KeyDown see F5 and F10 even while the
        /// input control has focus.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.ucInput12F1 = new QsJbaLibCs.UcLib.UcInput12F();
            this.CmdSAVE = new System.Windows.Forms.Button();
            this.CmdEND = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.SuspendLayout();

            // ラベル
            this.label1.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(69, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(235, 34);
            this.label1.TabIndex = 48;
            this.label1.Text = "検索　来書番号";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Location = new System.Drawing.Point(32, 70);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(326, 125);
            this.label4.TabIndex = 49;

            // 来書番号
            this.ucInput12F1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucInput12F1.Location = new System.Drawing.Point(92, 99);
            this.ucInput12F1.Margin = new System.Windows.Forms.Padding(4);
            this.ucInput12F1.Name = "ucInput12F1";
            this.ucInput12F1.ReadOnly = false;
            this.ucInput12F1.Size = new System.Drawing.Size(193, 47);
            this.ucInput12F1.TabIndex = 50;
            this.ucInput12F1.CheckedChanged += new System.EventHandler<System.EventArgs>(this.ucInput12F1_CheckedChanged);

            // 保存ボタン
            this.CmdSAVE.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.CmdSAVE.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CmdSAVE.Location = new System.Drawing.Point(85, 223);
            this.CmdSAVE.Name = "CmdSAVE";
            this.CmdSAVE.Size = new System.Drawing.Size(129, 40);
            this.CmdSAVE.TabIndex = 77;
            this.CmdSAVE.Text = "F5: 検索実行 ";
            this.CmdSAVE.UseVisualStyleBackColor = true;
            this.CmdSAVE.Click += new System.EventHandler(this.CmdSAVE_Click);

            // 終了ボタン
            this.CmdEND.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.CmdEND.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CmdEND.Location = new System.Drawing.Point(229, 223);
            this.CmdEND.Name = "CmdEND";
            this.CmdEND.Size = new System.Drawing.Size(129, 40);
            this.CmdEND.TabIndex = 76;
            this.CmdEND.Text = "F10: 終    了 ";
            this.CmdEND.UseVisualStyleBackColor = true;
            this.CmdEND.Click += new System.EventHandler(this.CmdEND_Click);

            // ダミー用ラベル（押したようにみせかけるため）
            this.label6.BackColor = System.Drawing.Color.LightCoral;
            this.label6.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(232, 220);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(129, 40);
            this.label6.TabIndex = 78;
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.BackColor = System.Drawing.Color.CornflowerBlue;
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(88, 220);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(129, 40);
            this.label5.TabIndex = 79;
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // 画面
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(408, 277);

            // コントロール
            this.Controls.Add(this.CmdSAVE);
            this.Controls.Add(this.CmdEND);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.ucInput12F1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label4);
            this.KeyPreview = true;
            this.Name = "FormRaisyoNo";
            this.Text = "来書番号";
            this.Load += new System.EventHandler(this.FormRaisyoNo_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormRaisyoNo_KeyDown);
            this.ResumeLayout(false);
        }

        private IContainer components;
        private Label label1;
        private Label label4;
        private UcInput12F ucInput12F1;
        private Button CmdSAVE;
        private Button CmdEND;
        private Label label6;
        private Label label5;
    }
}
