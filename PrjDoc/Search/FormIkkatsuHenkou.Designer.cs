namespace PrjDoc.Search
{
    partial class FormIkkatsuHenkou
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblKoumoku = new System.Windows.Forms.Label();
            this.lblHenkou = new System.Windows.Forms.Label();
            this.CmbKoumoku1 = new System.Windows.Forms.ComboBox();
            this.CmbKoumoku2 = new System.Windows.Forms.ComboBox();
            this.CmbKoumoku3 = new System.Windows.Forms.ComboBox();
            this.TbHenkou1 = new System.Windows.Forms.TextBox();
            this.TbHenkou2 = new System.Windows.Forms.TextBox();
            this.TbHenkou3 = new System.Windows.Forms.TextBox();
            this.CmdOK = new System.Windows.Forms.Button();
            this.CmdEND = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lblTitle.Font = new System.Drawing.Font("ＭＳ ゴシック", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.Location = new System.Drawing.Point(12, 12);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(460, 31);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "一括修正";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblKoumoku
            // 
            this.lblKoumoku.Location = new System.Drawing.Point(12, 56);
            this.lblKoumoku.Name = "lblKoumoku";
            this.lblKoumoku.Size = new System.Drawing.Size(160, 18);
            this.lblKoumoku.TabIndex = 1;
            this.lblKoumoku.Text = "項目";
            // 
            // lblHenkou
            // 
            this.lblHenkou.Location = new System.Drawing.Point(182, 56);
            this.lblHenkou.Name = "lblHenkou";
            this.lblHenkou.Size = new System.Drawing.Size(290, 18);
            this.lblHenkou.TabIndex = 2;
            this.lblHenkou.Text = "変更内容（空白は未入力にします）";
            // 
            // CmbKoumoku1
            // 
            this.CmbKoumoku1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbKoumoku1.Location = new System.Drawing.Point(12, 80);
            this.CmbKoumoku1.Name = "CmbKoumoku1";
            this.CmbKoumoku1.Size = new System.Drawing.Size(160, 20);
            this.CmbKoumoku1.TabIndex = 3;
            // 
            // TbHenkou1
            // 
            this.TbHenkou1.Location = new System.Drawing.Point(182, 80);
            this.TbHenkou1.Name = "TbHenkou1";
            this.TbHenkou1.Size = new System.Drawing.Size(290, 19);
            this.TbHenkou1.TabIndex = 4;
            // 
            // CmbKoumoku2
            // 
            this.CmbKoumoku2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbKoumoku2.Location = new System.Drawing.Point(12, 114);
            this.CmbKoumoku2.Name = "CmbKoumoku2";
            this.CmbKoumoku2.Size = new System.Drawing.Size(160, 20);
            this.CmbKoumoku2.TabIndex = 5;
            // 
            // TbHenkou2
            // 
            this.TbHenkou2.Location = new System.Drawing.Point(182, 114);
            this.TbHenkou2.Name = "TbHenkou2";
            this.TbHenkou2.Size = new System.Drawing.Size(290, 19);
            this.TbHenkou2.TabIndex = 6;
            // 
            // CmbKoumoku3
            // 
            this.CmbKoumoku3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbKoumoku3.Location = new System.Drawing.Point(12, 148);
            this.CmbKoumoku3.Name = "CmbKoumoku3";
            this.CmbKoumoku3.Size = new System.Drawing.Size(160, 20);
            this.CmbKoumoku3.TabIndex = 7;
            // 
            // TbHenkou3
            // 
            this.TbHenkou3.Location = new System.Drawing.Point(182, 148);
            this.TbHenkou3.Name = "TbHenkou3";
            this.TbHenkou3.Size = new System.Drawing.Size(290, 19);
            this.TbHenkou3.TabIndex = 8;
            // 
            // CmdOK
            // 
            this.CmdOK.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CmdOK.Location = new System.Drawing.Point(212, 190);
            this.CmdOK.Name = "CmdOK";
            this.CmdOK.Size = new System.Drawing.Size(125, 40);
            this.CmdOK.TabIndex = 9;
            this.CmdOK.Text = "一括修正";
            this.CmdOK.UseVisualStyleBackColor = true;
            this.CmdOK.Click += new System.EventHandler(this.CmdOK_Click);
            // 
            // CmdEND
            // 
            this.CmdEND.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CmdEND.Location = new System.Drawing.Point(347, 190);
            this.CmdEND.Name = "CmdEND";
            this.CmdEND.Size = new System.Drawing.Size(125, 40);
            this.CmdEND.TabIndex = 10;
            this.CmdEND.Text = "閉じる";
            this.CmdEND.UseVisualStyleBackColor = true;
            this.CmdEND.Click += new System.EventHandler(this.CmdEND_Click);
            // 
            // FormIkkatsuHenkou
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 244);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblKoumoku);
            this.Controls.Add(this.lblHenkou);
            this.Controls.Add(this.CmbKoumoku1);
            this.Controls.Add(this.TbHenkou1);
            this.Controls.Add(this.CmbKoumoku2);
            this.Controls.Add(this.TbHenkou2);
            this.Controls.Add(this.CmbKoumoku3);
            this.Controls.Add(this.TbHenkou3);
            this.Controls.Add(this.CmdOK);
            this.Controls.Add(this.CmdEND);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormIkkatsuHenkou";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "一括修正";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblKoumoku;
        private System.Windows.Forms.Label lblHenkou;
        private System.Windows.Forms.ComboBox CmbKoumoku1;
        private System.Windows.Forms.ComboBox CmbKoumoku2;
        private System.Windows.Forms.ComboBox CmbKoumoku3;
        private System.Windows.Forms.TextBox TbHenkou1;
        private System.Windows.Forms.TextBox TbHenkou2;
        private System.Windows.Forms.TextBox TbHenkou3;
        private System.Windows.Forms.Button CmdOK;
        private System.Windows.Forms.Button CmdEND;
    }
}
