namespace PrjStaff2.NenjiKurikoshi
{
    partial class FormKurikoshi : System.Windows.Forms.Form
    {
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を、破棄しない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // 要素が有効な場合は、消去する
            if ((disposing) && (this.components != null))
                this.components.Dispose();

            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKurikoshi));
            lbl_Title = new System.Windows.Forms.Label();
            Cmd_Enter = new System.Windows.Forms.Button();
            Cmd_Close = new System.Windows.Forms.Button();
            label31 = new System.Windows.Forms.Label();
            tbSYokuinSerch = new System.Windows.Forms.TextBox();
            Cmd_Clear = new System.Windows.Forms.Button();
            Cmb_Year = new System.Windows.Forms.ComboBox();
            Cmd_Print1 = new System.Windows.Forms.Button();
            Cmd_Print2 = new System.Windows.Forms.Button();
            Cmd_Print3 = new System.Windows.Forms.Button();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            label4 = new System.Windows.Forms.Label();
            dataGridViewEx1 = new PrjStaff2.Ctl.DataGridViewEx();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataGridViewEx1).BeginInit();
            SuspendLayout();
            // 
            // lbl_Title
            // 
            lbl_Title.BackColor = System.Drawing.Color.MidnightBlue;
            lbl_Title.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            lbl_Title.ForeColor = System.Drawing.SystemColors.Window;
            lbl_Title.Location = new System.Drawing.Point(12, 9);
            lbl_Title.Name = "lbl_Title";
            lbl_Title.Size = new System.Drawing.Size(975, 36);
            lbl_Title.TabIndex = 0;
            lbl_Title.Text = "繰越データ修正入力";
            lbl_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cmd_Enter
            // 
            Cmd_Enter.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            Cmd_Enter.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            Cmd_Enter.Location = new System.Drawing.Point(781, 590);
            Cmd_Enter.Name = "Cmd_Enter";
            Cmd_Enter.Size = new System.Drawing.Size(100, 32);
            Cmd_Enter.TabIndex = 6;
            Cmd_Enter.TabStop = false;
            Cmd_Enter.Text = "登録 (F5)";
            Cmd_Enter.UseVisualStyleBackColor = true;
            Cmd_Enter.Click += new System.EventHandler(Cmd_Enter_Click);
            // 
            // Cmd_Close
            // 
            Cmd_Close.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            Cmd_Close.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            Cmd_Close.Location = new System.Drawing.Point(887, 590);
            Cmd_Close.Name = "Cmd_Close";
            Cmd_Close.Size = new System.Drawing.Size(100, 32);
            Cmd_Close.TabIndex = 7;
            Cmd_Close.TabStop = false;
            Cmd_Close.Text = "閉じる (F10)";
            Cmd_Close.UseVisualStyleBackColor = true;
            Cmd_Close.Click += new System.EventHandler(Cmd_Close_Click);
            // 
            // label31
            // 
            label31.BackColor = System.Drawing.Color.LightSteelBlue;
            label31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label31.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label31.ForeColor = System.Drawing.Color.Black;
            label31.Location = new System.Drawing.Point(685, 1);
            label31.Margin = new System.Windows.Forms.Padding(0, 1, 1, 0);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(199, 26);
            label31.TabIndex = 2;
            label31.Text = "職員名　職員番号　検索";
            label31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbSYokuinSerch
            // 
            tbSYokuinSerch.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            tbSYokuinSerch.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            tbSYokuinSerch.Location = new System.Drawing.Point(685, 28);
            tbSYokuinSerch.Margin = new System.Windows.Forms.Padding(0, 1, 1, 0);
            tbSYokuinSerch.Name = "tbSYokuinSerch";
            tbSYokuinSerch.Size = new System.Drawing.Size(199, 23);
            tbSYokuinSerch.TabIndex = 3;
            tbSYokuinSerch.TabStop = false;
            tbSYokuinSerch.TextChanged += new System.EventHandler(tbSYokuinSerch_TextChanged);
            // 
            // Cmd_Clear
            // 
            Cmd_Clear.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            Cmd_Clear.Location = new System.Drawing.Point(885, 0);
            Cmd_Clear.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            Cmd_Clear.Name = "Cmd_Clear";
            tableLayoutPanel1.SetRowSpan(Cmd_Clear, 2);
            Cmd_Clear.Size = new System.Drawing.Size(87, 53);
            Cmd_Clear.TabIndex = 4;
            Cmd_Clear.TabStop = false;
            Cmd_Clear.Text = "条件削除";
            Cmd_Clear.UseVisualStyleBackColor = true;
            Cmd_Clear.Click += new System.EventHandler(Cmd_Clear_Click);
            // 
            // Cmb_Year
            // 
            Cmb_Year.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Cmb_Year.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            Cmb_Year.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            Cmb_Year.FormattingEnabled = true;
            Cmb_Year.Location = new System.Drawing.Point(0, 27);
            Cmb_Year.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            Cmb_Year.Name = "Cmb_Year";
            Cmb_Year.Size = new System.Drawing.Size(179, 24);
            Cmb_Year.TabIndex = 1;
            Cmb_Year.TabStop = false;
            Cmb_Year.SelectedIndexChanged += new System.EventHandler(Cmb_Year_SelectedIndexChanged);
            // 
            // Cmd_Print1
            // 
            Cmd_Print1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            Cmd_Print1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            Cmd_Print1.Location = new System.Drawing.Point(13, 590);
            Cmd_Print1.Name = "Cmd_Print1";
            Cmd_Print1.Size = new System.Drawing.Size(174, 32);
            Cmd_Print1.TabIndex = 3;
            Cmd_Print1.TabStop = false;
            Cmd_Print1.Text = "一覧表印刷";
            Cmd_Print1.UseVisualStyleBackColor = true;
            Cmd_Print1.Click += new System.EventHandler(Cmd_Print1_Click);
            // 
            // Cmd_Print2
            // 
            Cmd_Print2.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            Cmd_Print2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            Cmd_Print2.Location = new System.Drawing.Point(193, 590);
            Cmd_Print2.Name = "Cmd_Print2";
            Cmd_Print2.Size = new System.Drawing.Size(174, 32);
            Cmd_Print2.TabIndex = 4;
            Cmd_Print2.TabStop = false;
            Cmd_Print2.Text = "繰越簿印刷";
            Cmd_Print2.UseVisualStyleBackColor = true;
            Cmd_Print2.Click += new System.EventHandler(Cmd_Print2_Click);
            // 
            // Cmd_Print3
            // 
            Cmd_Print3.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            Cmd_Print3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            Cmd_Print3.Location = new System.Drawing.Point(373, 590);
            Cmd_Print3.Name = "Cmd_Print3";
            Cmd_Print3.Size = new System.Drawing.Size(174, 32);
            Cmd_Print3.TabIndex = 5;
            Cmd_Print3.TabStop = false;
            Cmd_Print3.Text = "転出者繰越簿印刷";
            Cmd_Print3.UseVisualStyleBackColor = true;
            Cmd_Print3.Click += new System.EventHandler(Cmd_Print3_Click);
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 4;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 505F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 94F));
            tableLayoutPanel1.Controls.Add(label4, 0, 0);
            tableLayoutPanel1.Controls.Add(Cmb_Year, 0, 1);
            tableLayoutPanel1.Controls.Add(label31, 2, 0);
            tableLayoutPanel1.Controls.Add(tbSYokuinSerch, 2, 1);
            tableLayoutPanel1.Controls.Add(Cmd_Clear, 3, 0);
            tableLayoutPanel1.Location = new System.Drawing.Point(12, 54);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.Size = new System.Drawing.Size(975, 57);
            tableLayoutPanel1.TabIndex = 1;
            // 
            // label4
            // 
            label4.BackColor = System.Drawing.Color.LightSteelBlue;
            label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label4.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label4.ForeColor = System.Drawing.Color.Black;
            label4.Location = new System.Drawing.Point(0, 0);
            label4.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(179, 26);
            label4.TabIndex = 0;
            label4.Text = "処理年";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataGridViewEx1
            // 
            dataGridViewEx1.AllowUserToAddRows = false;
            dataGridViewEx1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewEx1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            dataGridViewEx1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            dataGridViewEx1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewEx1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            dataGridViewEx1.Location = new System.Drawing.Point(13, 117);
            dataGridViewEx1.Name = "dataGridViewEx1";
            dataGridViewEx1.RowHeadersWidth = 64;
            dataGridViewEx1.RowTemplate.Height = 26;
            dataGridViewEx1.Size = new System.Drawing.Size(974, 458);
            dataGridViewEx1.TabIndex = 2;
            dataGridViewEx1.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(dataGridViewEx1_CellBeginEdit);
            dataGridViewEx1.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(dataGridViewEx1_CellValidating);
            dataGridViewEx1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(dataGridViewEx1_CellValueChanged);
            dataGridViewEx1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(dataGridViewEx1_DataError);
            dataGridViewEx1.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(dataGridViewEx1_EditingControlShowing);
            dataGridViewEx1.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(dataGridViewEx1_RowPostPaint);
            // 
            // FormKurikoshi
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1000, 634);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(Cmd_Print3);
            Controls.Add(Cmd_Print2);
            Controls.Add(Cmd_Print1);
            Controls.Add(dataGridViewEx1);
            Controls.Add(Cmd_Enter);
            Controls.Add(Cmd_Close);
            Controls.Add(lbl_Title);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            KeyPreview = true;
            Name = "FormKurikoshi";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "繰越データ修正入力";
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(FormKurikoshi_FormClosing);
            Load += new System.EventHandler(FormKurikoshi_Load);
            KeyDown += new System.Windows.Forms.KeyEventHandler(FormKurikoshi_KeyDown);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dataGridViewEx1).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSource = new System.Windows.Forms.BindingSource();

        // ここからはコンポーネント項目
        // ******************************************************************
        private System.ComponentModel.IContainer components = null;
        private System.Data.DataTable dataTable; // DB用データテーブル

        private System.Windows.Forms.Label lbl_Title;
        private System.Windows.Forms.Button Cmd_Enter;
        private System.Windows.Forms.Button Cmd_Close;
        private PrjStaff2.Ctl.DataGridViewEx dataGridViewEx1;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox tbSYokuinSerch;
        private System.Windows.Forms.Button Cmd_Clear;
        private System.Windows.Forms.ComboBox Cmb_Year;
        private System.Windows.Forms.Button Cmd_Print1;
        private System.Windows.Forms.Button Cmd_Print2;
        private System.Windows.Forms.Button Cmd_Print3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label4;
        // ******************************************************************
    }
}
