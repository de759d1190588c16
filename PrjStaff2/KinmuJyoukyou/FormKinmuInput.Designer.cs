using System.Windows.Forms;

namespace PrjStaff2.KinmuJyoukyou
{
    partial class FormKinmuInput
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKinmuInput));
            this.lbl_Title = new System.Windows.Forms.Label();
            this.Cmd_Enter = new System.Windows.Forms.Button();
            this.Cmd_Close = new System.Windows.Forms.Button();
            this.Cmd_Select_True = new System.Windows.Forms.Button();
            this.Cmd_Select_False = new System.Windows.Forms.Button();
            this.Cmd_Select_All = new System.Windows.Forms.Button();
            this.Cmd_Cancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.dataGridViewEx2 = new PrjStaff2.Ctl.DataGridViewEx();
            this.dataGridViewEx1 = new PrjStaff2.Ctl.DataGridViewEx();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEx2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEx1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_Title
            // 
            this.lbl_Title.BackColor = System.Drawing.Color.MidnightBlue;
            this.lbl_Title.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Title.ForeColor = System.Drawing.SystemColors.Window;
            this.lbl_Title.Location = new System.Drawing.Point(12, 9);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(938, 36);
            this.lbl_Title.TabIndex = 0;
            this.lbl_Title.Text = "勤務状況入力職員選択";
            this.lbl_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cmd_Enter
            // 
            this.Cmd_Enter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Cmd_Enter.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Enter.Location = new System.Drawing.Point(744, 623);
            this.Cmd_Enter.Name = "Cmd_Enter";
            this.Cmd_Enter.Size = new System.Drawing.Size(100, 32);
            this.Cmd_Enter.TabIndex = 8;
            this.Cmd_Enter.Text = "登録 (F5)";
            this.Cmd_Enter.UseVisualStyleBackColor = true;
            this.Cmd_Enter.Click += new System.EventHandler(this.Cmd_Enter_Click);
            // 
            // Cmd_Close
            // 
            this.Cmd_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Cmd_Close.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Close.Location = new System.Drawing.Point(850, 623);
            this.Cmd_Close.Name = "Cmd_Close";
            this.Cmd_Close.Size = new System.Drawing.Size(100, 32);
            this.Cmd_Close.TabIndex = 9;
            this.Cmd_Close.Text = "閉じる (F10)";
            this.Cmd_Close.UseVisualStyleBackColor = true;
            this.Cmd_Close.Click += new System.EventHandler(this.Cmd_Close_Click);
            // 
            // Cmd_Select_True
            // 
            this.Cmd_Select_True.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Cmd_Select_True.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Select_True.Location = new System.Drawing.Point(472, 623);
            this.Cmd_Select_True.Name = "Cmd_Select_True";
            this.Cmd_Select_True.Size = new System.Drawing.Size(130, 32);
            this.Cmd_Select_True.TabIndex = 6;
            this.Cmd_Select_True.TabStop = false;
            this.Cmd_Select_True.Text = "選択 (スペース)";
            this.Cmd_Select_True.UseVisualStyleBackColor = true;
            this.Cmd_Select_True.Click += new System.EventHandler(this.Cmd_Select_True_Click);
            // 
            // Cmd_Select_False
            // 
            this.Cmd_Select_False.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Cmd_Select_False.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Select_False.Location = new System.Drawing.Point(608, 623);
            this.Cmd_Select_False.Name = "Cmd_Select_False";
            this.Cmd_Select_False.Size = new System.Drawing.Size(130, 32);
            this.Cmd_Select_False.TabIndex = 7;
            this.Cmd_Select_False.TabStop = false;
            this.Cmd_Select_False.Text = "選択解除 (DEL)";
            this.Cmd_Select_False.UseVisualStyleBackColor = true;
            this.Cmd_Select_False.Click += new System.EventHandler(this.Cmd_Select_False_Click);
            // 
            // Cmd_Select_All
            // 
            this.Cmd_Select_All.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Cmd_Select_All.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Select_All.Location = new System.Drawing.Point(336, 623);
            this.Cmd_Select_All.Name = "Cmd_Select_All";
            this.Cmd_Select_All.Size = new System.Drawing.Size(130, 32);
            this.Cmd_Select_All.TabIndex = 5;
            this.Cmd_Select_All.TabStop = false;
            this.Cmd_Select_All.Text = "全職員選択";
            this.Cmd_Select_All.UseVisualStyleBackColor = true;
            this.Cmd_Select_All.Click += new System.EventHandler(this.Cmd_Select_All_Click);
            // 
            // Cmd_Cancel
            // 
            this.Cmd_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Cmd_Cancel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Cancel.Location = new System.Drawing.Point(12, 623);
            this.Cmd_Cancel.Name = "Cmd_Cancel";
            this.Cmd_Cancel.Size = new System.Drawing.Size(130, 32);
            this.Cmd_Cancel.TabIndex = 4;
            this.Cmd_Cancel.TabStop = false;
            this.Cmd_Cancel.Text = "キャンセル";
            this.Cmd_Cancel.UseVisualStyleBackColor = true;
            this.Cmd_Cancel.Click += new System.EventHandler(this.Cmd_Cancel_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(12, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(938, 65);
            this.label1.TabIndex = 1;
            this.label1.Text = "勤務状況の入力を行う職員を選択します。\r\n職員を選んで、「スペースキー」で選択、「DELキー」で未選択に変更できます。";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataGridViewEx2
            // 
            this.dataGridViewEx2.AllowUserToAddRows = false;
            this.dataGridViewEx2.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dataGridViewEx2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewEx2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dataGridViewEx2.ColumnHeadersHeight = 26;
            this.dataGridViewEx2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewEx2.Location = new System.Drawing.Point(12, 137);
            this.dataGridViewEx2.Name = "dataGridViewEx2";
            this.dataGridViewEx2.ReadOnly = true;
            this.dataGridViewEx2.RowTemplate.Height = 26;
            this.dataGridViewEx2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewEx2.Size = new System.Drawing.Size(260, 470);
            this.dataGridViewEx2.StandardTab = true;
            this.dataGridViewEx2.TabIndex = 2;
            this.dataGridViewEx2.TabStop = false;
            this.dataGridViewEx2.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridViewEx1_RowPostPaint);
            this.dataGridViewEx2.SelectionChanged += new System.EventHandler(this.dataGridViewEx2_SelectionChanged);
            this.dataGridViewEx2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridViewEx2_KeyDown);
            // 
            // dataGridViewEx1
            // 
            this.dataGridViewEx1.AllowUserToAddRows = false;
            this.dataGridViewEx1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dataGridViewEx1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewEx1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dataGridViewEx1.ColumnHeadersHeight = 26;
            this.dataGridViewEx1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewEx1.Location = new System.Drawing.Point(278, 137);
            this.dataGridViewEx1.Name = "dataGridViewEx1";
            this.dataGridViewEx1.ReadOnly = true;
            this.dataGridViewEx1.RowTemplate.Height = 26;
            this.dataGridViewEx1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewEx1.Size = new System.Drawing.Size(672, 470);
            this.dataGridViewEx1.TabIndex = 3;
            this.dataGridViewEx1.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridViewEx1_RowPostPaint);
            this.dataGridViewEx1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridViewEx1_KeyDown);
            // 
            // FormKinmuInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(966, 667);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Cmd_Cancel);
            this.Controls.Add(this.Cmd_Select_All);
            this.Controls.Add(this.Cmd_Select_True);
            this.Controls.Add(this.Cmd_Select_False);
            this.Controls.Add(this.Cmd_Enter);
            this.Controls.Add(this.Cmd_Close);
            this.Controls.Add(this.dataGridViewEx2);
            this.Controls.Add(this.dataGridViewEx1);
            this.Controls.Add(this.lbl_Title);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FormKinmuInput";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "勤務状況入力職員選択";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormKinmuInput_FormClosing);
            this.Load += new System.EventHandler(this.Form_KinmuInput_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKinmuInput_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEx2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEx1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private Label lbl_Title;
        private Ctl.DataGridViewEx dataGridViewEx1;
        private Ctl.DataGridViewEx dataGridViewEx2;
        private Button Cmd_Enter;
        private Button Cmd_Close;
        private Button Cmd_Select_True;
        private Button Cmd_Select_False;
        private Button Cmd_Select_All;
        private Button Cmd_Cancel;
        private Label label1;
    }
}
