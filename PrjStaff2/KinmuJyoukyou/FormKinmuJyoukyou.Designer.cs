using System.Windows.Forms;

namespace PrjStaff2.KinmuJyoukyou
{
    partial class FormKinmuJyoukyou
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
            this.lbl_Title = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Cmb_Nengetu = new System.Windows.Forms.ComboBox();
            this.Cmd_Print = new System.Windows.Forms.Button();
            this.Cmd_Enter = new System.Windows.Forms.Button();
            this.Cmd_Close = new System.Windows.Forms.Button();
            this.dataGridViewEx1 = new PrjStaff2.Ctl.DataGridViewEx();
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
            this.lbl_Title.Text = "勤務状況入力";
            this.lbl_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(12, 57);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 24);
            this.label1.TabIndex = 1;
            this.label1.Text = "年　月";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cmb_Nengetu
            // 
            this.Cmb_Nengetu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmb_Nengetu.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Cmb_Nengetu.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmb_Nengetu.FormattingEnabled = true;
            this.Cmb_Nengetu.Location = new System.Drawing.Point(113, 57);
            this.Cmb_Nengetu.Name = "Cmb_Nengetu";
            this.Cmb_Nengetu.Size = new System.Drawing.Size(179, 24);
            this.Cmb_Nengetu.TabIndex = 2;
            this.Cmb_Nengetu.SelectedIndexChanged += new System.EventHandler(this.Cmb_Nengetu_SelectedIndexChanged);
            // 
            // Cmd_Print
            // 
            this.Cmd_Print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Cmd_Print.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Print.Location = new System.Drawing.Point(12, 623);
            this.Cmd_Print.Name = "Cmd_Print";
            this.Cmd_Print.Size = new System.Drawing.Size(130, 32);
            this.Cmd_Print.TabIndex = 4;
            this.Cmd_Print.TabStop = false;
            this.Cmd_Print.Text = "印　刷";
            this.Cmd_Print.UseVisualStyleBackColor = true;
            this.Cmd_Print.Click += new System.EventHandler(this.Cmd_Print_Click);
            // 
            // Cmd_Enter
            // 
            this.Cmd_Enter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Cmd_Enter.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Enter.Location = new System.Drawing.Point(744, 623);
            this.Cmd_Enter.Name = "Cmd_Enter";
            this.Cmd_Enter.Size = new System.Drawing.Size(100, 32);
            this.Cmd_Enter.TabIndex = 5;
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
            this.Cmd_Close.TabIndex = 6;
            this.Cmd_Close.Text = "閉じる (F10)";
            this.Cmd_Close.UseVisualStyleBackColor = true;
            this.Cmd_Close.Click += new System.EventHandler(this.Cmd_Close_Click);
            // 
            // dataGridViewEx1
            // 
            this.dataGridViewEx1.AllowUserToAddRows = false;
            this.dataGridViewEx1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dataGridViewEx1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewEx1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewEx1.ColumnHeadersHeight = 44;
            this.dataGridViewEx1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewEx1.Location = new System.Drawing.Point(12, 93);
            this.dataGridViewEx1.Name = "dataGridViewEx1";
            this.dataGridViewEx1.RowTemplate.Height = 26;
            this.dataGridViewEx1.Size = new System.Drawing.Size(938, 514);
            this.dataGridViewEx1.TabIndex = 3;
            this.dataGridViewEx1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridViewEx1_DataError);
            // 
            // FormKinmuJyoukyou
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(966, 667);
            this.Controls.Add(this.Cmd_Print);
            this.Controls.Add(this.Cmd_Enter);
            this.Controls.Add(this.Cmd_Close);
            this.Controls.Add(this.dataGridViewEx1);
            this.Controls.Add(this.Cmb_Nengetu);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbl_Title);
            this.KeyPreview = true;
            this.Name = "FormKinmuJyoukyou";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "勤務状況入力";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormKinmuJyoukyou_FormClosing);
            this.Load += new System.EventHandler(this.FormKinmuJyoukyou_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKinmuJyoukyou_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEx1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private Label lbl_Title;
        private Label label1;
        private ComboBox Cmb_Nengetu;
        private Ctl.DataGridViewEx dataGridViewEx1;
        private Button Cmd_Print;
        private Button Cmd_Enter;
        private Button Cmd_Close;
    }
}
