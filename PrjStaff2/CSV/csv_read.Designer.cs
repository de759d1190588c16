namespace PrjStaff2.Csv
{
    partial class csv_read
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.tbFileName = new System.Windows.Forms.TextBox();
            this.Cmd_Select = new System.Windows.Forms.Button();
            this.prbar = new System.Windows.Forms.ProgressBar();
            this.Cmd_Read = new System.Windows.Forms.Button();
            this.Cmd_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "CSVファイル：";
            // 
            // tbFileName
            // 
            this.tbFileName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tbFileName.Location = new System.Drawing.Point(114, 15);
            this.tbFileName.Name = "tbFileName";
            this.tbFileName.Size = new System.Drawing.Size(360, 23);
            this.tbFileName.TabIndex = 1;
            // 
            // Cmd_Select
            // 
            this.Cmd_Select.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Select.Location = new System.Drawing.Point(480, 12);
            this.Cmd_Select.Name = "Cmd_Select";
            this.Cmd_Select.Size = new System.Drawing.Size(80, 29);
            this.Cmd_Select.TabIndex = 2;
            this.Cmd_Select.Text = "参照...";
            this.Cmd_Select.UseVisualStyleBackColor = true;
            this.Cmd_Select.Click += new System.EventHandler(this.Cmd_Select_Click);
            // 
            // prbar
            // 
            this.prbar.Location = new System.Drawing.Point(15, 52);
            this.prbar.Name = "prbar";
            this.prbar.Size = new System.Drawing.Size(545, 20);
            this.prbar.TabIndex = 3;
            // 
            // Cmd_Read
            // 
            this.Cmd_Read.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Read.Location = new System.Drawing.Point(354, 84);
            this.Cmd_Read.Name = "Cmd_Read";
            this.Cmd_Read.Size = new System.Drawing.Size(100, 32);
            this.Cmd_Read.TabIndex = 4;
            this.Cmd_Read.Text = "取　込";
            this.Cmd_Read.UseVisualStyleBackColor = true;
            this.Cmd_Read.Click += new System.EventHandler(this.Cmd_Read_Click);
            // 
            // Cmd_Cancel
            // 
            this.Cmd_Cancel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Cancel.Location = new System.Drawing.Point(460, 84);
            this.Cmd_Cancel.Name = "Cmd_Cancel";
            this.Cmd_Cancel.Size = new System.Drawing.Size(100, 32);
            this.Cmd_Cancel.TabIndex = 5;
            this.Cmd_Cancel.Text = "キャンセル";
            this.Cmd_Cancel.UseVisualStyleBackColor = true;
            this.Cmd_Cancel.Click += new System.EventHandler(this.Cmd_Cancel_Click);
            // 
            // csv_read
            // 
            this.AcceptButton = this.Cmd_Read;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Cmd_Cancel;
            this.ClientSize = new System.Drawing.Size(574, 128);
            this.Controls.Add(this.Cmd_Cancel);
            this.Controls.Add(this.Cmd_Read);
            this.Controls.Add(this.prbar);
            this.Controls.Add(this.Cmd_Select);
            this.Controls.Add(this.tbFileName);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "csv_read";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CSVファイル取込";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbFileName;
        private System.Windows.Forms.Button Cmd_Select;
        private System.Windows.Forms.ProgressBar prbar;
        private System.Windows.Forms.Button Cmd_Read;
        private System.Windows.Forms.Button Cmd_Cancel;
    }
}
