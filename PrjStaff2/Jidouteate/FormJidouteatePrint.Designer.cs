namespace PrjStaff2.Jidouteate
{
    partial class FormJidouteatePrint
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
            lbl_Title = new System.Windows.Forms.Label();
            groupBox1 = new System.Windows.Forms.GroupBox();
            rb_Report1 = new System.Windows.Forms.RadioButton();
            rb_Report2 = new System.Windows.Forms.RadioButton();
            rb_Report3 = new System.Windows.Forms.RadioButton();
            rb_Report4 = new System.Windows.Forms.RadioButton();
            rb_Report5 = new System.Windows.Forms.RadioButton();
            rb_Report6 = new System.Windows.Forms.RadioButton();
            groupBox2 = new System.Windows.Forms.GroupBox();
            rb_Syokuin = new System.Windows.Forms.RadioButton();
            rb_All = new System.Windows.Forms.RadioButton();
            label1 = new System.Windows.Forms.Label();
            Cmb_SikyuTuki = new System.Windows.Forms.ComboBox();
            label2 = new System.Windows.Forms.Label();
            dtp_SikyuYMD = new System.Windows.Forms.DateTimePicker();
            label3 = new System.Windows.Forms.Label();
            dtp_HassoDay = new System.Windows.Forms.DateTimePicker();
            Cmd_Print = new System.Windows.Forms.Button();
            Cmd_Close = new System.Windows.Forms.Button();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            SuspendLayout();
            // 
            // lbl_Title
            // 
            lbl_Title.BackColor = System.Drawing.Color.MidnightBlue;
            lbl_Title.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            lbl_Title.ForeColor = System.Drawing.SystemColors.Window;
            lbl_Title.Location = new System.Drawing.Point(12, 9);
            lbl_Title.Name = "lbl_Title";
            lbl_Title.Size = new System.Drawing.Size(436, 36);
            lbl_Title.TabIndex = 0;
            lbl_Title.Text = "児童手当　印刷";
            lbl_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(rb_Report1);
            groupBox1.Controls.Add(rb_Report2);
            groupBox1.Controls.Add(rb_Report3);
            groupBox1.Controls.Add(rb_Report4);
            groupBox1.Controls.Add(rb_Report5);
            groupBox1.Controls.Add(rb_Report6);
            groupBox1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            groupBox1.Location = new System.Drawing.Point(12, 54);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(436, 196);
            groupBox1.TabIndex = 1;
            groupBox1.TabStop = false;
            groupBox1.Text = "帳票";
            // 
            // rb_Report1
            // 
            rb_Report1.AutoSize = true;
            rb_Report1.Checked = true;
            rb_Report1.Location = new System.Drawing.Point(16, 24);
            rb_Report1.Name = "rb_Report1";
            rb_Report1.TabIndex = 0;
            rb_Report1.TabStop = true;
            rb_Report1.Text = "受給者台帳（表）";
            rb_Report1.UseVisualStyleBackColor = true;
            rb_Report1.CheckedChanged += new System.EventHandler(rb_Report_CheckedChanged);
            // 
            // rb_Report2
            // 
            rb_Report2.AutoSize = true;
            rb_Report2.Location = new System.Drawing.Point(16, 52);
            rb_Report2.Name = "rb_Report2";
            rb_Report2.TabIndex = 1;
            rb_Report2.Text = "受給者台帳（裏）";
            rb_Report2.UseVisualStyleBackColor = true;
            rb_Report2.CheckedChanged += new System.EventHandler(rb_Report_CheckedChanged);
            // 
            // rb_Report3
            // 
            rb_Report3.AutoSize = true;
            rb_Report3.Location = new System.Drawing.Point(16, 80);
            rb_Report3.Name = "rb_Report3";
            rb_Report3.TabIndex = 2;
            rb_Report3.Text = "児童手当計算表";
            rb_Report3.UseVisualStyleBackColor = true;
            rb_Report3.CheckedChanged += new System.EventHandler(rb_Report_CheckedChanged);
            // 
            // rb_Report4
            // 
            rb_Report4.AutoSize = true;
            rb_Report4.Location = new System.Drawing.Point(16, 108);
            rb_Report4.Name = "rb_Report4";
            rb_Report4.TabIndex = 3;
            rb_Report4.Text = "児童手当支給内訳書";
            rb_Report4.UseVisualStyleBackColor = true;
            rb_Report4.CheckedChanged += new System.EventHandler(rb_Report_CheckedChanged);
            // 
            // rb_Report5
            // 
            rb_Report5.AutoSize = true;
            rb_Report5.Location = new System.Drawing.Point(16, 136);
            rb_Report5.Name = "rb_Report5";
            rb_Report5.TabIndex = 4;
            rb_Report5.Text = "児童手当支給内訳書_臨時支払い";
            rb_Report5.UseVisualStyleBackColor = true;
            rb_Report5.CheckedChanged += new System.EventHandler(rb_Report_CheckedChanged);
            // 
            // rb_Report6
            // 
            rb_Report6.AutoSize = true;
            rb_Report6.Location = new System.Drawing.Point(16, 164);
            rb_Report6.Name = "rb_Report6";
            rb_Report6.TabIndex = 5;
            rb_Report6.Text = "支払通知書（日付指定）";
            rb_Report6.UseVisualStyleBackColor = true;
            rb_Report6.CheckedChanged += new System.EventHandler(rb_Report_CheckedChanged);
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(rb_Syokuin);
            groupBox2.Controls.Add(rb_All);
            groupBox2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            groupBox2.Location = new System.Drawing.Point(12, 256);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(436, 56);
            groupBox2.TabIndex = 2;
            groupBox2.TabStop = false;
            groupBox2.Text = "対象職員";
            // 
            // rb_Syokuin
            // 
            rb_Syokuin.AutoSize = true;
            rb_Syokuin.Checked = true;
            rb_Syokuin.Location = new System.Drawing.Point(16, 24);
            rb_Syokuin.Name = "rb_Syokuin";
            rb_Syokuin.TabIndex = 0;
            rb_Syokuin.TabStop = true;
            rb_Syokuin.Text = "表示中の職員";
            rb_Syokuin.UseVisualStyleBackColor = true;
            // 
            // rb_All
            // 
            rb_All.AutoSize = true;
            rb_All.Location = new System.Drawing.Point(220, 24);
            rb_All.Name = "rb_All";
            rb_All.TabIndex = 1;
            rb_All.Text = "全職員";
            rb_All.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            label1.BackColor = System.Drawing.Color.LightSteelBlue;
            label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label1.Location = new System.Drawing.Point(12, 322);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(100, 24);
            label1.TabIndex = 3;
            label1.Text = "支給月";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cmb_SikyuTuki
            // 
            Cmb_SikyuTuki.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Cmb_SikyuTuki.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            Cmb_SikyuTuki.FormattingEnabled = true;
            Cmb_SikyuTuki.Items.AddRange(new object[] { "6月", "10月", "2月" });
            Cmb_SikyuTuki.Location = new System.Drawing.Point(118, 322);
            Cmb_SikyuTuki.Name = "Cmb_SikyuTuki";
            Cmb_SikyuTuki.Size = new System.Drawing.Size(200, 24);
            Cmb_SikyuTuki.TabIndex = 4;
            // 
            // label2
            // 
            label2.BackColor = System.Drawing.Color.LightSteelBlue;
            label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label2.Location = new System.Drawing.Point(12, 352);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(100, 24);
            label2.TabIndex = 5;
            label2.Text = "支給日";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtp_SikyuYMD
            // 
            dtp_SikyuYMD.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            dtp_SikyuYMD.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtp_SikyuYMD.Location = new System.Drawing.Point(118, 352);
            dtp_SikyuYMD.Name = "dtp_SikyuYMD";
            dtp_SikyuYMD.Size = new System.Drawing.Size(200, 24);
            dtp_SikyuYMD.TabIndex = 6;
            // 
            // label3
            // 
            label3.BackColor = System.Drawing.Color.LightSteelBlue;
            label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label3.Location = new System.Drawing.Point(12, 382);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(100, 24);
            label3.TabIndex = 7;
            label3.Text = "発送日";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtp_HassoDay
            // 
            dtp_HassoDay.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            dtp_HassoDay.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtp_HassoDay.Location = new System.Drawing.Point(118, 382);
            dtp_HassoDay.Name = "dtp_HassoDay";
            dtp_HassoDay.Size = new System.Drawing.Size(200, 24);
            dtp_HassoDay.TabIndex = 8;
            // 
            // Cmd_Print
            // 
            Cmd_Print.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            Cmd_Print.Location = new System.Drawing.Point(242, 420);
            Cmd_Print.Name = "Cmd_Print";
            Cmd_Print.Size = new System.Drawing.Size(100, 32);
            Cmd_Print.TabIndex = 9;
            Cmd_Print.Text = "印刷";
            Cmd_Print.UseVisualStyleBackColor = true;
            Cmd_Print.Click += new System.EventHandler(Cmd_Print_Click);
            // 
            // Cmd_Close
            // 
            Cmd_Close.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            Cmd_Close.Location = new System.Drawing.Point(348, 420);
            Cmd_Close.Name = "Cmd_Close";
            Cmd_Close.Size = new System.Drawing.Size(100, 32);
            Cmd_Close.TabIndex = 10;
            Cmd_Close.Text = "閉じる";
            Cmd_Close.UseVisualStyleBackColor = true;
            Cmd_Close.Click += new System.EventHandler(Cmd_Close_Click);
            // 
            // FormJidouteatePrint
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(460, 464);
            Controls.Add(Cmd_Close);
            Controls.Add(Cmd_Print);
            Controls.Add(dtp_HassoDay);
            Controls.Add(label3);
            Controls.Add(dtp_SikyuYMD);
            Controls.Add(label2);
            Controls.Add(Cmb_SikyuTuki);
            Controls.Add(label1);
            Controls.Add(groupBox2);
            Controls.Add(groupBox1);
            Controls.Add(lbl_Title);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormJidouteatePrint";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "児童手当　印刷";
            Load += new System.EventHandler(FormJidouteatePrint_Load);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lbl_Title;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rb_Report1;
        private System.Windows.Forms.RadioButton rb_Report2;
        private System.Windows.Forms.RadioButton rb_Report3;
        private System.Windows.Forms.RadioButton rb_Report4;
        private System.Windows.Forms.RadioButton rb_Report5;
        private System.Windows.Forms.RadioButton rb_Report6;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rb_Syokuin;
        private System.Windows.Forms.RadioButton rb_All;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox Cmb_SikyuTuki;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtp_SikyuYMD;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtp_HassoDay;
        private System.Windows.Forms.Button Cmd_Print;
        private System.Windows.Forms.Button Cmd_Close;
    }
}
