using PrjStaff2.Ctl;
namespace PrjStaff2.SyokuinDaityou
{
    partial class FormSyokuinDaityou
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox tbSYokuinSerch;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Button Cmd_Clear;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox cmbGenkoudayGengou;
        private System.Windows.Forms.TextBox tbGenkoudayD;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox tbGenkoudayY;
        private System.Windows.Forms.TextBox tbGenkoudayM;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cmbSaiyoudayGengou;
        private System.Windows.Forms.TextBox tbSaiyoudayD;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox tbSaiyoudayY;
        private System.Windows.Forms.TextBox tbSaiyoudayM;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.TextBox tbBirthdayD;
        private System.Windows.Forms.TextBox tbBirthdayM;
        private System.Windows.Forms.TextBox tbBirthdayY;
        private System.Windows.Forms.ComboBox cmbBirthdayGengou;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lbSaiyouNensuu;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label lbNenrei;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbGenkouNensuu;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TextBox tbSyokuinKana;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbSyokuinID;
        private System.Windows.Forms.TextBox tbSyokuinName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cmbSyokuID;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tbPostNo;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tbAddress;
        private System.Windows.Forms.TextBox tbTel;
        private System.Windows.Forms.Label label11;

        private System.Windows.Forms.Button Cmd_Delete;
        private System.Windows.Forms.Button Cmd_New;
        private System.Windows.Forms.Button Cmd_Enter;
        private System.Windows.Forms.Button Cmd_Close;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.ComboBox cmbMenkyoGengou;
        private System.Windows.Forms.TextBox tbMenkyoYear;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox cmbKyoukaID;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox cmbGakkaID;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox cmbKoumuID;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox cmbKateiID;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox tbMenkyo;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox tbBikou;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lbl_Title;
        private System.Windows.Forms.Button Cmd_Cancel;
        private System.Windows.Forms.TextBox tbClass;
        private System.Windows.Forms.TextBox tbGakunen;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private DataGridViewEx dataGridViewEx1;
        private DataGridViewEx dataGridViewEx2;
        private System.Windows.Forms.Button Cmd_CSV;
        private System.Windows.Forms.Button Cmd_Csv_Out;
        private System.Windows.Forms.ComboBox cmbPrint;
        private System.Windows.Forms.Button Cmd_Print;
        private System.Windows.Forms.Button Cmd_Tenkin;

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージド リソースが破棄される場合 true、破棄されない場合は false です。</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSyokuinDaityou));
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.dataGridViewEx1 = new DataGridViewEx();
            this.label30 = new System.Windows.Forms.Label();
            this.tbSYokuinSerch = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.Cmd_Clear = new System.Windows.Forms.Button();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.label21 = new System.Windows.Forms.Label();
            this.cmbGenkoudayGengou = new System.Windows.Forms.ComboBox();
            this.tbGenkoudayD = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.tbGenkoudayY = new System.Windows.Forms.TextBox();
            this.tbGenkoudayM = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.label18 = new System.Windows.Forms.Label();
            this.cmbSaiyoudayGengou = new System.Windows.Forms.ComboBox();
            this.tbSaiyoudayD = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.tbSaiyoudayY = new System.Windows.Forms.TextBox();
            this.tbSaiyoudayM = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.tbBirthdayD = new System.Windows.Forms.TextBox();
            this.tbBirthdayM = new System.Windows.Forms.TextBox();
            this.tbBirthdayY = new System.Windows.Forms.TextBox();
            this.cmbBirthdayGengou = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lbSaiyouNensuu = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.lbNenrei = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lbGenkouNensuu = new System.Windows.Forms.Label();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.tbSyokuinKana = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tbSyokuinID = new System.Windows.Forms.TextBox();
            this.tbSyokuinName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbSyokuID = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.label10 = new System.Windows.Forms.Label();
            this.tbPostNo = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tbAddress = new System.Windows.Forms.TextBox();
            this.tbTel = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.Cmd_Delete = new System.Windows.Forms.Button();
            this.Cmd_New = new System.Windows.Forms.Button();
            this.Cmd_Enter = new System.Windows.Forms.Button();
            this.Cmd_Close = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tbClass = new System.Windows.Forms.TextBox();
            this.tbGakunen = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.cmbMenkyoGengou = new System.Windows.Forms.ComboBox();
            this.tbMenkyoYear = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.cmbKyoukaID = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.cmbGakkaID = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.cmbKoumuID = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.cmbKateiID = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.tbMenkyo = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.tbBikou = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lbl_Title = new System.Windows.Forms.Label();
            this.Cmd_Cancel = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dataGridViewEx2 = new DataGridViewEx();
            this.Cmd_CSV = new System.Windows.Forms.Button();
            this.Cmd_Csv_Out = new System.Windows.Forms.Button();
            this.cmbPrint = new System.Windows.Forms.ComboBox();
            this.Cmd_Print = new System.Windows.Forms.Button();
            this.Cmd_Tenkin = new System.Windows.Forms.Button();

            this.tableLayoutPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEx1)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEx2)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.ColumnCount = 2;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 315F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 106F));
            this.tableLayoutPanel9.Controls.Add(this.dataGridViewEx1, 0, 3);
            this.tableLayoutPanel9.Controls.Add(this.label30, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.tbSYokuinSerch, 0, 1);
            this.tableLayoutPanel9.Controls.Add(this.label35, 0, 2);
            this.tableLayoutPanel9.Controls.Add(this.Cmd_Clear, 1, 0);
            this.tableLayoutPanel9.Location = new System.Drawing.Point(12, 3);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 4;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 448F));
            this.tableLayoutPanel9.Size = new System.Drawing.Size(421, 509);
            this.tableLayoutPanel9.TabIndex = 1;

            // 
            // dataGridViewEx1
            // 
            this.dataGridViewEx1.AllowUserToAddRows = false;
            this.dataGridViewEx1.AllowUserToDeleteRows = false;
            this.dataGridViewEx1.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dataGridViewEx1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridViewEx1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tableLayoutPanel9.SetColumnSpan(this.dataGridViewEx1, 2);
            this.dataGridViewEx1.Location = new System.Drawing.Point(1, 79);
            this.dataGridViewEx1.Margin = new System.Windows.Forms.Padding(1);
            this.dataGridViewEx1.MultiSelect = false;
            this.dataGridViewEx1.Name = "dataGridViewEx1";
            this.dataGridViewEx1.ReadOnly = true;
            this.dataGridViewEx1.RowHeadersWidth = 64;
            this.dataGridViewEx1.RowTemplate.Height = 26;
            this.dataGridViewEx1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewEx1.Size = new System.Drawing.Size(414, 416);
            this.dataGridViewEx1.StandardTab = true;
            this.dataGridViewEx1.TabIndex = 4;
            this.dataGridViewEx1.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridViewEx1_RowPostPaint);
            this.dataGridViewEx1.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewEx1_RowValidated);
            this.dataGridViewEx1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridViewEx1_KeyDown);
            // 
            // label30
            // 
            this.label30.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label30.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label30.ForeColor = System.Drawing.Color.Black;
            this.label30.Location = new System.Drawing.Point(0, 0);
            this.label30.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(314, 26);
            this.label30.TabIndex = 0;
            this.label30.Text = "職員名　職員番号　検索";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbSYokuinSerch
            // 
            this.tbSYokuinSerch.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tbSYokuinSerch.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.tbSYokuinSerch.Location = new System.Drawing.Point(0, 29);
            this.tbSYokuinSerch.Margin = new System.Windows.Forms.Padding(0, 2, 1, 1);
            this.tbSYokuinSerch.Name = "tbSYokuinSerch";
            this.tbSYokuinSerch.Size = new System.Drawing.Size(314, 23);
            this.tbSYokuinSerch.TabIndex = 1;
            this.tbSYokuinSerch.TabStop = false;
            this.tbSYokuinSerch.TextChanged += new System.EventHandler(this.tbSYokuinSerch_TextChanged);
            // 
            // label35
            // 
            this.label35.BackColor = System.Drawing.Color.Gray;
            this.label35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel9.SetColumnSpan(this.label35, 2);
            this.label35.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label35.ForeColor = System.Drawing.Color.White;
            this.label35.Location = new System.Drawing.Point(0, 54);
            this.label35.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(414, 23);
            this.label35.TabIndex = 3;
            this.label35.Text = "職員一覧";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cmd_Clear
            // 
            this.Cmd_Clear.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Clear.Location = new System.Drawing.Point(315, 0);
            this.Cmd_Clear.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.Cmd_Clear.Name = "Cmd_Clear";
            this.tableLayoutPanel9.SetRowSpan(this.Cmd_Clear, 2);
            this.Cmd_Clear.Size = new System.Drawing.Size(100, 53);
            this.Cmd_Clear.TabIndex = 2;
            this.Cmd_Clear.TabStop = false;
            this.Cmd_Clear.Text = "条件削除";
            this.Cmd_Clear.UseVisualStyleBackColor = true;
            this.Cmd_Clear.Click += new System.EventHandler(this.Cmd_Clear_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel8, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel7, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.label32, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel6, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lbSaiyouNensuu, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.label31, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.lbNenrei, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.label6, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.label7, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.label8, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.label3, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lbGenkouNensuu, 3, 2);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(439, 104);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(690, 95);
            this.tableLayoutPanel2.TabIndex = 3;
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 7;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.46671F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.68005F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.497719F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.68005F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.497719F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.68005F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.497719F));
            this.tableLayoutPanel8.Controls.Add(this.label21, 6, 0);
            this.tableLayoutPanel8.Controls.Add(this.cmbGenkoudayGengou, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.tbGenkoudayD, 5, 0);
            this.tableLayoutPanel8.Controls.Add(this.label20, 4, 0);
            this.tableLayoutPanel8.Controls.Add(this.tbGenkoudayY, 1, 0);
            this.tableLayoutPanel8.Controls.Add(this.tbGenkoudayM, 3, 0);
            this.tableLayoutPanel8.Controls.Add(this.label19, 2, 0);
            this.tableLayoutPanel8.Location = new System.Drawing.Point(122, 66);
            this.tableLayoutPanel8.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 1;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(279, 28);
            this.tableLayoutPanel8.TabIndex = 9;
            // 
            // label21
            // 
            this.label21.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label21.Location = new System.Drawing.Point(252, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(20, 23);
            this.label21.TabIndex = 6;
            this.label21.Text = "日";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbGenkoudayGengou
            // 
            this.cmbGenkoudayGengou.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbGenkoudayGengou.FormattingEnabled = true;
            this.cmbGenkoudayGengou.ImeMode = System.Windows.Forms.ImeMode.On;
            this.cmbGenkoudayGengou.Location = new System.Drawing.Point(3, 0);
            this.cmbGenkoudayGengou.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.cmbGenkoudayGengou.Name = "cmbGenkoudayGengou";
            this.cmbGenkoudayGengou.Size = new System.Drawing.Size(53, 23);
            this.cmbGenkoudayGengou.TabIndex = 0;
            this.cmbGenkoudayGengou.Enter += new System.EventHandler(this.Common_TextBox_Enter);
            this.cmbGenkoudayGengou.Leave += new System.EventHandler(this.Common_TextBox_Leave);
            this.cmbGenkoudayGengou.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // tbGenkoudayD
            // 
            this.tbGenkoudayD.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tbGenkoudayD.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tbGenkoudayD.Location = new System.Drawing.Point(206, 0);
            this.tbGenkoudayD.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tbGenkoudayD.MaxLength = 2;
            this.tbGenkoudayD.Name = "tbGenkoudayD";
            this.tbGenkoudayD.Size = new System.Drawing.Size(40, 22);
            this.tbGenkoudayD.TabIndex = 5;
            this.tbGenkoudayD.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbGenkoudayD.Enter += new System.EventHandler(this.Common_TextBox_Enter);
            this.tbGenkoudayD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Common_KeyPress);
            this.tbGenkoudayD.Leave += new System.EventHandler(this.Common_TextBox_Leave);
            this.tbGenkoudayD.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // label20
            // 
            this.label20.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label20.Location = new System.Drawing.Point(180, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(20, 23);
            this.label20.TabIndex = 4;
            this.label20.Text = "月";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbGenkoudayY
            // 
            this.tbGenkoudayY.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tbGenkoudayY.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tbGenkoudayY.Location = new System.Drawing.Point(62, 0);
            this.tbGenkoudayY.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tbGenkoudayY.MaxLength = 2;
            this.tbGenkoudayY.Name = "tbGenkoudayY";
            this.tbGenkoudayY.Size = new System.Drawing.Size(40, 22);
            this.tbGenkoudayY.TabIndex = 1;
            this.tbGenkoudayY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbGenkoudayY.Enter += new System.EventHandler(this.Common_TextBox_Enter);
            this.tbGenkoudayY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Common_KeyPress);
            this.tbGenkoudayY.Leave += new System.EventHandler(this.Common_TextBox_Leave);
            this.tbGenkoudayY.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // tbGenkoudayM
            // 
            this.tbGenkoudayM.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tbGenkoudayM.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tbGenkoudayM.Location = new System.Drawing.Point(134, 0);
            this.tbGenkoudayM.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tbGenkoudayM.MaxLength = 2;
            this.tbGenkoudayM.Name = "tbGenkoudayM";
            this.tbGenkoudayM.Size = new System.Drawing.Size(40, 22);
            this.tbGenkoudayM.TabIndex = 3;
            this.tbGenkoudayM.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbGenkoudayM.Enter += new System.EventHandler(this.Common_TextBox_Enter);
            this.tbGenkoudayM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Common_KeyPress);
            this.tbGenkoudayM.Leave += new System.EventHandler(this.Common_TextBox_Leave);
            this.tbGenkoudayM.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label19.Location = new System.Drawing.Point(108, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(20, 23);
            this.label19.TabIndex = 2;
            this.label19.Text = "年";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 7;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.46671F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.68005F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.497719F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.68005F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.497719F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.68005F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.497719F));
            this.tableLayoutPanel7.Controls.Add(this.label18, 6, 0);
            this.tableLayoutPanel7.Controls.Add(this.cmbSaiyoudayGengou, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.tbSaiyoudayD, 5, 0);
            this.tableLayoutPanel7.Controls.Add(this.label17, 4, 0);
            this.tableLayoutPanel7.Controls.Add(this.tbSaiyoudayY, 1, 0);
            this.tableLayoutPanel7.Controls.Add(this.tbSaiyoudayM, 3, 0);
            this.tableLayoutPanel7.Controls.Add(this.label16, 2, 0);
            this.tableLayoutPanel7.Location = new System.Drawing.Point(122, 34);
            this.tableLayoutPanel7.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(279, 28);
            this.tableLayoutPanel7.TabIndex = 5;
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label18.Location = new System.Drawing.Point(252, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(20, 23);
            this.label18.TabIndex = 6;
            this.label18.Text = "日";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbSaiyoudayGengou
            // 
            this.cmbSaiyoudayGengou.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbSaiyoudayGengou.FormattingEnabled = true;
            this.cmbSaiyoudayGengou.ImeMode = System.Windows.Forms.ImeMode.On;
            this.cmbSaiyoudayGengou.Location = new System.Drawing.Point(3, 0);
            this.cmbSaiyoudayGengou.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.cmbSaiyoudayGengou.Name = "cmbSaiyoudayGengou";
            this.cmbSaiyoudayGengou.Size = new System.Drawing.Size(53, 23);
            this.cmbSaiyoudayGengou.TabIndex = 0;
            this.cmbSaiyoudayGengou.Enter += new System.EventHandler(this.Common_TextBox_Enter);
            this.cmbSaiyoudayGengou.Leave += new System.EventHandler(this.Common_TextBox_Leave);
            this.cmbSaiyoudayGengou.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // tbSaiyoudayD
            // 
            this.tbSaiyoudayD.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tbSaiyoudayD.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tbSaiyoudayD.Location = new System.Drawing.Point(206, 0);
            this.tbSaiyoudayD.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tbSaiyoudayD.MaxLength = 2;
            this.tbSaiyoudayD.Name = "tbSaiyoudayD";
            this.tbSaiyoudayD.Size = new System.Drawing.Size(40, 22);
            this.tbSaiyoudayD.TabIndex = 5;
            this.tbSaiyoudayD.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbSaiyoudayD.Enter += new System.EventHandler(this.Common_TextBox_Enter);
            this.tbSaiyoudayD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Common_KeyPress);
            this.tbSaiyoudayD.Leave += new System.EventHandler(this.Common_TextBox_Leave);
            this.tbSaiyoudayD.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label17.Location = new System.Drawing.Point(180, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(20, 23);
            this.label17.TabIndex = 4;
            this.label17.Text = "月";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbSaiyoudayY
            // 
            this.tbSaiyoudayY.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tbSaiyoudayY.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tbSaiyoudayY.Location = new System.Drawing.Point(62, 0);
            this.tbSaiyoudayY.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tbSaiyoudayY.MaxLength = 2;
            this.tbSaiyoudayY.Name = "tbSaiyoudayY";
            this.tbSaiyoudayY.Size = new System.Drawing.Size(40, 22);
            this.tbSaiyoudayY.TabIndex = 1;
            this.tbSaiyoudayY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbSaiyoudayY.Enter += new System.EventHandler(this.Common_TextBox_Enter);
            this.tbSaiyoudayY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Common_KeyPress);
            this.tbSaiyoudayY.Leave += new System.EventHandler(this.Common_TextBox_Leave);
            this.tbSaiyoudayY.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // tbSaiyoudayM
            // 
            this.tbSaiyoudayM.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tbSaiyoudayM.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tbSaiyoudayM.Location = new System.Drawing.Point(134, 0);
            this.tbSaiyoudayM.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tbSaiyoudayM.MaxLength = 2;
            this.tbSaiyoudayM.Name = "tbSaiyoudayM";
            this.tbSaiyoudayM.Size = new System.Drawing.Size(40, 22);
            this.tbSaiyoudayM.TabIndex = 3;
            this.tbSaiyoudayM.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbSaiyoudayM.Enter += new System.EventHandler(this.Common_TextBox_Enter);
            this.tbSaiyoudayM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Common_KeyPress);
            this.tbSaiyoudayM.Leave += new System.EventHandler(this.Common_TextBox_Leave);
            this.tbSaiyoudayM.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label16.Location = new System.Drawing.Point(108, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(20, 23);
            this.label16.TabIndex = 2;
            this.label16.Text = "年";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label32
            // 
            this.label32.BackColor = System.Drawing.Color.DarkBlue;
            this.label32.Dock = System.Windows.Forms.DockStyle.Top;
            this.label32.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label32.ForeColor = System.Drawing.Color.White;
            this.label32.Location = new System.Drawing.Point(408, 64);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(108, 28);
            this.label32.TabIndex = 10;
            this.label32.Text = "現校年数：";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 7;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.46671F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.68005F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.497719F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.68005F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.497719F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.68005F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.497719F));
            this.tableLayoutPanel6.Controls.Add(this.tbBirthdayD, 5, 0);
            this.tableLayoutPanel6.Controls.Add(this.tbBirthdayM, 3, 0);
            this.tableLayoutPanel6.Controls.Add(this.tbBirthdayY, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.cmbBirthdayGengou, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.label13, 2, 0);
            this.tableLayoutPanel6.Controls.Add(this.label14, 4, 0);
            this.tableLayoutPanel6.Controls.Add(this.label15, 6, 0);
            this.tableLayoutPanel6.Location = new System.Drawing.Point(122, 2);
            this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(279, 28);
            this.tableLayoutPanel6.TabIndex = 1;
            // 
            // tbBirthdayD
            // 
            this.tbBirthdayD.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tbBirthdayD.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tbBirthdayD.Location = new System.Drawing.Point(206, 0);
            this.tbBirthdayD.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tbBirthdayD.MaxLength = 2;
            this.tbBirthdayD.Name = "tbBirthdayD";
            this.tbBirthdayD.Size = new System.Drawing.Size(40, 22);
            this.tbBirthdayD.TabIndex = 5;
            this.tbBirthdayD.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbBirthdayD.Enter += new System.EventHandler(this.Common_TextBox_Enter);
            this.tbBirthdayD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Common_KeyPress);
            this.tbBirthdayD.Leave += new System.EventHandler(this.Common_TextBox_Leave);
            this.tbBirthdayD.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // tbBirthdayM
            // 
            this.tbBirthdayM.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tbBirthdayM.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tbBirthdayM.Location = new System.Drawing.Point(134, 0);
            this.tbBirthdayM.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tbBirthdayM.MaxLength = 2;
            this.tbBirthdayM.Name = "tbBirthdayM";
            this.tbBirthdayM.Size = new System.Drawing.Size(40, 22);
            this.tbBirthdayM.TabIndex = 3;
            this.tbBirthdayM.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbBirthdayM.Enter += new System.EventHandler(this.Common_TextBox_Enter);
            this.tbBirthdayM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Common_KeyPress);
            this.tbBirthdayM.Leave += new System.EventHandler(this.Common_TextBox_Leave);
            this.tbBirthdayM.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // tbBirthdayY
            // 
            this.tbBirthdayY.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tbBirthdayY.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tbBirthdayY.Location = new System.Drawing.Point(62, 0);
            this.tbBirthdayY.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tbBirthdayY.MaxLength = 2;
            this.tbBirthdayY.Name = "tbBirthdayY";
            this.tbBirthdayY.Size = new System.Drawing.Size(40, 22);
            this.tbBirthdayY.TabIndex = 1;
            this.tbBirthdayY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbBirthdayY.Enter += new System.EventHandler(this.Common_TextBox_Enter);
            this.tbBirthdayY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Common_KeyPress);
            this.tbBirthdayY.Leave += new System.EventHandler(this.Common_TextBox_Leave);
            this.tbBirthdayY.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // cmbBirthdayGengou
            // 
            this.cmbBirthdayGengou.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbBirthdayGengou.FormattingEnabled = true;
            this.cmbBirthdayGengou.ImeMode = System.Windows.Forms.ImeMode.On;
            this.cmbBirthdayGengou.Location = new System.Drawing.Point(3, 0);
            this.cmbBirthdayGengou.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.cmbBirthdayGengou.Name = "cmbBirthdayGengou";
            this.cmbBirthdayGengou.Size = new System.Drawing.Size(53, 23);
            this.cmbBirthdayGengou.TabIndex = 0;
            this.cmbBirthdayGengou.Enter += new System.EventHandler(this.Common_TextBox_Enter);
            this.cmbBirthdayGengou.Leave += new System.EventHandler(this.Common_TextBox_Leave);
            this.cmbBirthdayGengou.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label13.Location = new System.Drawing.Point(108, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(20, 23);
            this.label13.TabIndex = 2;
            this.label13.Text = "年";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label14.Location = new System.Drawing.Point(180, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(20, 23);
            this.label14.TabIndex = 4;
            this.label14.Text = "月";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label15.Location = new System.Drawing.Point(252, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(20, 23);
            this.label15.TabIndex = 6;
            this.label15.Text = "日";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbSaiyouNensuu
            // 
            this.lbSaiyouNensuu.BackColor = System.Drawing.Color.White;
            this.lbSaiyouNensuu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbSaiyouNensuu.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbSaiyouNensuu.Location = new System.Drawing.Point(522, 34);
            this.lbSaiyouNensuu.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.lbSaiyouNensuu.Name = "lbSaiyouNensuu";
            this.lbSaiyouNensuu.Size = new System.Drawing.Size(65, 24);
            this.lbSaiyouNensuu.TabIndex = 7;
            this.lbSaiyouNensuu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label31
            // 
            this.label31.BackColor = System.Drawing.Color.DarkBlue;
            this.label31.Dock = System.Windows.Forms.DockStyle.Top;
            this.label31.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label31.ForeColor = System.Drawing.Color.White;
            this.label31.Location = new System.Drawing.Point(408, 32);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(108, 28);
            this.label31.TabIndex = 6;
            this.label31.Text = "採用年数：";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbNenrei
            // 
            this.lbNenrei.BackColor = System.Drawing.Color.White;
            this.lbNenrei.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbNenrei.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbNenrei.Location = new System.Drawing.Point(522, 2);
            this.lbNenrei.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.lbNenrei.Name = "lbNenrei";
            this.lbNenrei.Size = new System.Drawing.Size(65, 24);
            this.lbNenrei.TabIndex = 3;
            this.lbNenrei.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.DarkBlue;
            this.label6.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(3, 32);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(114, 28);
            this.label6.TabIndex = 4;
            this.label6.Text = "採用年月日：";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.DarkBlue;
            this.label7.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(3, 64);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(114, 28);
            this.label7.TabIndex = 8;
            this.label7.Text = "現校年月日：";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.DarkBlue;
            this.label8.Dock = System.Windows.Forms.DockStyle.Top;
            this.label8.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(408, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(108, 28);
            this.label8.TabIndex = 2;
            this.label8.Text = "年　　齢：";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.DarkBlue;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(3, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(114, 28);
            this.label3.TabIndex = 0;
            this.label3.Text = "生年月日：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbGenkouNensuu
            // 
            this.lbGenkouNensuu.BackColor = System.Drawing.Color.White;
            this.lbGenkouNensuu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbGenkouNensuu.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbGenkouNensuu.Location = new System.Drawing.Point(522, 66);
            this.lbGenkouNensuu.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.lbGenkouNensuu.Name = "lbGenkouNensuu";
            this.lbGenkouNensuu.Size = new System.Drawing.Size(65, 24);
            this.lbGenkouNensuu.TabIndex = 11;
            this.lbGenkouNensuu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 4;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel4.Controls.Add(this.tbSyokuinKana, 3, 2);
            this.tableLayoutPanel4.Controls.Add(this.label4, 2, 2);
            this.tableLayoutPanel4.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.tbSyokuinID, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.tbSyokuinName, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.label2, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.label12, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.cmbSyokuID, 1, 1);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(439, 3);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 4;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 14F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(690, 95);
            this.tableLayoutPanel4.TabIndex = 2;
            // 
            // tbSyokuinKana
            // 
            this.tbSyokuinKana.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tbSyokuinKana.ImeMode = System.Windows.Forms.ImeMode.On;
            this.tbSyokuinKana.Location = new System.Drawing.Point(465, 60);
            this.tbSyokuinKana.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.tbSyokuinKana.Name = "tbSyokuinKana";
            this.tbSyokuinKana.Size = new System.Drawing.Size(222, 23);
            this.tbSyokuinKana.TabIndex = 7;
            this.tbSyokuinKana.Enter += new System.EventHandler(this.Common_TextBox_Enter);
            this.tbSyokuinKana.Leave += new System.EventHandler(this.Common_TextBox_Leave);
            this.tbSyokuinKana.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.DarkBlue;
            this.label4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(351, 61);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(108, 23);
            this.label4.TabIndex = 6;
            this.label4.Text = "ふりがな：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.DarkBlue;
            this.label1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(3, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(114, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "職員番号：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbSyokuinID
            // 
            this.tbSyokuinID.BackColor = System.Drawing.SystemColors.Window;
            this.tbSyokuinID.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tbSyokuinID.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tbSyokuinID.Location = new System.Drawing.Point(123, 4);
            this.tbSyokuinID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.tbSyokuinID.Name = "tbSyokuinID";
            this.tbSyokuinID.Size = new System.Drawing.Size(173, 23);
            this.tbSyokuinID.TabIndex = 1;
            this.tbSyokuinID.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSyokuinID.Enter += new System.EventHandler(this.Common_TextBox_Enter);
            this.tbSyokuinID.Leave += new System.EventHandler(this.Common_TextBox_Leave);
            this.tbSyokuinID.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // tbSyokuinName
            // 
            this.tbSyokuinName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tbSyokuinName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.tbSyokuinName.Location = new System.Drawing.Point(123, 60);
            this.tbSyokuinName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.tbSyokuinName.Name = "tbSyokuinName";
            this.tbSyokuinName.Size = new System.Drawing.Size(222, 23);
            this.tbSyokuinName.TabIndex = 5;
            this.tbSyokuinName.Enter += new System.EventHandler(this.Common_TextBox_Enter);
            this.tbSyokuinName.Leave += new System.EventHandler(this.Common_TextBox_Leave);
            this.tbSyokuinName.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.DarkBlue;
            this.label2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(3, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(114, 23);
            this.label2.TabIndex = 4;
            this.label2.Text = "氏　　名：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.DarkBlue;
            this.label12.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label12.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(3, 33);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(114, 23);
            this.label12.TabIndex = 2;
            this.label12.Text = "職　　名：";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbSyokuID
            // 
            this.cmbSyokuID.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbSyokuID.FormattingEnabled = true;
            this.cmbSyokuID.ImeMode = System.Windows.Forms.ImeMode.On;
            this.cmbSyokuID.Location = new System.Drawing.Point(123, 32);
            this.cmbSyokuID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.cmbSyokuID.Name = "cmbSyokuID";
            this.cmbSyokuID.Size = new System.Drawing.Size(173, 24);
            this.cmbSyokuID.TabIndex = 3;
            this.cmbSyokuID.Enter += new System.EventHandler(this.Common_TextBox_Enter);
            this.cmbSyokuID.Leave += new System.EventHandler(this.Common_TextBox_Leave);
            this.cmbSyokuID.Validated += new System.EventHandler(this.Common_ComboBox_Validated);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.label10, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.tbPostNo, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.label9, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.tbAddress, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.tbTel, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.label11, 0, 2);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(439, 205);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(690, 86);
            this.tableLayoutPanel3.TabIndex = 4;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.DarkBlue;
            this.label10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label10.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(3, 2);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(114, 26);
            this.label10.TabIndex = 0;
            this.label10.Text = "〒：";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbPostNo
            // 
            this.tbPostNo.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tbPostNo.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tbPostNo.Location = new System.Drawing.Point(123, 4);
            this.tbPostNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.tbPostNo.Name = "tbPostNo";
            this.tbPostNo.Size = new System.Drawing.Size(79, 23);
            this.tbPostNo.TabIndex = 1;
            this.tbPostNo.DoubleClick += new System.EventHandler(this.tbPostNo_DoubleClick);
            this.tbPostNo.Enter += new System.EventHandler(this.Common_TextBox_Enter);
            this.tbPostNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Common2_KeyPress);
            this.tbPostNo.Leave += new System.EventHandler(this.Common_TextBox_Leave);
            this.tbPostNo.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.DarkBlue;
            this.label9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label9.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(3, 30);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(114, 26);
            this.label9.TabIndex = 2;
            this.label9.Text = "住　　所：";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbAddress
            // 
            this.tbAddress.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tbAddress.ImeMode = System.Windows.Forms.ImeMode.On;
            this.tbAddress.Location = new System.Drawing.Point(123, 32);
            this.tbAddress.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.tbAddress.Name = "tbAddress";
            this.tbAddress.Size = new System.Drawing.Size(564, 23);
            this.tbAddress.TabIndex = 3;
            this.tbAddress.Enter += new System.EventHandler(this.Common_TextBox_Enter);
            this.tbAddress.Leave += new System.EventHandler(this.Common_TextBox_Leave);
            this.tbAddress.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // tbTel
            // 
            this.tbTel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tbTel.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tbTel.Location = new System.Drawing.Point(123, 60);
            this.tbTel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.tbTel.Name = "tbTel";
            this.tbTel.Size = new System.Drawing.Size(219, 23);
            this.tbTel.TabIndex = 5;
            this.tbTel.Enter += new System.EventHandler(this.Common_TextBox_Enter);
            this.tbTel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Common2_KeyPress);
            this.tbTel.Leave += new System.EventHandler(this.Common_TextBox_Leave);
            this.tbTel.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.DarkBlue;
            this.label11.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label11.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(3, 60);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(114, 26);
            this.label11.TabIndex = 4;
            this.label11.Text = "電話番号：";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Cmd_Delete
            // 
            this.Cmd_Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Cmd_Delete.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Delete.Location = new System.Drawing.Point(19, 603);
            this.Cmd_Delete.Name = "Cmd_Delete";
            this.Cmd_Delete.Size = new System.Drawing.Size(99, 32);
            this.Cmd_Delete.TabIndex = 2;
            this.Cmd_Delete.TabStop = false;
            this.Cmd_Delete.Text = "削　除";
            this.Cmd_Delete.UseVisualStyleBackColor = true;
            this.Cmd_Delete.Click += new System.EventHandler(this.Cmd_Delete_Click);
            // 
            // Cmd_New
            // 
            this.Cmd_New.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Cmd_New.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_New.Location = new System.Drawing.Point(836, 603);
            this.Cmd_New.Name = "Cmd_New";
            this.Cmd_New.Size = new System.Drawing.Size(99, 32);
            this.Cmd_New.TabIndex = 6;
            this.Cmd_New.Text = "新　規";
            this.Cmd_New.UseVisualStyleBackColor = true;
            this.Cmd_New.Click += new System.EventHandler(this.Cmd_New_Click);
            // 
            // Cmd_Enter
            // 
            this.Cmd_Enter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Cmd_Enter.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Enter.Location = new System.Drawing.Point(943, 603);
            this.Cmd_Enter.Name = "Cmd_Enter";
            this.Cmd_Enter.Size = new System.Drawing.Size(99, 32);
            this.Cmd_Enter.TabIndex = 7;
            this.Cmd_Enter.Text = "登録 (F5)";
            this.Cmd_Enter.UseVisualStyleBackColor = true;
            this.Cmd_Enter.Click += new System.EventHandler(this.Cmd_Enter_Click);
            // 
            // Cmd_Close
            // 
            this.Cmd_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Cmd_Close.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Close.Location = new System.Drawing.Point(1051, 603);
            this.Cmd_Close.Name = "Cmd_Close";
            this.Cmd_Close.Size = new System.Drawing.Size(99, 32);
            this.Cmd_Close.TabIndex = 8;
            this.Cmd_Close.Text = "閉じる (F10)";
            this.Cmd_Close.UseVisualStyleBackColor = true;
            this.Cmd_Close.Click += new System.EventHandler(this.Cmd_Close_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.Controls.Add(this.tbClass, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.tbGakunen, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel5, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.label22, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmbKyoukaID, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label23, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmbGakkaID, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.label24, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cmbKoumuID, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label25, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.cmbKateiID, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.label26, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label27, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.label28, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.tbMenkyo, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.label29, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.tbBikou, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.label5, 0, 4);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(439, 297);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(690, 190);
            this.tableLayoutPanel1.TabIndex = 5;
            // 
            // tbClass
            // 
            this.tbClass.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tbClass.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tbClass.Location = new System.Drawing.Point(465, 66);
            this.tbClass.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.tbClass.Name = "tbClass";
            this.tbClass.Size = new System.Drawing.Size(219, 23);
            this.tbClass.TabIndex = 11;
            this.tbClass.Enter += new System.EventHandler(this.Common_TextBox_Enter);
            this.tbClass.Leave += new System.EventHandler(this.Common_TextBox_Leave);
            this.tbClass.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // tbGakunen
            // 
            this.tbGakunen.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tbGakunen.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tbGakunen.Location = new System.Drawing.Point(123, 66);
            this.tbGakunen.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.tbGakunen.Name = "tbGakunen";
            this.tbGakunen.Size = new System.Drawing.Size(219, 23);
            this.tbGakunen.TabIndex = 9;
            this.tbGakunen.Enter += new System.EventHandler(this.Common_TextBox_Enter);
            this.tbGakunen.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Common_KeyPress);
            this.tbGakunen.Leave += new System.EventHandler(this.Common_TextBox_Leave);
            this.tbGakunen.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 165F));
            this.tableLayoutPanel5.Controls.Add(this.cmbMenkyoGengou, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.tbMenkyoYear, 1, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(464, 95);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(224, 27);
            this.tableLayoutPanel5.TabIndex = 15;
            // 
            // cmbMenkyoGengou
            // 
            this.cmbMenkyoGengou.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmbMenkyoGengou.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbMenkyoGengou.FormattingEnabled = true;
            this.cmbMenkyoGengou.ImeMode = System.Windows.Forms.ImeMode.On;
            this.cmbMenkyoGengou.Location = new System.Drawing.Point(3, 3);
            this.cmbMenkyoGengou.Name = "cmbMenkyoGengou";
            this.cmbMenkyoGengou.Size = new System.Drawing.Size(54, 23);
            this.cmbMenkyoGengou.TabIndex = 0;
            this.cmbMenkyoGengou.Enter += new System.EventHandler(this.Common_TextBox_Enter);
            this.cmbMenkyoGengou.Leave += new System.EventHandler(this.Common_TextBox_Leave);
            this.cmbMenkyoGengou.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // tbMenkyoYear
            // 
            this.tbMenkyoYear.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tbMenkyoYear.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tbMenkyoYear.Location = new System.Drawing.Point(63, 3);
            this.tbMenkyoYear.Name = "tbMenkyoYear";
            this.tbMenkyoYear.Size = new System.Drawing.Size(41, 22);
            this.tbMenkyoYear.TabIndex = 1;
            this.tbMenkyoYear.Enter += new System.EventHandler(this.Common_TextBox_Enter);
            this.tbMenkyoYear.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Common_KeyPress);
            this.tbMenkyoYear.Leave += new System.EventHandler(this.Common_TextBox_Leave);
            this.tbMenkyoYear.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.DarkBlue;
            this.label22.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label22.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label22.ForeColor = System.Drawing.Color.White;
            this.label22.Location = new System.Drawing.Point(3, 3);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(114, 28);
            this.label22.TabIndex = 0;
            this.label22.Text = "担当教科：";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbKyoukaID
            // 
            this.cmbKyoukaID.BackColor = System.Drawing.Color.White;
            this.cmbKyoukaID.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbKyoukaID.FormattingEnabled = true;
            this.cmbKyoukaID.ImeMode = System.Windows.Forms.ImeMode.On;
            this.cmbKyoukaID.Location = new System.Drawing.Point(123, 4);
            this.cmbKyoukaID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.cmbKyoukaID.Name = "cmbKyoukaID";
            this.cmbKyoukaID.Size = new System.Drawing.Size(219, 24);
            this.cmbKyoukaID.TabIndex = 1;
            this.cmbKyoukaID.Enter += new System.EventHandler(this.Common_TextBox_Enter);
            this.cmbKyoukaID.Leave += new System.EventHandler(this.Common_TextBox_Leave);
            this.cmbKyoukaID.Validated += new System.EventHandler(this.Common_ComboBox_Validated);
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.DarkBlue;
            this.label23.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label23.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label23.ForeColor = System.Drawing.Color.White;
            this.label23.Location = new System.Drawing.Point(351, 3);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(108, 28);
            this.label23.TabIndex = 2;
            this.label23.Text = "担当学科：";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbGakkaID
            // 
            this.cmbGakkaID.BackColor = System.Drawing.Color.White;
            this.cmbGakkaID.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbGakkaID.FormattingEnabled = true;
            this.cmbGakkaID.ImeMode = System.Windows.Forms.ImeMode.On;
            this.cmbGakkaID.Location = new System.Drawing.Point(465, 4);
            this.cmbGakkaID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.cmbGakkaID.Name = "cmbGakkaID";
            this.cmbGakkaID.Size = new System.Drawing.Size(219, 24);
            this.cmbGakkaID.TabIndex = 3;
            this.cmbGakkaID.Enter += new System.EventHandler(this.Common_TextBox_Enter);
            this.cmbGakkaID.Leave += new System.EventHandler(this.Common_TextBox_Leave);
            this.cmbGakkaID.Validated += new System.EventHandler(this.Common_ComboBox_Validated);
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.DarkBlue;
            this.label24.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label24.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label24.ForeColor = System.Drawing.Color.White;
            this.label24.Location = new System.Drawing.Point(3, 34);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(114, 28);
            this.label24.TabIndex = 4;
            this.label24.Text = "校務分掌：";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbKoumuID
            // 
            this.cmbKoumuID.BackColor = System.Drawing.Color.White;
            this.cmbKoumuID.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbKoumuID.FormattingEnabled = true;
            this.cmbKoumuID.ImeMode = System.Windows.Forms.ImeMode.On;
            this.cmbKoumuID.Location = new System.Drawing.Point(123, 35);
            this.cmbKoumuID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.cmbKoumuID.Name = "cmbKoumuID";
            this.cmbKoumuID.Size = new System.Drawing.Size(219, 24);
            this.cmbKoumuID.TabIndex = 5;
            this.cmbKoumuID.Enter += new System.EventHandler(this.Common_TextBox_Enter);
            this.cmbKoumuID.Leave += new System.EventHandler(this.Common_TextBox_Leave);
            this.cmbKoumuID.Validated += new System.EventHandler(this.Common_ComboBox_Validated);
            // 
            // label25
            // 
            this.label25.BackColor = System.Drawing.Color.DarkBlue;
            this.label25.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label25.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label25.ForeColor = System.Drawing.Color.White;
            this.label25.Location = new System.Drawing.Point(351, 34);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(108, 28);
            this.label25.TabIndex = 6;
            this.label25.Text = "課　　程：";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbKateiID
            // 
            this.cmbKateiID.BackColor = System.Drawing.Color.White;
            this.cmbKateiID.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbKateiID.FormattingEnabled = true;
            this.cmbKateiID.ImeMode = System.Windows.Forms.ImeMode.On;
            this.cmbKateiID.Location = new System.Drawing.Point(465, 35);
            this.cmbKateiID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.cmbKateiID.Name = "cmbKateiID";
            this.cmbKateiID.Size = new System.Drawing.Size(219, 24);
            this.cmbKateiID.TabIndex = 7;
            this.cmbKateiID.Enter += new System.EventHandler(this.Common_TextBox_Enter);
            this.cmbKateiID.Leave += new System.EventHandler(this.Common_TextBox_Leave);
            this.cmbKateiID.Validated += new System.EventHandler(this.Common_ComboBox_Validated);
            // 
            // label26
            // 
            this.label26.BackColor = System.Drawing.Color.DarkBlue;
            this.label26.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label26.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label26.ForeColor = System.Drawing.Color.White;
            this.label26.Location = new System.Drawing.Point(3, 65);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(114, 28);
            this.label26.TabIndex = 8;
            this.label26.Text = "学　　年：";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label27
            // 
            this.label27.BackColor = System.Drawing.Color.DarkBlue;
            this.label27.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label27.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label27.ForeColor = System.Drawing.Color.White;
            this.label27.Location = new System.Drawing.Point(351, 65);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(108, 28);
            this.label27.TabIndex = 10;
            this.label27.Text = "ク ラ ス：";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label28
            // 
            this.label28.BackColor = System.Drawing.Color.DarkBlue;
            this.label28.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label28.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label28.ForeColor = System.Drawing.Color.White;
            this.label28.Location = new System.Drawing.Point(3, 96);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(114, 28);
            this.label28.TabIndex = 12;
            this.label28.Text = "免　　許：";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbMenkyo
            // 
            this.tbMenkyo.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tbMenkyo.ImeMode = System.Windows.Forms.ImeMode.On;
            this.tbMenkyo.Location = new System.Drawing.Point(123, 97);
            this.tbMenkyo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.tbMenkyo.Name = "tbMenkyo";
            this.tbMenkyo.Size = new System.Drawing.Size(219, 23);
            this.tbMenkyo.TabIndex = 13;
            this.tbMenkyo.Enter += new System.EventHandler(this.Common_TextBox_Enter);
            this.tbMenkyo.Leave += new System.EventHandler(this.Common_TextBox_Leave);
            this.tbMenkyo.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.DarkBlue;
            this.label29.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label29.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label29.ForeColor = System.Drawing.Color.White;
            this.label29.Location = new System.Drawing.Point(351, 96);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(108, 28);
            this.label29.TabIndex = 14;
            this.label29.Text = "有効期限：";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbBikou
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.tbBikou, 2);
            this.tbBikou.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tbBikou.ImeMode = System.Windows.Forms.ImeMode.On;
            this.tbBikou.Location = new System.Drawing.Point(123, 130);
            this.tbBikou.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.tbBikou.Multiline = true;
            this.tbBikou.Name = "tbBikou";
            this.tableLayoutPanel1.SetRowSpan(this.tbBikou, 2);
            this.tbBikou.Size = new System.Drawing.Size(336, 57);
            this.tbBikou.TabIndex = 17;
            this.tbBikou.Enter += new System.EventHandler(this.Common_TextBox_Enter);
            this.tbBikou.Leave += new System.EventHandler(this.Common_TextBox_Leave);
            this.tbBikou.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.DarkBlue;
            this.label5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(3, 130);
            this.label5.Name = "label5";
            this.tableLayoutPanel1.SetRowSpan(this.label5, 2);
            this.label5.Size = new System.Drawing.Size(114, 60);
            this.label5.TabIndex = 16;
            this.label5.Text = "備　　考：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_Title
            // 
            this.lbl_Title.BackColor = System.Drawing.Color.MidnightBlue;
            this.lbl_Title.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Title.ForeColor = System.Drawing.SystemColors.Window;
            this.lbl_Title.Location = new System.Drawing.Point(8, 9);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(1144, 36);
            this.lbl_Title.TabIndex = 0;
            this.lbl_Title.Text = "職員台帳登録編集";
            this.lbl_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cmd_Cancel
            // 
            this.Cmd_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Cmd_Cancel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Cancel.Location = new System.Drawing.Point(124, 603);
            this.Cmd_Cancel.Name = "Cmd_Cancel";
            this.Cmd_Cancel.Size = new System.Drawing.Size(100, 32);
            this.Cmd_Cancel.TabIndex = 3;
            this.Cmd_Cancel.TabStop = false;
            this.Cmd_Cancel.Text = "キャンセル";
            this.Cmd_Cancel.UseVisualStyleBackColor = true;
            this.Cmd_Cancel.Click += new System.EventHandler(this.Cmd_Cancel_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tabControl1.ItemSize = new System.Drawing.Size(120, 20);
            this.tabControl1.Location = new System.Drawing.Point(8, 54);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1148, 543);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.tableLayoutPanel9);
            this.tabPage1.Controls.Add(this.tableLayoutPanel2);
            this.tabPage1.Controls.Add(this.tableLayoutPanel4);
            this.tabPage1.Controls.Add(this.tableLayoutPanel1);
            this.tabPage1.Controls.Add(this.tableLayoutPanel3);
            this.tabPage1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1140, 515);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "カード";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dataGridViewEx2);
            this.tabPage2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1140, 515);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "一　覧";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dataGridViewEx2
            // 
            this.dataGridViewEx2.AllowUserToAddRows = false;
            this.dataGridViewEx2.AllowUserToDeleteRows = false;
            this.dataGridViewEx2.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dataGridViewEx2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewEx2.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridViewEx2.Location = new System.Drawing.Point(3, 3);
            this.dataGridViewEx2.Name = "dataGridViewEx2";
            this.dataGridViewEx2.RowHeadersWidth = 64;
            this.dataGridViewEx2.RowTemplate.Height = 23;
            this.dataGridViewEx2.Size = new System.Drawing.Size(1134, 509);
            this.dataGridViewEx2.TabIndex = 13;
            this.dataGridViewEx2.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridViewEx2_CellBeginEdit);
            this.dataGridViewEx2.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridViewEx2_CellPainting);
            this.dataGridViewEx2.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridViewEx2_CellValidating);
            this.dataGridViewEx2.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewEx2_CellValueChanged);
            this.dataGridViewEx2.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridViewEx2_DataError);
            this.dataGridViewEx2.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridViewEx2_EditingControlShowing);
            this.dataGridViewEx2.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridViewEx1_RowPostPaint);
            this.dataGridViewEx2.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewEx1_RowValidated);
            // 
            // Cmd_CSV
            // 
            this.Cmd_CSV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Cmd_CSV.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_CSV.Location = new System.Drawing.Point(230, 603);
            this.Cmd_CSV.Name = "Cmd_CSV";
            this.Cmd_CSV.Size = new System.Drawing.Size(100, 32);
            this.Cmd_CSV.TabIndex = 4;
            this.Cmd_CSV.TabStop = false;
            this.Cmd_CSV.Text = "CSV取込";
            this.Cmd_CSV.UseVisualStyleBackColor = true;
            this.Cmd_CSV.Click += new System.EventHandler(this.Cmd_CSV_Click);
            // 
            // Cmd_Csv_Out
            // 
            this.Cmd_Csv_Out.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Cmd_Csv_Out.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Csv_Out.Location = new System.Drawing.Point(336, 603);
            this.Cmd_Csv_Out.Name = "Cmd_Csv_Out";
            this.Cmd_Csv_Out.Size = new System.Drawing.Size(100, 32);
            this.Cmd_Csv_Out.TabIndex = 5;
            this.Cmd_Csv_Out.TabStop = false;
            this.Cmd_Csv_Out.Text = "CSV出力";
            this.Cmd_Csv_Out.UseVisualStyleBackColor = true;
            this.Cmd_Csv_Out.Click += new System.EventHandler(this.Cmd_Csv_Out_Click);
            // 
            // cmbPrint
            // 
            this.cmbPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbPrint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrint.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbPrint.FormattingEnabled = true;
            this.cmbPrint.Items.AddRange(new object[] {
            "職員名票（職員番号順）",
            "職員名票（教科順）",
            "クラス担任票",
            "学校要覧職員原稿（A4横）",
            "職員住所録",
            "職員録原稿（教育会館）",
            "職員年齢等一覧",
            "職員名票（職員番号順）職番有"});
            this.cmbPrint.Location = new System.Drawing.Point(442, 607);
            this.cmbPrint.Name = "cmbPrint";
            this.cmbPrint.Size = new System.Drawing.Size(190, 24);
            this.cmbPrint.TabIndex = 9;
            this.cmbPrint.TabStop = false;
            // 
            // Cmd_Print
            // 
            this.Cmd_Print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Cmd_Print.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Print.Location = new System.Drawing.Point(638, 603);
            this.Cmd_Print.Name = "Cmd_Print";
            this.Cmd_Print.Size = new System.Drawing.Size(80, 32);
            this.Cmd_Print.TabIndex = 10;
            this.Cmd_Print.TabStop = false;
            this.Cmd_Print.Text = "印　刷";
            this.Cmd_Print.UseVisualStyleBackColor = true;
            this.Cmd_Print.Click += new System.EventHandler(this.Cmd_Print_Click);
            // 
            // Cmd_Tenkin
            // 
            this.Cmd_Tenkin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Cmd_Tenkin.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Tenkin.Location = new System.Drawing.Point(724, 603);
            this.Cmd_Tenkin.Name = "Cmd_Tenkin";
            this.Cmd_Tenkin.Size = new System.Drawing.Size(100, 32);
            this.Cmd_Tenkin.TabIndex = 11;
            this.Cmd_Tenkin.TabStop = false;
            this.Cmd_Tenkin.Text = "転勤・退職";
            this.Cmd_Tenkin.UseVisualStyleBackColor = true;
            this.Cmd_Tenkin.Click += new System.EventHandler(this.Cmd_Tenkin_Click);
            // 
            // FormSyokuinDaityou
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1162, 647);
            this.Controls.Add(this.Cmd_Tenkin);
            this.Controls.Add(this.Cmd_Print);
            this.Controls.Add(this.cmbPrint);
            this.Controls.Add(this.Cmd_Csv_Out);
            this.Controls.Add(this.Cmd_CSV);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.Cmd_Cancel);
            this.Controls.Add(this.lbl_Title);
            this.Controls.Add(this.Cmd_Delete);
            this.Controls.Add(this.Cmd_New);
            this.Controls.Add(this.Cmd_Enter);
            this.Controls.Add(this.Cmd_Close);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FormSyokuinDaityou";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "職員台帳登録編集";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSyokuinDaityou_FormClosing);
            this.Load += new System.EventHandler(this.FormSyokuinDaityou_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSyokuinDaityou_KeyDown);
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEx1)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEx2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
