namespace PrjStaff2.Huyou
{
    partial class FormHuyou_Print
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.lbl_Title = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rb_Nenrei = new System.Windows.Forms.RadioButton();
            this.rb_List = new System.Windows.Forms.RadioButton();
            this.Cmd_Print = new System.Windows.Forms.Button();
            this.Cmd_Close = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_Title
            // 
            this.lbl_Title.BackColor = System.Drawing.Color.MidnightBlue;
            this.lbl_Title.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Title.ForeColor = System.Drawing.SystemColors.Window;
            this.lbl_Title.Location = new System.Drawing.Point(12, 9);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(316, 36);
            this.lbl_Title.TabIndex = 0;
            this.lbl_Title.Text = "扶養台帳印刷";
            this.lbl_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rb_Nenrei);
            this.groupBox1.Controls.Add(this.rb_List);
            this.groupBox1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox1.Location = new System.Drawing.Point(12, 56);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(316, 92);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "帳票";
            // 
            // rb_List
            // 
            this.rb_List.AutoSize = true;
            this.rb_List.Checked = true;
            this.rb_List.Location = new System.Drawing.Point(24, 26);
            this.rb_List.Name = "rb_List";
            this.rb_List.Size = new System.Drawing.Size(104, 20);
            this.rb_List.TabIndex = 0;
            this.rb_List.TabStop = true;
            this.rb_List.Text = "扶養者一覧";
            this.rb_List.UseVisualStyleBackColor = true;
            // 
            // rb_Nenrei
            // 
            this.rb_Nenrei.AutoSize = true;
            this.rb_Nenrei.Location = new System.Drawing.Point(24, 56);
            this.rb_Nenrei.Name = "rb_Nenrei";
            this.rb_Nenrei.Size = new System.Drawing.Size(136, 20);
            this.rb_Nenrei.TabIndex = 1;
            this.rb_Nenrei.Text = "扶養者年齢一覧";
            this.rb_Nenrei.UseVisualStyleBackColor = true;
            // 
            // Cmd_Print
            // 
            this.Cmd_Print.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Print.Location = new System.Drawing.Point(122, 160);
            this.Cmd_Print.Name = "Cmd_Print";
            this.Cmd_Print.Size = new System.Drawing.Size(100, 32);
            this.Cmd_Print.TabIndex = 2;
            this.Cmd_Print.Text = "印刷";
            this.Cmd_Print.UseVisualStyleBackColor = true;
            this.Cmd_Print.Click += new System.EventHandler(this.Cmd_Print_Click);
            // 
            // Cmd_Close
            // 
            this.Cmd_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cmd_Close.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Close.Location = new System.Drawing.Point(228, 160);
            this.Cmd_Close.Name = "Cmd_Close";
            this.Cmd_Close.Size = new System.Drawing.Size(100, 32);
            this.Cmd_Close.TabIndex = 3;
            this.Cmd_Close.Text = "閉じる";
            this.Cmd_Close.UseVisualStyleBackColor = true;
            this.Cmd_Close.Click += new System.EventHandler(this.Cmd_Close_Click);
            // 
            // FormHuyou_Print
            // 
            this.AcceptButton = this.Cmd_Print;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Cmd_Close;
            this.ClientSize = new System.Drawing.Size(340, 204);
            this.Controls.Add(this.Cmd_Close);
            this.Controls.Add(this.Cmd_Print);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lbl_Title);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormHuyou_Print";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "扶養台帳印刷";
            this.Load += new System.EventHandler(this.FormHuyou_Print_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lbl_Title;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rb_List;
        private System.Windows.Forms.RadioButton rb_Nenrei;
        private System.Windows.Forms.Button Cmd_Print;
        private System.Windows.Forms.Button Cmd_Close;
    }
}
