namespace PrjDoc.KaitoBunsyo
{
    partial class FormSelectNo
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TbBunsyoNo;
        private System.Windows.Forms.ListBox LstBunsyo;
        private System.Windows.Forms.Button CmdHassoKagami;
        private System.Windows.Forms.Button CmdKaitoKagami;
        private System.Windows.Forms.Button CmdKessaiUkagai;
        private System.Windows.Forms.Button CmdEND;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
            this.label1 = new System.Windows.Forms.Label();
            this.TbBunsyoNo = new System.Windows.Forms.TextBox();
            this.LstBunsyo = new System.Windows.Forms.ListBox();
            this.CmdHassoKagami = new System.Windows.Forms.Button();
            this.CmdKaitoKagami = new System.Windows.Forms.Button();
            this.CmdKessaiUkagai = new System.Windows.Forms.Button();
            this.CmdEND = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "文書番号";
            // 
            // TbBunsyoNo
            // 
            this.TbBunsyoNo.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TbBunsyoNo.Location = new System.Drawing.Point(90, 12);
            this.TbBunsyoNo.Name = "TbBunsyoNo";
            this.TbBunsyoNo.Size = new System.Drawing.Size(100, 23);
            this.TbBunsyoNo.TabIndex = 1;
            this.TbBunsyoNo.TextChanged += new System.EventHandler(this.TbBunsyoNo_TextChanged);
            // 
            // LstBunsyo
            // 
            this.LstBunsyo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.LstBunsyo.FormattingEnabled = true;
            this.LstBunsyo.ItemHeight = 24;
            this.LstBunsyo.Location = new System.Drawing.Point(12, 45);
            this.LstBunsyo.Name = "LstBunsyo";
            this.LstBunsyo.Size = new System.Drawing.Size(460, 132);
            this.LstBunsyo.TabIndex = 2;
            this.LstBunsyo.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.LstBunsyo_DrawItem);
            // 
            // CmdHassoKagami
            // 
            this.CmdHassoKagami.Location = new System.Drawing.Point(12, 190);
            this.CmdHassoKagami.Name = "CmdHassoKagami";
            this.CmdHassoKagami.Size = new System.Drawing.Size(130, 40);
            this.CmdHassoKagami.TabIndex = 3;
            this.CmdHassoKagami.Text = "発送文書かがみ";
            this.CmdHassoKagami.UseVisualStyleBackColor = true;
            this.CmdHassoKagami.Click += new System.EventHandler(this.CmdHassoKagami_Click);
            // 
            // CmdKaitoKagami
            // 
            this.CmdKaitoKagami.Location = new System.Drawing.Point(148, 190);
            this.CmdKaitoKagami.Name = "CmdKaitoKagami";
            this.CmdKaitoKagami.Size = new System.Drawing.Size(130, 40);
            this.CmdKaitoKagami.TabIndex = 4;
            this.CmdKaitoKagami.Text = "回答文書かがみ";
            this.CmdKaitoKagami.UseVisualStyleBackColor = true;
            this.CmdKaitoKagami.Click += new System.EventHandler(this.CmdKaitoKagami_Click);
            // 
            // CmdKessaiUkagai
            // 
            this.CmdKessaiUkagai.Location = new System.Drawing.Point(284, 190);
            this.CmdKessaiUkagai.Name = "CmdKessaiUkagai";
            this.CmdKessaiUkagai.Size = new System.Drawing.Size(100, 40);
            this.CmdKessaiUkagai.TabIndex = 5;
            this.CmdKessaiUkagai.Text = "決裁伺書";
            this.CmdKessaiUkagai.UseVisualStyleBackColor = true;
            this.CmdKessaiUkagai.Click += new System.EventHandler(this.CmdKessaiUkagai_Click);
            // 
            // CmdEND
            // 
            this.CmdEND.Location = new System.Drawing.Point(390, 190);
            this.CmdEND.Name = "CmdEND";
            this.CmdEND.Size = new System.Drawing.Size(82, 40);
            this.CmdEND.TabIndex = 6;
            this.CmdEND.Text = "閉じる";
            this.CmdEND.UseVisualStyleBackColor = true;
            this.CmdEND.Click += new System.EventHandler(this.CmdEND_Click);
            // 
            // FormSelectNo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 242);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TbBunsyoNo);
            this.Controls.Add(this.LstBunsyo);
            this.Controls.Add(this.CmdHassoKagami);
            this.Controls.Add(this.CmdKaitoKagami);
            this.Controls.Add(this.CmdKessaiUkagai);
            this.Controls.Add(this.CmdEND);
            this.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSelectNo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "文書印刷";
            this.Load += new System.EventHandler(this.FormSelectNo_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
