namespace PrjStaff2.Jidouteate
{
    partial class FormJidouteate
    {
        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            lbl_Title = new System.Windows.Forms.Label();
            tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            dataGridViewEx1 = new PrjStaff2.Ctl.DataGridViewEx();
            label31 = new System.Windows.Forms.Label();
            tbSYokuinSerch = new System.Windows.Forms.TextBox();
            label32 = new System.Windows.Forms.Label();
            Cmd_Clear = new System.Windows.Forms.Button();
            Cmd_Enter = new System.Windows.Forms.Button();
            Cmd_Close = new System.Windows.Forms.Button();
            tb_2_1 = new PrjStaff2.Jidouteate.MonthTextBox();
            tb_3_1 = new PrjStaff2.Jidouteate.MonthTextBox();
            tb_4_1 = new PrjStaff2.Jidouteate.MonthTextBox();
            tb_5_1 = new PrjStaff2.Jidouteate.MonthTextBox();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            tb_9_1 = new PrjStaff2.Jidouteate.MonthTextBox();
            tb_8_1 = new PrjStaff2.Jidouteate.MonthTextBox();
            tb_7_1 = new PrjStaff2.Jidouteate.MonthTextBox();
            tb_6_1 = new PrjStaff2.Jidouteate.MonthTextBox();
            label9 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            tb_1_1 = new PrjStaff2.Jidouteate.MonthTextBox();
            tb_12_1 = new PrjStaff2.Jidouteate.MonthTextBox();
            tb_11_1 = new PrjStaff2.Jidouteate.MonthTextBox();
            tb_10_1 = new PrjStaff2.Jidouteate.MonthTextBox();
            label13 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            label20 = new System.Windows.Forms.Label();
            label23 = new System.Windows.Forms.Label();
            label24 = new System.Windows.Forms.Label();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            lb_Teate = new System.Windows.Forms.Label();
            label33 = new System.Windows.Forms.Label();
            lb_Ninnzuu = new System.Windows.Forms.Label();
            lb_SyokuinID = new System.Windows.Forms.Label();
            lb_SyokuMei = new System.Windows.Forms.Label();
            label25 = new System.Windows.Forms.Label();
            lb_SyokuinName = new System.Windows.Forms.Label();
            label26 = new System.Windows.Forms.Label();
            label28 = new System.Windows.Forms.Label();
            label29 = new System.Windows.Forms.Label();
            label30 = new System.Windows.Forms.Label();
            panel1 = new System.Windows.Forms.Panel();
            panel2 = new System.Windows.Forms.Panel();
            tb_2_2 = new PrjStaff2.Jidouteate.MonthTextBox();
            tb_3_2 = new PrjStaff2.Jidouteate.MonthTextBox();
            tb_4_2 = new PrjStaff2.Jidouteate.MonthTextBox();
            tb_5_2 = new PrjStaff2.Jidouteate.MonthTextBox();
            label38 = new System.Windows.Forms.Label();
            label39 = new System.Windows.Forms.Label();
            label40 = new System.Windows.Forms.Label();
            label42 = new System.Windows.Forms.Label();
            tb_6_2 = new PrjStaff2.Jidouteate.MonthTextBox();
            tb_7_2 = new PrjStaff2.Jidouteate.MonthTextBox();
            tb_8_2 = new PrjStaff2.Jidouteate.MonthTextBox();
            tb_9_2 = new PrjStaff2.Jidouteate.MonthTextBox();
            label43 = new System.Windows.Forms.Label();
            label44 = new System.Windows.Forms.Label();
            label45 = new System.Windows.Forms.Label();
            label46 = new System.Windows.Forms.Label();
            tb_10_2 = new PrjStaff2.Jidouteate.MonthTextBox();
            tb_11_2 = new PrjStaff2.Jidouteate.MonthTextBox();
            tb_12_2 = new PrjStaff2.Jidouteate.MonthTextBox();
            tb_1_2 = new PrjStaff2.Jidouteate.MonthTextBox();
            label47 = new System.Windows.Forms.Label();
            label48 = new System.Windows.Forms.Label();
            label49 = new System.Windows.Forms.Label();
            label50 = new System.Windows.Forms.Label();
            label51 = new System.Windows.Forms.Label();
            label52 = new System.Windows.Forms.Label();
            label53 = new System.Windows.Forms.Label();
            lb_Zaigaku_1 = new System.Windows.Forms.Label();
            lb_Name_1 = new System.Windows.Forms.Label();
            lb_Zokugara_1 = new System.Windows.Forms.Label();
            lb_Nenrei_1 = new System.Windows.Forms.Label();
            lb_Birthday_1 = new System.Windows.Forms.Label();
            lb_Zaigaku_2 = new System.Windows.Forms.Label();
            lb_Name_2 = new System.Windows.Forms.Label();
            lb_Zokugara_2 = new System.Windows.Forms.Label();
            label37 = new System.Windows.Forms.Label();
            lb_Nenrei_2 = new System.Windows.Forms.Label();
            label54 = new System.Windows.Forms.Label();
            lb_Birthday_2 = new System.Windows.Forms.Label();
            label56 = new System.Windows.Forms.Label();
            label57 = new System.Windows.Forms.Label();
            label58 = new System.Windows.Forms.Label();
            panel3 = new System.Windows.Forms.Panel();
            lb_Zaigaku_3 = new System.Windows.Forms.Label();
            tb_2_3 = new PrjStaff2.Jidouteate.MonthTextBox();
            lb_Name_3 = new System.Windows.Forms.Label();
            tb_3_3 = new PrjStaff2.Jidouteate.MonthTextBox();
            lb_Zokugara_3 = new System.Windows.Forms.Label();
            tb_4_3 = new PrjStaff2.Jidouteate.MonthTextBox();
            label41 = new System.Windows.Forms.Label();
            lb_Nenrei_3 = new System.Windows.Forms.Label();
            tb_5_3 = new PrjStaff2.Jidouteate.MonthTextBox();
            label59 = new System.Windows.Forms.Label();
            label60 = new System.Windows.Forms.Label();
            lb_Birthday_3 = new System.Windows.Forms.Label();
            label62 = new System.Windows.Forms.Label();
            label63 = new System.Windows.Forms.Label();
            label64 = new System.Windows.Forms.Label();
            label65 = new System.Windows.Forms.Label();
            label66 = new System.Windows.Forms.Label();
            label67 = new System.Windows.Forms.Label();
            tb_6_3 = new PrjStaff2.Jidouteate.MonthTextBox();
            tb_7_3 = new PrjStaff2.Jidouteate.MonthTextBox();
            tb_8_3 = new PrjStaff2.Jidouteate.MonthTextBox();
            tb_9_3 = new PrjStaff2.Jidouteate.MonthTextBox();
            label68 = new System.Windows.Forms.Label();
            label69 = new System.Windows.Forms.Label();
            label70 = new System.Windows.Forms.Label();
            label71 = new System.Windows.Forms.Label();
            tb_10_3 = new PrjStaff2.Jidouteate.MonthTextBox();
            tb_11_3 = new PrjStaff2.Jidouteate.MonthTextBox();
            tb_12_3 = new PrjStaff2.Jidouteate.MonthTextBox();
            tb_1_3 = new PrjStaff2.Jidouteate.MonthTextBox();
            label72 = new System.Windows.Forms.Label();
            label73 = new System.Windows.Forms.Label();
            label74 = new System.Windows.Forms.Label();
            label75 = new System.Windows.Forms.Label();
            label76 = new System.Windows.Forms.Label();
            label77 = new System.Windows.Forms.Label();
            label78 = new System.Windows.Forms.Label();
            panel4 = new System.Windows.Forms.Panel();
            lb_Zaigaku_4 = new System.Windows.Forms.Label();
            tb_2_4 = new PrjStaff2.Jidouteate.MonthTextBox();
            lb_Name_4 = new System.Windows.Forms.Label();
            tb_3_4 = new PrjStaff2.Jidouteate.MonthTextBox();
            lb_Zokugara_4 = new System.Windows.Forms.Label();
            tb_4_4 = new PrjStaff2.Jidouteate.MonthTextBox();
            label55 = new System.Windows.Forms.Label();
            lb_Nenrei_4 = new System.Windows.Forms.Label();
            tb_5_4 = new PrjStaff2.Jidouteate.MonthTextBox();
            label79 = new System.Windows.Forms.Label();
            label80 = new System.Windows.Forms.Label();
            lb_Birthday_4 = new System.Windows.Forms.Label();
            label82 = new System.Windows.Forms.Label();
            label83 = new System.Windows.Forms.Label();
            label84 = new System.Windows.Forms.Label();
            label85 = new System.Windows.Forms.Label();
            label86 = new System.Windows.Forms.Label();
            label87 = new System.Windows.Forms.Label();
            tb_6_4 = new PrjStaff2.Jidouteate.MonthTextBox();
            tb_7_4 = new PrjStaff2.Jidouteate.MonthTextBox();
            tb_8_4 = new PrjStaff2.Jidouteate.MonthTextBox();
            tb_9_4 = new PrjStaff2.Jidouteate.MonthTextBox();
            label88 = new System.Windows.Forms.Label();
            label89 = new System.Windows.Forms.Label();
            label90 = new System.Windows.Forms.Label();
            label91 = new System.Windows.Forms.Label();
            tb_10_4 = new PrjStaff2.Jidouteate.MonthTextBox();
            tb_11_4 = new PrjStaff2.Jidouteate.MonthTextBox();
            tb_12_4 = new PrjStaff2.Jidouteate.MonthTextBox();
            tb_1_4 = new PrjStaff2.Jidouteate.MonthTextBox();
            label92 = new System.Windows.Forms.Label();
            label93 = new System.Windows.Forms.Label();
            label94 = new System.Windows.Forms.Label();
            label95 = new System.Windows.Forms.Label();
            label96 = new System.Windows.Forms.Label();
            label97 = new System.Windows.Forms.Label();
            label98 = new System.Windows.Forms.Label();
            panel5 = new System.Windows.Forms.Panel();
            lb_Zaigaku_5 = new System.Windows.Forms.Label();
            tb_2_5 = new PrjStaff2.Jidouteate.MonthTextBox();
            lb_Name_5 = new System.Windows.Forms.Label();
            tb_3_5 = new PrjStaff2.Jidouteate.MonthTextBox();
            lb_Zokugara_5 = new System.Windows.Forms.Label();
            tb_4_5 = new PrjStaff2.Jidouteate.MonthTextBox();
            label102 = new System.Windows.Forms.Label();
            lb_Nenrei_5 = new System.Windows.Forms.Label();
            tb_5_5 = new PrjStaff2.Jidouteate.MonthTextBox();
            label104 = new System.Windows.Forms.Label();
            label105 = new System.Windows.Forms.Label();
            lb_Birthday_5 = new System.Windows.Forms.Label();
            label107 = new System.Windows.Forms.Label();
            label108 = new System.Windows.Forms.Label();
            label109 = new System.Windows.Forms.Label();
            label110 = new System.Windows.Forms.Label();
            label111 = new System.Windows.Forms.Label();
            label112 = new System.Windows.Forms.Label();
            tb_6_5 = new PrjStaff2.Jidouteate.MonthTextBox();
            tb_7_5 = new PrjStaff2.Jidouteate.MonthTextBox();
            tb_8_5 = new PrjStaff2.Jidouteate.MonthTextBox();
            tb_9_5 = new PrjStaff2.Jidouteate.MonthTextBox();
            label113 = new System.Windows.Forms.Label();
            label114 = new System.Windows.Forms.Label();
            label115 = new System.Windows.Forms.Label();
            label116 = new System.Windows.Forms.Label();
            tb_10_5 = new PrjStaff2.Jidouteate.MonthTextBox();
            tb_11_5 = new PrjStaff2.Jidouteate.MonthTextBox();
            tb_12_5 = new PrjStaff2.Jidouteate.MonthTextBox();
            tb_1_5 = new PrjStaff2.Jidouteate.MonthTextBox();
            label117 = new System.Windows.Forms.Label();
            label118 = new System.Windows.Forms.Label();
            label119 = new System.Windows.Forms.Label();
            label120 = new System.Windows.Forms.Label();
            label121 = new System.Windows.Forms.Label();
            label122 = new System.Windows.Forms.Label();
            label123 = new System.Windows.Forms.Label();
            vScrollBar1 = new System.Windows.Forms.VScrollBar();
            lb_No_1 = new System.Windows.Forms.Label();
            lb_No_2 = new System.Windows.Forms.Label();
            lb_No_3 = new System.Windows.Forms.Label();
            lb_No_4 = new System.Windows.Forms.Label();
            lb_No_5 = new System.Windows.Forms.Label();
            lb_Teate6 = new System.Windows.Forms.Label();
            label35 = new System.Windows.Forms.Label();
            lb_Teate2 = new System.Windows.Forms.Label();
            label81 = new System.Windows.Forms.Label();
            label36 = new System.Windows.Forms.Label();
            lb_Teate10 = new System.Windows.Forms.Label();
            label34 = new System.Windows.Forms.Label();
            chk_Tokurei = new System.Windows.Forms.CheckBox();
            Cmd_Print = new System.Windows.Forms.Button();
            label101 = new System.Windows.Forms.Label();
            Cmb_Year = new System.Windows.Forms.ComboBox();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            Cmd_Cancel = new System.Windows.Forms.Button();
            lb_Jinen_Ninzuu = new System.Windows.Forms.Label();
            label103 = new System.Windows.Forms.Label();
            lb_ShiharaiDay6 = new System.Windows.Forms.Label();
            lb_ShiharaiDay10 = new System.Windows.Forms.Label();
            lb_ShiharaiDay2 = new System.Windows.Forms.Label();
            lb_Total2_1 = new System.Windows.Forms.Label();
            lb_Total10_1 = new System.Windows.Forms.Label();
            lb_Total6_1 = new System.Windows.Forms.Label();
            lb_Total2_2 = new System.Windows.Forms.Label();
            lb_Total10_2 = new System.Windows.Forms.Label();
            lb_Total6_2 = new System.Windows.Forms.Label();
            lb_Total2_3 = new System.Windows.Forms.Label();
            lb_Total10_3 = new System.Windows.Forms.Label();
            lb_Total6_3 = new System.Windows.Forms.Label();
            lb_Total2_4 = new System.Windows.Forms.Label();
            lb_Total10_4 = new System.Windows.Forms.Label();
            lb_Total6_4 = new System.Windows.Forms.Label();
            lb_Total2_5 = new System.Windows.Forms.Label();
            lb_Total10_5 = new System.Windows.Forms.Label();
            lb_Total6_5 = new System.Windows.Forms.Label();
            lb_RinjiDay = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            lb_Rinji = new System.Windows.Forms.Label();
            tableLayoutPanel3.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            panel3.SuspendLayout();
            panel4.SuspendLayout();
            panel5.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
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
            lbl_Title.Size = new System.Drawing.Size(1256, 36);
            lbl_Title.Text = "児童手当";
            lbl_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.ColumnCount = 2;
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 269F));
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 91F));
            tableLayoutPanel3.Controls.Add(label31, 0, 0);
            tableLayoutPanel3.Controls.Add(tbSYokuinSerch, 0, 1);
            tableLayoutPanel3.Controls.Add(Cmd_Clear, 1, 0);
            tableLayoutPanel3.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            tableLayoutPanel3.Location = new System.Drawing.Point(12, 54);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 2;
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            tableLayoutPanel3.Size = new System.Drawing.Size(361, 55);
            // 
            // label31
            // 
            label31.BackColor = System.Drawing.Color.LightSteelBlue;
            label31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label31.Dock = System.Windows.Forms.DockStyle.Fill;
            label31.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            label31.Name = "label31";
            label31.Text = "職員名　職員番号　検索";
            label31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbSYokuinSerch
            // 
            tbSYokuinSerch.Dock = System.Windows.Forms.DockStyle.Fill;
            tbSYokuinSerch.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            tbSYokuinSerch.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            tbSYokuinSerch.Name = "tbSYokuinSerch";
            tbSYokuinSerch.TabStop = false;
            tbSYokuinSerch.TextChanged += new System.EventHandler(tbSYokuinSerch_TextChanged);
            // 
            // Cmd_Clear
            // 
            Cmd_Clear.Dock = System.Windows.Forms.DockStyle.Fill;
            Cmd_Clear.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            Cmd_Clear.Name = "Cmd_Clear";
            tableLayoutPanel3.SetRowSpan(Cmd_Clear, 2);
            Cmd_Clear.TabStop = false;
            Cmd_Clear.Text = "条件削除";
            Cmd_Clear.UseVisualStyleBackColor = true;
            Cmd_Clear.Click += new System.EventHandler(Cmd_Clear_Click);
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 7;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            tableLayoutPanel1.Controls.Add(label32, 0, 0);
            tableLayoutPanel1.Controls.Add(Cmb_Year, 0, 1);
            tableLayoutPanel1.Controls.Add(label25, 1, 0);
            tableLayoutPanel1.Controls.Add(lb_SyokuinID, 1, 1);
            tableLayoutPanel1.Controls.Add(label26, 2, 0);
            tableLayoutPanel1.Controls.Add(lb_SyokuMei, 2, 1);
            tableLayoutPanel1.Controls.Add(label28, 3, 0);
            tableLayoutPanel1.Controls.Add(lb_SyokuinName, 3, 1);
            tableLayoutPanel1.Controls.Add(label29, 4, 0);
            tableLayoutPanel1.Controls.Add(lb_Ninnzuu, 4, 1);
            tableLayoutPanel1.Controls.Add(label103, 5, 0);
            tableLayoutPanel1.Controls.Add(lb_Jinen_Ninzuu, 5, 1);
            tableLayoutPanel1.Controls.Add(label101, 6, 0);
            tableLayoutPanel1.Controls.Add(chk_Tokurei, 6, 1);
            tableLayoutPanel1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            tableLayoutPanel1.Location = new System.Drawing.Point(384, 54);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            tableLayoutPanel1.Size = new System.Drawing.Size(871, 55);
            // 
            // label32
            // 
            label32.BackColor = System.Drawing.Color.LightSteelBlue;
            label32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label32.Dock = System.Windows.Forms.DockStyle.Fill;
            label32.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            label32.Name = "label32";
            label32.Text = "年度";
            label32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cmb_Year
            // 
            Cmb_Year.Dock = System.Windows.Forms.DockStyle.Fill;
            Cmb_Year.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Cmb_Year.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            Cmb_Year.FormattingEnabled = true;
            Cmb_Year.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            Cmb_Year.Name = "Cmb_Year";
            Cmb_Year.TabStop = false;
            Cmb_Year.SelectedIndexChanged += new System.EventHandler(Cmb_Year_SelectedIndexChanged);
            // 
            // label25
            // 
            label25.BackColor = System.Drawing.Color.LightSteelBlue;
            label25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label25.Dock = System.Windows.Forms.DockStyle.Fill;
            label25.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            label25.Name = "label25";
            label25.Text = "職員番号";
            label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_SyokuinID
            // 
            lb_SyokuinID.BackColor = System.Drawing.Color.White;
            lb_SyokuinID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_SyokuinID.Dock = System.Windows.Forms.DockStyle.Fill;
            lb_SyokuinID.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            lb_SyokuinID.Name = "lb_SyokuinID";
            lb_SyokuinID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label26
            // 
            label26.BackColor = System.Drawing.Color.LightSteelBlue;
            label26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label26.Dock = System.Windows.Forms.DockStyle.Fill;
            label26.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            label26.Name = "label26";
            label26.Text = "職名";
            label26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_SyokuMei
            // 
            lb_SyokuMei.BackColor = System.Drawing.Color.White;
            lb_SyokuMei.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_SyokuMei.Dock = System.Windows.Forms.DockStyle.Fill;
            lb_SyokuMei.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            lb_SyokuMei.Name = "lb_SyokuMei";
            lb_SyokuMei.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label28
            // 
            label28.BackColor = System.Drawing.Color.LightSteelBlue;
            label28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label28.Dock = System.Windows.Forms.DockStyle.Fill;
            label28.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            label28.Name = "label28";
            label28.Text = "職員名";
            label28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_SyokuinName
            // 
            lb_SyokuinName.BackColor = System.Drawing.Color.White;
            lb_SyokuinName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_SyokuinName.Dock = System.Windows.Forms.DockStyle.Fill;
            lb_SyokuinName.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            lb_SyokuinName.Name = "lb_SyokuinName";
            lb_SyokuinName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label29
            // 
            label29.BackColor = System.Drawing.Color.LightSteelBlue;
            label29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label29.Dock = System.Windows.Forms.DockStyle.Fill;
            label29.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            label29.Name = "label29";
            label29.Text = "児童数";
            label29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Ninnzuu
            // 
            lb_Ninnzuu.BackColor = System.Drawing.Color.White;
            lb_Ninnzuu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_Ninnzuu.Dock = System.Windows.Forms.DockStyle.Fill;
            lb_Ninnzuu.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            lb_Ninnzuu.Name = "lb_Ninnzuu";
            lb_Ninnzuu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label103
            // 
            label103.BackColor = System.Drawing.Color.LightSteelBlue;
            label103.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label103.Dock = System.Windows.Forms.DockStyle.Fill;
            label103.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            label103.Name = "label103";
            label103.Text = "翌年の児童数";
            label103.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Jinen_Ninzuu
            // 
            lb_Jinen_Ninzuu.BackColor = System.Drawing.Color.White;
            lb_Jinen_Ninzuu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_Jinen_Ninzuu.Dock = System.Windows.Forms.DockStyle.Fill;
            lb_Jinen_Ninzuu.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            lb_Jinen_Ninzuu.Name = "lb_Jinen_Ninzuu";
            lb_Jinen_Ninzuu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label101
            // 
            label101.BackColor = System.Drawing.Color.LightSteelBlue;
            label101.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label101.Dock = System.Windows.Forms.DockStyle.Fill;
            label101.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            label101.Name = "label101";
            label101.Text = "特例給付";
            label101.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chk_Tokurei
            // 
            chk_Tokurei.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            chk_Tokurei.Dock = System.Windows.Forms.DockStyle.Fill;
            chk_Tokurei.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            chk_Tokurei.Name = "chk_Tokurei";
            chk_Tokurei.TabIndex = 6;
            chk_Tokurei.UseVisualStyleBackColor = true;
            chk_Tokurei.CheckStateChanged += new System.EventHandler(chk_Tokurei_CheckStateChanged);
            // 
            // dataGridViewEx1
            // 
            dataGridViewEx1.AllowUserToAddRows = false;
            dataGridViewEx1.AllowUserToDeleteRows = false;
            dataGridViewEx1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewEx1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewEx1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            dataGridViewEx1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewEx1.Location = new System.Drawing.Point(12, 116);
            dataGridViewEx1.MultiSelect = false;
            dataGridViewEx1.Name = "dataGridViewEx1";
            dataGridViewEx1.ReadOnly = true;
            dataGridViewEx1.RowHeadersWidth = 56;
            dataGridViewEx1.RowTemplate.Height = 24;
            dataGridViewEx1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dataGridViewEx1.Size = new System.Drawing.Size(360, 548);
            dataGridViewEx1.TabIndex = 0;
            dataGridViewEx1.KeyDown += new System.Windows.Forms.KeyEventHandler(dataGridViewEx1_KeyDown);
            dataGridViewEx1.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(dataGridViewEx1_RowPostPaint);
            // 
            // panel1
            // 
            panel1.Controls.Add(lb_No_1);
            panel1.Controls.Add(label1);
            panel1.Controls.Add(lb_Name_1);
            panel1.Controls.Add(label2);
            panel1.Controls.Add(lb_Birthday_1);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(lb_Nenrei_1);
            panel1.Controls.Add(label4);
            panel1.Controls.Add(lb_Zokugara_1);
            panel1.Controls.Add(label5);
            panel1.Controls.Add(lb_Zaigaku_1);
            panel1.Controls.Add(label6);
            panel1.Controls.Add(tb_2_1);
            panel1.Controls.Add(label7);
            panel1.Controls.Add(tb_3_1);
            panel1.Controls.Add(label8);
            panel1.Controls.Add(tb_4_1);
            panel1.Controls.Add(label9);
            panel1.Controls.Add(tb_5_1);
            panel1.Controls.Add(label10);
            panel1.Controls.Add(lb_Total6_1);
            panel1.Controls.Add(label11);
            panel1.Controls.Add(tb_6_1);
            panel1.Controls.Add(label12);
            panel1.Controls.Add(tb_7_1);
            panel1.Controls.Add(label13);
            panel1.Controls.Add(tb_8_1);
            panel1.Controls.Add(label14);
            panel1.Controls.Add(tb_9_1);
            panel1.Controls.Add(label15);
            panel1.Controls.Add(lb_Total10_1);
            panel1.Controls.Add(label16);
            panel1.Controls.Add(tb_10_1);
            panel1.Controls.Add(label17);
            panel1.Controls.Add(tb_11_1);
            panel1.Controls.Add(label20);
            panel1.Controls.Add(tb_12_1);
            panel1.Controls.Add(label23);
            panel1.Controls.Add(tb_1_1);
            panel1.Controls.Add(label24);
            panel1.Controls.Add(lb_Total2_1);
            panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            panel1.Location = new System.Drawing.Point(384, 116);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(868, 88);
            panel1.TabIndex = 1;
            panel1.Enter += new System.EventHandler(Common_panel_Enter);
            // 
            // lb_No_1
            // 
            lb_No_1.BackColor = System.Drawing.Color.White;
            lb_No_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_No_1.Location = new System.Drawing.Point(3, 3);
            lb_No_1.Name = "lb_No_1";
            lb_No_1.Size = new System.Drawing.Size(30, 24);
            lb_No_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            label1.BackColor = System.Drawing.Color.LightSteelBlue;
            label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label1.Location = new System.Drawing.Point(36, 3);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(50, 24);
            label1.Text = "氏名";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Name_1
            // 
            lb_Name_1.BackColor = System.Drawing.Color.White;
            lb_Name_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_Name_1.Location = new System.Drawing.Point(86, 3);
            lb_Name_1.Name = "lb_Name_1";
            lb_Name_1.Size = new System.Drawing.Size(170, 24);
            lb_Name_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            label2.BackColor = System.Drawing.Color.LightSteelBlue;
            label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label2.Location = new System.Drawing.Point(259, 3);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(72, 24);
            label2.Text = "生年月日";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Birthday_1
            // 
            lb_Birthday_1.BackColor = System.Drawing.Color.White;
            lb_Birthday_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_Birthday_1.Location = new System.Drawing.Point(331, 3);
            lb_Birthday_1.Name = "lb_Birthday_1";
            lb_Birthday_1.Size = new System.Drawing.Size(150, 24);
            lb_Birthday_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            label3.BackColor = System.Drawing.Color.LightSteelBlue;
            label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label3.Location = new System.Drawing.Point(484, 3);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(46, 24);
            label3.Text = "年齢";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Nenrei_1
            // 
            lb_Nenrei_1.BackColor = System.Drawing.Color.White;
            lb_Nenrei_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_Nenrei_1.Location = new System.Drawing.Point(530, 3);
            lb_Nenrei_1.Name = "lb_Nenrei_1";
            lb_Nenrei_1.Size = new System.Drawing.Size(40, 24);
            lb_Nenrei_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            label4.BackColor = System.Drawing.Color.LightSteelBlue;
            label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label4.Location = new System.Drawing.Point(573, 3);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(46, 24);
            label4.Text = "続柄";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Zokugara_1
            // 
            lb_Zokugara_1.BackColor = System.Drawing.Color.White;
            lb_Zokugara_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_Zokugara_1.Location = new System.Drawing.Point(619, 3);
            lb_Zokugara_1.Name = "lb_Zokugara_1";
            lb_Zokugara_1.Size = new System.Drawing.Size(72, 24);
            lb_Zokugara_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            label5.BackColor = System.Drawing.Color.LightSteelBlue;
            label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label5.Location = new System.Drawing.Point(694, 3);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(46, 24);
            label5.Text = "在学";
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Zaigaku_1
            // 
            lb_Zaigaku_1.BackColor = System.Drawing.Color.White;
            lb_Zaigaku_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_Zaigaku_1.Location = new System.Drawing.Point(740, 3);
            lb_Zaigaku_1.Name = "lb_Zaigaku_1";
            lb_Zaigaku_1.Size = new System.Drawing.Size(100, 24);
            lb_Zaigaku_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            label6.BackColor = System.Drawing.Color.LightSteelBlue;
            label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label6.Location = new System.Drawing.Point(3, 31);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(56, 22);
            label6.Text = "2月";
            label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_2_1
            // 
            tb_2_1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            tb_2_1.Location = new System.Drawing.Point(3, 55);
            tb_2_1.MaxLength = 7;
            tb_2_1.Name = "tb_2_1";
            tb_2_1.Size = new System.Drawing.Size(56, 22);
            tb_2_1.TabIndex = 0;
            tb_2_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tb_2_1.TextChanged += new System.EventHandler(Common_TextChanged);
            tb_2_1.Enter += new System.EventHandler(Common_Enter);
            tb_2_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Common_KeyPress);
            tb_2_1.Leave += new System.EventHandler(Common_Leave);
            // 
            // label7
            // 
            label7.BackColor = System.Drawing.Color.LightSteelBlue;
            label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label7.Location = new System.Drawing.Point(60, 31);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(56, 22);
            label7.Text = "3月";
            label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_3_1
            // 
            tb_3_1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            tb_3_1.Location = new System.Drawing.Point(60, 55);
            tb_3_1.MaxLength = 7;
            tb_3_1.Name = "tb_3_1";
            tb_3_1.Size = new System.Drawing.Size(56, 22);
            tb_3_1.TabIndex = 1;
            tb_3_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tb_3_1.TextChanged += new System.EventHandler(Common_TextChanged);
            tb_3_1.Enter += new System.EventHandler(Common_Enter);
            tb_3_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Common_KeyPress);
            tb_3_1.Leave += new System.EventHandler(Common_Leave);
            // 
            // label8
            // 
            label8.BackColor = System.Drawing.Color.LightSteelBlue;
            label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label8.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label8.Location = new System.Drawing.Point(117, 31);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(56, 22);
            label8.Text = "4月";
            label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_4_1
            // 
            tb_4_1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            tb_4_1.Location = new System.Drawing.Point(117, 55);
            tb_4_1.MaxLength = 7;
            tb_4_1.Name = "tb_4_1";
            tb_4_1.Size = new System.Drawing.Size(56, 22);
            tb_4_1.TabIndex = 2;
            tb_4_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tb_4_1.TextChanged += new System.EventHandler(Common_TextChanged);
            tb_4_1.Enter += new System.EventHandler(Common_Enter);
            tb_4_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Common_KeyPress);
            tb_4_1.Leave += new System.EventHandler(Common_Leave);
            // 
            // label9
            // 
            label9.BackColor = System.Drawing.Color.LightSteelBlue;
            label9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label9.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label9.Location = new System.Drawing.Point(174, 31);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(56, 22);
            label9.Text = "5月";
            label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_5_1
            // 
            tb_5_1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            tb_5_1.Location = new System.Drawing.Point(174, 55);
            tb_5_1.MaxLength = 7;
            tb_5_1.Name = "tb_5_1";
            tb_5_1.Size = new System.Drawing.Size(56, 22);
            tb_5_1.TabIndex = 3;
            tb_5_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tb_5_1.TextChanged += new System.EventHandler(Common_TextChanged);
            tb_5_1.Enter += new System.EventHandler(Common_Enter);
            tb_5_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Common_KeyPress);
            tb_5_1.Leave += new System.EventHandler(Common_Leave);
            // 
            // label10
            // 
            label10.BackColor = System.Drawing.Color.Lavender;
            label10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label10.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label10.Location = new System.Drawing.Point(231, 31);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(56, 22);
            label10.Text = "6月支給";
            label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Total6_1
            // 
            lb_Total6_1.BackColor = System.Drawing.Color.White;
            lb_Total6_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_Total6_1.Location = new System.Drawing.Point(231, 55);
            lb_Total6_1.Name = "lb_Total6_1";
            lb_Total6_1.Size = new System.Drawing.Size(56, 22);
            lb_Total6_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            label11.BackColor = System.Drawing.Color.LightSteelBlue;
            label11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label11.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label11.Location = new System.Drawing.Point(288, 31);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(56, 22);
            label11.Text = "6月";
            label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_6_1
            // 
            tb_6_1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            tb_6_1.Location = new System.Drawing.Point(288, 55);
            tb_6_1.MaxLength = 7;
            tb_6_1.Name = "tb_6_1";
            tb_6_1.Size = new System.Drawing.Size(56, 22);
            tb_6_1.TabIndex = 4;
            tb_6_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tb_6_1.TextChanged += new System.EventHandler(Common_TextChanged);
            tb_6_1.Enter += new System.EventHandler(Common_Enter);
            tb_6_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Common_KeyPress);
            tb_6_1.Leave += new System.EventHandler(Common_Leave);
            // 
            // label12
            // 
            label12.BackColor = System.Drawing.Color.LightSteelBlue;
            label12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label12.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label12.Location = new System.Drawing.Point(345, 31);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(56, 22);
            label12.Text = "7月";
            label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_7_1
            // 
            tb_7_1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            tb_7_1.Location = new System.Drawing.Point(345, 55);
            tb_7_1.MaxLength = 7;
            tb_7_1.Name = "tb_7_1";
            tb_7_1.Size = new System.Drawing.Size(56, 22);
            tb_7_1.TabIndex = 5;
            tb_7_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tb_7_1.TextChanged += new System.EventHandler(Common_TextChanged);
            tb_7_1.Enter += new System.EventHandler(Common_Enter);
            tb_7_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Common_KeyPress);
            tb_7_1.Leave += new System.EventHandler(Common_Leave);
            // 
            // label13
            // 
            label13.BackColor = System.Drawing.Color.LightSteelBlue;
            label13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label13.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label13.Location = new System.Drawing.Point(402, 31);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(56, 22);
            label13.Text = "8月";
            label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_8_1
            // 
            tb_8_1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            tb_8_1.Location = new System.Drawing.Point(402, 55);
            tb_8_1.MaxLength = 7;
            tb_8_1.Name = "tb_8_1";
            tb_8_1.Size = new System.Drawing.Size(56, 22);
            tb_8_1.TabIndex = 6;
            tb_8_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tb_8_1.TextChanged += new System.EventHandler(Common_TextChanged);
            tb_8_1.Enter += new System.EventHandler(Common_Enter);
            tb_8_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Common_KeyPress);
            tb_8_1.Leave += new System.EventHandler(Common_Leave);
            // 
            // label14
            // 
            label14.BackColor = System.Drawing.Color.LightSteelBlue;
            label14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label14.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label14.Location = new System.Drawing.Point(459, 31);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(56, 22);
            label14.Text = "9月";
            label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_9_1
            // 
            tb_9_1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            tb_9_1.Location = new System.Drawing.Point(459, 55);
            tb_9_1.MaxLength = 7;
            tb_9_1.Name = "tb_9_1";
            tb_9_1.Size = new System.Drawing.Size(56, 22);
            tb_9_1.TabIndex = 7;
            tb_9_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tb_9_1.TextChanged += new System.EventHandler(Common_TextChanged);
            tb_9_1.Enter += new System.EventHandler(Common_Enter);
            tb_9_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Common_KeyPress);
            tb_9_1.Leave += new System.EventHandler(Common_Leave);
            // 
            // label15
            // 
            label15.BackColor = System.Drawing.Color.Lavender;
            label15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label15.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label15.Location = new System.Drawing.Point(516, 31);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(56, 22);
            label15.Text = "10月支給";
            label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Total10_1
            // 
            lb_Total10_1.BackColor = System.Drawing.Color.White;
            lb_Total10_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_Total10_1.Location = new System.Drawing.Point(516, 55);
            lb_Total10_1.Name = "lb_Total10_1";
            lb_Total10_1.Size = new System.Drawing.Size(56, 22);
            lb_Total10_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            label16.BackColor = System.Drawing.Color.LightSteelBlue;
            label16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label16.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label16.Location = new System.Drawing.Point(573, 31);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(56, 22);
            label16.Text = "10月";
            label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_10_1
            // 
            tb_10_1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            tb_10_1.Location = new System.Drawing.Point(573, 55);
            tb_10_1.MaxLength = 7;
            tb_10_1.Name = "tb_10_1";
            tb_10_1.Size = new System.Drawing.Size(56, 22);
            tb_10_1.TabIndex = 8;
            tb_10_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tb_10_1.TextChanged += new System.EventHandler(Common_TextChanged);
            tb_10_1.Enter += new System.EventHandler(Common_Enter);
            tb_10_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Common_KeyPress);
            tb_10_1.Leave += new System.EventHandler(Common_Leave);
            // 
            // label17
            // 
            label17.BackColor = System.Drawing.Color.LightSteelBlue;
            label17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label17.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label17.Location = new System.Drawing.Point(630, 31);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(56, 22);
            label17.Text = "11月";
            label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_11_1
            // 
            tb_11_1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            tb_11_1.Location = new System.Drawing.Point(630, 55);
            tb_11_1.MaxLength = 7;
            tb_11_1.Name = "tb_11_1";
            tb_11_1.Size = new System.Drawing.Size(56, 22);
            tb_11_1.TabIndex = 9;
            tb_11_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tb_11_1.TextChanged += new System.EventHandler(Common_TextChanged);
            tb_11_1.Enter += new System.EventHandler(Common_Enter);
            tb_11_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Common_KeyPress);
            tb_11_1.Leave += new System.EventHandler(Common_Leave);
            // 
            // label20
            // 
            label20.BackColor = System.Drawing.Color.LightSteelBlue;
            label20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label20.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label20.Location = new System.Drawing.Point(687, 31);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(56, 22);
            label20.Text = "12月";
            label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_12_1
            // 
            tb_12_1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            tb_12_1.Location = new System.Drawing.Point(687, 55);
            tb_12_1.MaxLength = 7;
            tb_12_1.Name = "tb_12_1";
            tb_12_1.Size = new System.Drawing.Size(56, 22);
            tb_12_1.TabIndex = 10;
            tb_12_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tb_12_1.TextChanged += new System.EventHandler(Common_TextChanged);
            tb_12_1.Enter += new System.EventHandler(Common_Enter);
            tb_12_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Common_KeyPress);
            tb_12_1.Leave += new System.EventHandler(Common_Leave);
            // 
            // label23
            // 
            label23.BackColor = System.Drawing.Color.LightSteelBlue;
            label23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label23.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label23.Location = new System.Drawing.Point(744, 31);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(56, 22);
            label23.Text = "1月";
            label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_1_1
            // 
            tb_1_1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            tb_1_1.Location = new System.Drawing.Point(744, 55);
            tb_1_1.MaxLength = 7;
            tb_1_1.Name = "tb_1_1";
            tb_1_1.Size = new System.Drawing.Size(56, 22);
            tb_1_1.TabIndex = 11;
            tb_1_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tb_1_1.TextChanged += new System.EventHandler(Common_TextChanged);
            tb_1_1.Enter += new System.EventHandler(Common_Enter);
            tb_1_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Common_KeyPress);
            tb_1_1.Leave += new System.EventHandler(Common_Leave);
            // 
            // label24
            // 
            label24.BackColor = System.Drawing.Color.Lavender;
            label24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label24.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label24.Location = new System.Drawing.Point(801, 31);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(56, 22);
            label24.Text = "2月支給";
            label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Total2_1
            // 
            lb_Total2_1.BackColor = System.Drawing.Color.White;
            lb_Total2_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_Total2_1.Location = new System.Drawing.Point(801, 55);
            lb_Total2_1.Name = "lb_Total2_1";
            lb_Total2_1.Size = new System.Drawing.Size(56, 22);
            lb_Total2_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel2
            // 
            panel2.Controls.Add(lb_No_2);
            panel2.Controls.Add(label38);
            panel2.Controls.Add(lb_Name_2);
            panel2.Controls.Add(label39);
            panel2.Controls.Add(lb_Birthday_2);
            panel2.Controls.Add(label40);
            panel2.Controls.Add(lb_Nenrei_2);
            panel2.Controls.Add(label42);
            panel2.Controls.Add(lb_Zokugara_2);
            panel2.Controls.Add(label43);
            panel2.Controls.Add(lb_Zaigaku_2);
            panel2.Controls.Add(label44);
            panel2.Controls.Add(tb_2_2);
            panel2.Controls.Add(label45);
            panel2.Controls.Add(tb_3_2);
            panel2.Controls.Add(label46);
            panel2.Controls.Add(tb_4_2);
            panel2.Controls.Add(label47);
            panel2.Controls.Add(tb_5_2);
            panel2.Controls.Add(label48);
            panel2.Controls.Add(lb_Total6_2);
            panel2.Controls.Add(label49);
            panel2.Controls.Add(tb_6_2);
            panel2.Controls.Add(label50);
            panel2.Controls.Add(tb_7_2);
            panel2.Controls.Add(label51);
            panel2.Controls.Add(tb_8_2);
            panel2.Controls.Add(label52);
            panel2.Controls.Add(tb_9_2);
            panel2.Controls.Add(label53);
            panel2.Controls.Add(lb_Total10_2);
            panel2.Controls.Add(label37);
            panel2.Controls.Add(tb_10_2);
            panel2.Controls.Add(label54);
            panel2.Controls.Add(tb_11_2);
            panel2.Controls.Add(label56);
            panel2.Controls.Add(tb_12_2);
            panel2.Controls.Add(label57);
            panel2.Controls.Add(tb_1_2);
            panel2.Controls.Add(label58);
            panel2.Controls.Add(lb_Total2_2);
            panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            panel2.Location = new System.Drawing.Point(384, 208);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(868, 88);
            panel2.TabIndex = 2;
            panel2.Enter += new System.EventHandler(Common_panel_Enter);
            // 
            // lb_No_2
            // 
            lb_No_2.BackColor = System.Drawing.Color.White;
            lb_No_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_No_2.Location = new System.Drawing.Point(3, 3);
            lb_No_2.Name = "lb_No_2";
            lb_No_2.Size = new System.Drawing.Size(30, 24);
            lb_No_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label38
            // 
            label38.BackColor = System.Drawing.Color.LightSteelBlue;
            label38.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label38.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label38.Location = new System.Drawing.Point(36, 3);
            label38.Name = "label38";
            label38.Size = new System.Drawing.Size(50, 24);
            label38.Text = "氏名";
            label38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Name_2
            // 
            lb_Name_2.BackColor = System.Drawing.Color.White;
            lb_Name_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_Name_2.Location = new System.Drawing.Point(86, 3);
            lb_Name_2.Name = "lb_Name_2";
            lb_Name_2.Size = new System.Drawing.Size(170, 24);
            lb_Name_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label39
            // 
            label39.BackColor = System.Drawing.Color.LightSteelBlue;
            label39.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label39.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label39.Location = new System.Drawing.Point(259, 3);
            label39.Name = "label39";
            label39.Size = new System.Drawing.Size(72, 24);
            label39.Text = "生年月日";
            label39.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Birthday_2
            // 
            lb_Birthday_2.BackColor = System.Drawing.Color.White;
            lb_Birthday_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_Birthday_2.Location = new System.Drawing.Point(331, 3);
            lb_Birthday_2.Name = "lb_Birthday_2";
            lb_Birthday_2.Size = new System.Drawing.Size(150, 24);
            lb_Birthday_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label40
            // 
            label40.BackColor = System.Drawing.Color.LightSteelBlue;
            label40.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label40.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label40.Location = new System.Drawing.Point(484, 3);
            label40.Name = "label40";
            label40.Size = new System.Drawing.Size(46, 24);
            label40.Text = "年齢";
            label40.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Nenrei_2
            // 
            lb_Nenrei_2.BackColor = System.Drawing.Color.White;
            lb_Nenrei_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_Nenrei_2.Location = new System.Drawing.Point(530, 3);
            lb_Nenrei_2.Name = "lb_Nenrei_2";
            lb_Nenrei_2.Size = new System.Drawing.Size(40, 24);
            lb_Nenrei_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label42
            // 
            label42.BackColor = System.Drawing.Color.LightSteelBlue;
            label42.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label42.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label42.Location = new System.Drawing.Point(573, 3);
            label42.Name = "label42";
            label42.Size = new System.Drawing.Size(46, 24);
            label42.Text = "続柄";
            label42.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Zokugara_2
            // 
            lb_Zokugara_2.BackColor = System.Drawing.Color.White;
            lb_Zokugara_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_Zokugara_2.Location = new System.Drawing.Point(619, 3);
            lb_Zokugara_2.Name = "lb_Zokugara_2";
            lb_Zokugara_2.Size = new System.Drawing.Size(72, 24);
            lb_Zokugara_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label43
            // 
            label43.BackColor = System.Drawing.Color.LightSteelBlue;
            label43.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label43.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label43.Location = new System.Drawing.Point(694, 3);
            label43.Name = "label43";
            label43.Size = new System.Drawing.Size(46, 24);
            label43.Text = "在学";
            label43.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Zaigaku_2
            // 
            lb_Zaigaku_2.BackColor = System.Drawing.Color.White;
            lb_Zaigaku_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_Zaigaku_2.Location = new System.Drawing.Point(740, 3);
            lb_Zaigaku_2.Name = "lb_Zaigaku_2";
            lb_Zaigaku_2.Size = new System.Drawing.Size(100, 24);
            lb_Zaigaku_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label44
            // 
            label44.BackColor = System.Drawing.Color.LightSteelBlue;
            label44.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label44.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label44.Location = new System.Drawing.Point(3, 31);
            label44.Name = "label44";
            label44.Size = new System.Drawing.Size(56, 22);
            label44.Text = "2月";
            label44.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_2_2
            // 
            tb_2_2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            tb_2_2.Location = new System.Drawing.Point(3, 55);
            tb_2_2.MaxLength = 7;
            tb_2_2.Name = "tb_2_2";
            tb_2_2.Size = new System.Drawing.Size(56, 22);
            tb_2_2.TabIndex = 0;
            tb_2_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tb_2_2.TextChanged += new System.EventHandler(Common_TextChanged);
            tb_2_2.Enter += new System.EventHandler(Common_Enter);
            tb_2_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Common_KeyPress);
            tb_2_2.Leave += new System.EventHandler(Common_Leave);
            // 
            // label45
            // 
            label45.BackColor = System.Drawing.Color.LightSteelBlue;
            label45.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label45.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label45.Location = new System.Drawing.Point(60, 31);
            label45.Name = "label45";
            label45.Size = new System.Drawing.Size(56, 22);
            label45.Text = "3月";
            label45.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_3_2
            // 
            tb_3_2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            tb_3_2.Location = new System.Drawing.Point(60, 55);
            tb_3_2.MaxLength = 7;
            tb_3_2.Name = "tb_3_2";
            tb_3_2.Size = new System.Drawing.Size(56, 22);
            tb_3_2.TabIndex = 1;
            tb_3_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tb_3_2.TextChanged += new System.EventHandler(Common_TextChanged);
            tb_3_2.Enter += new System.EventHandler(Common_Enter);
            tb_3_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Common_KeyPress);
            tb_3_2.Leave += new System.EventHandler(Common_Leave);
            // 
            // label46
            // 
            label46.BackColor = System.Drawing.Color.LightSteelBlue;
            label46.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label46.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label46.Location = new System.Drawing.Point(117, 31);
            label46.Name = "label46";
            label46.Size = new System.Drawing.Size(56, 22);
            label46.Text = "4月";
            label46.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_4_2
            // 
            tb_4_2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            tb_4_2.Location = new System.Drawing.Point(117, 55);
            tb_4_2.MaxLength = 7;
            tb_4_2.Name = "tb_4_2";
            tb_4_2.Size = new System.Drawing.Size(56, 22);
            tb_4_2.TabIndex = 2;
            tb_4_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tb_4_2.TextChanged += new System.EventHandler(Common_TextChanged);
            tb_4_2.Enter += new System.EventHandler(Common_Enter);
            tb_4_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Common_KeyPress);
            tb_4_2.Leave += new System.EventHandler(Common_Leave);
            // 
            // label47
            // 
            label47.BackColor = System.Drawing.Color.LightSteelBlue;
            label47.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label47.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label47.Location = new System.Drawing.Point(174, 31);
            label47.Name = "label47";
            label47.Size = new System.Drawing.Size(56, 22);
            label47.Text = "5月";
            label47.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_5_2
            // 
            tb_5_2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            tb_5_2.Location = new System.Drawing.Point(174, 55);
            tb_5_2.MaxLength = 7;
            tb_5_2.Name = "tb_5_2";
            tb_5_2.Size = new System.Drawing.Size(56, 22);
            tb_5_2.TabIndex = 3;
            tb_5_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tb_5_2.TextChanged += new System.EventHandler(Common_TextChanged);
            tb_5_2.Enter += new System.EventHandler(Common_Enter);
            tb_5_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Common_KeyPress);
            tb_5_2.Leave += new System.EventHandler(Common_Leave);
            // 
            // label48
            // 
            label48.BackColor = System.Drawing.Color.Lavender;
            label48.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label48.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label48.Location = new System.Drawing.Point(231, 31);
            label48.Name = "label48";
            label48.Size = new System.Drawing.Size(56, 22);
            label48.Text = "6月支給";
            label48.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Total6_2
            // 
            lb_Total6_2.BackColor = System.Drawing.Color.White;
            lb_Total6_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_Total6_2.Location = new System.Drawing.Point(231, 55);
            lb_Total6_2.Name = "lb_Total6_2";
            lb_Total6_2.Size = new System.Drawing.Size(56, 22);
            lb_Total6_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label49
            // 
            label49.BackColor = System.Drawing.Color.LightSteelBlue;
            label49.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label49.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label49.Location = new System.Drawing.Point(288, 31);
            label49.Name = "label49";
            label49.Size = new System.Drawing.Size(56, 22);
            label49.Text = "6月";
            label49.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_6_2
            // 
            tb_6_2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            tb_6_2.Location = new System.Drawing.Point(288, 55);
            tb_6_2.MaxLength = 7;
            tb_6_2.Name = "tb_6_2";
            tb_6_2.Size = new System.Drawing.Size(56, 22);
            tb_6_2.TabIndex = 4;
            tb_6_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tb_6_2.TextChanged += new System.EventHandler(Common_TextChanged);
            tb_6_2.Enter += new System.EventHandler(Common_Enter);
            tb_6_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Common_KeyPress);
            tb_6_2.Leave += new System.EventHandler(Common_Leave);
            // 
            // label50
            // 
            label50.BackColor = System.Drawing.Color.LightSteelBlue;
            label50.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label50.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label50.Location = new System.Drawing.Point(345, 31);
            label50.Name = "label50";
            label50.Size = new System.Drawing.Size(56, 22);
            label50.Text = "7月";
            label50.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_7_2
            // 
            tb_7_2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            tb_7_2.Location = new System.Drawing.Point(345, 55);
            tb_7_2.MaxLength = 7;
            tb_7_2.Name = "tb_7_2";
            tb_7_2.Size = new System.Drawing.Size(56, 22);
            tb_7_2.TabIndex = 5;
            tb_7_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tb_7_2.TextChanged += new System.EventHandler(Common_TextChanged);
            tb_7_2.Enter += new System.EventHandler(Common_Enter);
            tb_7_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Common_KeyPress);
            tb_7_2.Leave += new System.EventHandler(Common_Leave);
            // 
            // label51
            // 
            label51.BackColor = System.Drawing.Color.LightSteelBlue;
            label51.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label51.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label51.Location = new System.Drawing.Point(402, 31);
            label51.Name = "label51";
            label51.Size = new System.Drawing.Size(56, 22);
            label51.Text = "8月";
            label51.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_8_2
            // 
            tb_8_2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            tb_8_2.Location = new System.Drawing.Point(402, 55);
            tb_8_2.MaxLength = 7;
            tb_8_2.Name = "tb_8_2";
            tb_8_2.Size = new System.Drawing.Size(56, 22);
            tb_8_2.TabIndex = 6;
            tb_8_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tb_8_2.TextChanged += new System.EventHandler(Common_TextChanged);
            tb_8_2.Enter += new System.EventHandler(Common_Enter);
            tb_8_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Common_KeyPress);
            tb_8_2.Leave += new System.EventHandler(Common_Leave);
            // 
            // label52
            // 
            label52.BackColor = System.Drawing.Color.LightSteelBlue;
            label52.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label52.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label52.Location = new System.Drawing.Point(459, 31);
            label52.Name = "label52";
            label52.Size = new System.Drawing.Size(56, 22);
            label52.Text = "9月";
            label52.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_9_2
            // 
            tb_9_2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            tb_9_2.Location = new System.Drawing.Point(459, 55);
            tb_9_2.MaxLength = 7;
            tb_9_2.Name = "tb_9_2";
            tb_9_2.Size = new System.Drawing.Size(56, 22);
            tb_9_2.TabIndex = 7;
            tb_9_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tb_9_2.TextChanged += new System.EventHandler(Common_TextChanged);
            tb_9_2.Enter += new System.EventHandler(Common_Enter);
            tb_9_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Common_KeyPress);
            tb_9_2.Leave += new System.EventHandler(Common_Leave);
            // 
            // label53
            // 
            label53.BackColor = System.Drawing.Color.Lavender;
            label53.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label53.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label53.Location = new System.Drawing.Point(516, 31);
            label53.Name = "label53";
            label53.Size = new System.Drawing.Size(56, 22);
            label53.Text = "10月支給";
            label53.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Total10_2
            // 
            lb_Total10_2.BackColor = System.Drawing.Color.White;
            lb_Total10_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_Total10_2.Location = new System.Drawing.Point(516, 55);
            lb_Total10_2.Name = "lb_Total10_2";
            lb_Total10_2.Size = new System.Drawing.Size(56, 22);
            lb_Total10_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label37
            // 
            label37.BackColor = System.Drawing.Color.LightSteelBlue;
            label37.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label37.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label37.Location = new System.Drawing.Point(573, 31);
            label37.Name = "label37";
            label37.Size = new System.Drawing.Size(56, 22);
            label37.Text = "10月";
            label37.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_10_2
            // 
            tb_10_2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            tb_10_2.Location = new System.Drawing.Point(573, 55);
            tb_10_2.MaxLength = 7;
            tb_10_2.Name = "tb_10_2";
            tb_10_2.Size = new System.Drawing.Size(56, 22);
            tb_10_2.TabIndex = 8;
            tb_10_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tb_10_2.TextChanged += new System.EventHandler(Common_TextChanged);
            tb_10_2.Enter += new System.EventHandler(Common_Enter);
            tb_10_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Common_KeyPress);
            tb_10_2.Leave += new System.EventHandler(Common_Leave);
            // 
            // label54
            // 
            label54.BackColor = System.Drawing.Color.LightSteelBlue;
            label54.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label54.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label54.Location = new System.Drawing.Point(630, 31);
            label54.Name = "label54";
            label54.Size = new System.Drawing.Size(56, 22);
            label54.Text = "11月";
            label54.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_11_2
            // 
            tb_11_2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            tb_11_2.Location = new System.Drawing.Point(630, 55);
            tb_11_2.MaxLength = 7;
            tb_11_2.Name = "tb_11_2";
            tb_11_2.Size = new System.Drawing.Size(56, 22);
            tb_11_2.TabIndex = 9;
            tb_11_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tb_11_2.TextChanged += new System.EventHandler(Common_TextChanged);
            tb_11_2.Enter += new System.EventHandler(Common_Enter);
            tb_11_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Common_KeyPress);
            tb_11_2.Leave += new System.EventHandler(Common_Leave);
            // 
            // label56
            // 
            label56.BackColor = System.Drawing.Color.LightSteelBlue;
            label56.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label56.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label56.Location = new System.Drawing.Point(687, 31);
            label56.Name = "label56";
            label56.Size = new System.Drawing.Size(56, 22);
            label56.Text = "12月";
            label56.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_12_2
            // 
            tb_12_2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            tb_12_2.Location = new System.Drawing.Point(687, 55);
            tb_12_2.MaxLength = 7;
            tb_12_2.Name = "tb_12_2";
            tb_12_2.Size = new System.Drawing.Size(56, 22);
            tb_12_2.TabIndex = 10;
            tb_12_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tb_12_2.TextChanged += new System.EventHandler(Common_TextChanged);
            tb_12_2.Enter += new System.EventHandler(Common_Enter);
            tb_12_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Common_KeyPress);
            tb_12_2.Leave += new System.EventHandler(Common_Leave);
            // 
            // label57
            // 
            label57.BackColor = System.Drawing.Color.LightSteelBlue;
            label57.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label57.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label57.Location = new System.Drawing.Point(744, 31);
            label57.Name = "label57";
            label57.Size = new System.Drawing.Size(56, 22);
            label57.Text = "1月";
            label57.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_1_2
            // 
            tb_1_2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            tb_1_2.Location = new System.Drawing.Point(744, 55);
            tb_1_2.MaxLength = 7;
            tb_1_2.Name = "tb_1_2";
            tb_1_2.Size = new System.Drawing.Size(56, 22);
            tb_1_2.TabIndex = 11;
            tb_1_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tb_1_2.TextChanged += new System.EventHandler(Common_TextChanged);
            tb_1_2.Enter += new System.EventHandler(Common_Enter);
            tb_1_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Common_KeyPress);
            tb_1_2.Leave += new System.EventHandler(Common_Leave);
            // 
            // label58
            // 
            label58.BackColor = System.Drawing.Color.Lavender;
            label58.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label58.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label58.Location = new System.Drawing.Point(801, 31);
            label58.Name = "label58";
            label58.Size = new System.Drawing.Size(56, 22);
            label58.Text = "2月支給";
            label58.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Total2_2
            // 
            lb_Total2_2.BackColor = System.Drawing.Color.White;
            lb_Total2_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_Total2_2.Location = new System.Drawing.Point(801, 55);
            lb_Total2_2.Name = "lb_Total2_2";
            lb_Total2_2.Size = new System.Drawing.Size(56, 22);
            lb_Total2_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel3
            // 
            panel3.Controls.Add(lb_No_3);
            panel3.Controls.Add(label41);
            panel3.Controls.Add(lb_Name_3);
            panel3.Controls.Add(label59);
            panel3.Controls.Add(lb_Birthday_3);
            panel3.Controls.Add(label60);
            panel3.Controls.Add(lb_Nenrei_3);
            panel3.Controls.Add(label62);
            panel3.Controls.Add(lb_Zokugara_3);
            panel3.Controls.Add(label63);
            panel3.Controls.Add(lb_Zaigaku_3);
            panel3.Controls.Add(label64);
            panel3.Controls.Add(tb_2_3);
            panel3.Controls.Add(label65);
            panel3.Controls.Add(tb_3_3);
            panel3.Controls.Add(label66);
            panel3.Controls.Add(tb_4_3);
            panel3.Controls.Add(label67);
            panel3.Controls.Add(tb_5_3);
            panel3.Controls.Add(label68);
            panel3.Controls.Add(lb_Total6_3);
            panel3.Controls.Add(label69);
            panel3.Controls.Add(tb_6_3);
            panel3.Controls.Add(label70);
            panel3.Controls.Add(tb_7_3);
            panel3.Controls.Add(label71);
            panel3.Controls.Add(tb_8_3);
            panel3.Controls.Add(label72);
            panel3.Controls.Add(tb_9_3);
            panel3.Controls.Add(label73);
            panel3.Controls.Add(lb_Total10_3);
            panel3.Controls.Add(label74);
            panel3.Controls.Add(tb_10_3);
            panel3.Controls.Add(label75);
            panel3.Controls.Add(tb_11_3);
            panel3.Controls.Add(label76);
            panel3.Controls.Add(tb_12_3);
            panel3.Controls.Add(label77);
            panel3.Controls.Add(tb_1_3);
            panel3.Controls.Add(label78);
            panel3.Controls.Add(lb_Total2_3);
            panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel3.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            panel3.Location = new System.Drawing.Point(384, 300);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(868, 88);
            panel3.TabIndex = 3;
            panel3.Enter += new System.EventHandler(Common_panel_Enter);
            // 
            // lb_No_3
            // 
            lb_No_3.BackColor = System.Drawing.Color.White;
            lb_No_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_No_3.Location = new System.Drawing.Point(3, 3);
            lb_No_3.Name = "lb_No_3";
            lb_No_3.Size = new System.Drawing.Size(30, 24);
            lb_No_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label41
            // 
            label41.BackColor = System.Drawing.Color.LightSteelBlue;
            label41.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label41.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label41.Location = new System.Drawing.Point(36, 3);
            label41.Name = "label41";
            label41.Size = new System.Drawing.Size(50, 24);
            label41.Text = "氏名";
            label41.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Name_3
            // 
            lb_Name_3.BackColor = System.Drawing.Color.White;
            lb_Name_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_Name_3.Location = new System.Drawing.Point(86, 3);
            lb_Name_3.Name = "lb_Name_3";
            lb_Name_3.Size = new System.Drawing.Size(170, 24);
            lb_Name_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label59
            // 
            label59.BackColor = System.Drawing.Color.LightSteelBlue;
            label59.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label59.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label59.Location = new System.Drawing.Point(259, 3);
            label59.Name = "label59";
            label59.Size = new System.Drawing.Size(72, 24);
            label59.Text = "生年月日";
            label59.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Birthday_3
            // 
            lb_Birthday_3.BackColor = System.Drawing.Color.White;
            lb_Birthday_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_Birthday_3.Location = new System.Drawing.Point(331, 3);
            lb_Birthday_3.Name = "lb_Birthday_3";
            lb_Birthday_3.Size = new System.Drawing.Size(150, 24);
            lb_Birthday_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label60
            // 
            label60.BackColor = System.Drawing.Color.LightSteelBlue;
            label60.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label60.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label60.Location = new System.Drawing.Point(484, 3);
            label60.Name = "label60";
            label60.Size = new System.Drawing.Size(46, 24);
            label60.Text = "年齢";
            label60.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Nenrei_3
            // 
            lb_Nenrei_3.BackColor = System.Drawing.Color.White;
            lb_Nenrei_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_Nenrei_3.Location = new System.Drawing.Point(530, 3);
            lb_Nenrei_3.Name = "lb_Nenrei_3";
            lb_Nenrei_3.Size = new System.Drawing.Size(40, 24);
            lb_Nenrei_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label62
            // 
            label62.BackColor = System.Drawing.Color.LightSteelBlue;
            label62.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label62.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label62.Location = new System.Drawing.Point(573, 3);
            label62.Name = "label62";
            label62.Size = new System.Drawing.Size(46, 24);
            label62.Text = "続柄";
            label62.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Zokugara_3
            // 
            lb_Zokugara_3.BackColor = System.Drawing.Color.White;
            lb_Zokugara_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_Zokugara_3.Location = new System.Drawing.Point(619, 3);
            lb_Zokugara_3.Name = "lb_Zokugara_3";
            lb_Zokugara_3.Size = new System.Drawing.Size(72, 24);
            lb_Zokugara_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label63
            // 
            label63.BackColor = System.Drawing.Color.LightSteelBlue;
            label63.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label63.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label63.Location = new System.Drawing.Point(694, 3);
            label63.Name = "label63";
            label63.Size = new System.Drawing.Size(46, 24);
            label63.Text = "在学";
            label63.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Zaigaku_3
            // 
            lb_Zaigaku_3.BackColor = System.Drawing.Color.White;
            lb_Zaigaku_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_Zaigaku_3.Location = new System.Drawing.Point(740, 3);
            lb_Zaigaku_3.Name = "lb_Zaigaku_3";
            lb_Zaigaku_3.Size = new System.Drawing.Size(100, 24);
            lb_Zaigaku_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label64
            // 
            label64.BackColor = System.Drawing.Color.LightSteelBlue;
            label64.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label64.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label64.Location = new System.Drawing.Point(3, 31);
            label64.Name = "label64";
            label64.Size = new System.Drawing.Size(56, 22);
            label64.Text = "2月";
            label64.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_2_3
            // 
            tb_2_3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            tb_2_3.Location = new System.Drawing.Point(3, 55);
            tb_2_3.MaxLength = 7;
            tb_2_3.Name = "tb_2_3";
            tb_2_3.Size = new System.Drawing.Size(56, 22);
            tb_2_3.TabIndex = 0;
            tb_2_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tb_2_3.TextChanged += new System.EventHandler(Common_TextChanged);
            tb_2_3.Enter += new System.EventHandler(Common_Enter);
            tb_2_3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Common_KeyPress);
            tb_2_3.Leave += new System.EventHandler(Common_Leave);
            // 
            // label65
            // 
            label65.BackColor = System.Drawing.Color.LightSteelBlue;
            label65.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label65.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label65.Location = new System.Drawing.Point(60, 31);
            label65.Name = "label65";
            label65.Size = new System.Drawing.Size(56, 22);
            label65.Text = "3月";
            label65.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_3_3
            // 
            tb_3_3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            tb_3_3.Location = new System.Drawing.Point(60, 55);
            tb_3_3.MaxLength = 7;
            tb_3_3.Name = "tb_3_3";
            tb_3_3.Size = new System.Drawing.Size(56, 22);
            tb_3_3.TabIndex = 1;
            tb_3_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tb_3_3.TextChanged += new System.EventHandler(Common_TextChanged);
            tb_3_3.Enter += new System.EventHandler(Common_Enter);
            tb_3_3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Common_KeyPress);
            tb_3_3.Leave += new System.EventHandler(Common_Leave);
            // 
            // label66
            // 
            label66.BackColor = System.Drawing.Color.LightSteelBlue;
            label66.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label66.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label66.Location = new System.Drawing.Point(117, 31);
            label66.Name = "label66";
            label66.Size = new System.Drawing.Size(56, 22);
            label66.Text = "4月";
            label66.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_4_3
            // 
            tb_4_3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            tb_4_3.Location = new System.Drawing.Point(117, 55);
            tb_4_3.MaxLength = 7;
            tb_4_3.Name = "tb_4_3";
            tb_4_3.Size = new System.Drawing.Size(56, 22);
            tb_4_3.TabIndex = 2;
            tb_4_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tb_4_3.TextChanged += new System.EventHandler(Common_TextChanged);
            tb_4_3.Enter += new System.EventHandler(Common_Enter);
            tb_4_3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Common_KeyPress);
            tb_4_3.Leave += new System.EventHandler(Common_Leave);
            // 
            // label67
            // 
            label67.BackColor = System.Drawing.Color.LightSteelBlue;
            label67.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label67.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label67.Location = new System.Drawing.Point(174, 31);
            label67.Name = "label67";
            label67.Size = new System.Drawing.Size(56, 22);
            label67.Text = "5月";
            label67.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_5_3
            // 
            tb_5_3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            tb_5_3.Location = new System.Drawing.Point(174, 55);
            tb_5_3.MaxLength = 7;
            tb_5_3.Name = "tb_5_3";
            tb_5_3.Size = new System.Drawing.Size(56, 22);
            tb_5_3.TabIndex = 3;
            tb_5_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tb_5_3.TextChanged += new System.EventHandler(Common_TextChanged);
            tb_5_3.Enter += new System.EventHandler(Common_Enter);
            tb_5_3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Common_KeyPress);
            tb_5_3.Leave += new System.EventHandler(Common_Leave);
            // 
            // label68
            // 
            label68.BackColor = System.Drawing.Color.Lavender;
            label68.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label68.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label68.Location = new System.Drawing.Point(231, 31);
            label68.Name = "label68";
            label68.Size = new System.Drawing.Size(56, 22);
            label68.Text = "6月支給";
            label68.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Total6_3
            // 
            lb_Total6_3.BackColor = System.Drawing.Color.White;
            lb_Total6_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_Total6_3.Location = new System.Drawing.Point(231, 55);
            lb_Total6_3.Name = "lb_Total6_3";
            lb_Total6_3.Size = new System.Drawing.Size(56, 22);
            lb_Total6_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label69
            // 
            label69.BackColor = System.Drawing.Color.LightSteelBlue;
            label69.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label69.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label69.Location = new System.Drawing.Point(288, 31);
            label69.Name = "label69";
            label69.Size = new System.Drawing.Size(56, 22);
            label69.Text = "6月";
            label69.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_6_3
            // 
            tb_6_3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            tb_6_3.Location = new System.Drawing.Point(288, 55);
            tb_6_3.MaxLength = 7;
            tb_6_3.Name = "tb_6_3";
            tb_6_3.Size = new System.Drawing.Size(56, 22);
            tb_6_3.TabIndex = 4;
            tb_6_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tb_6_3.TextChanged += new System.EventHandler(Common_TextChanged);
            tb_6_3.Enter += new System.EventHandler(Common_Enter);
            tb_6_3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Common_KeyPress);
            tb_6_3.Leave += new System.EventHandler(Common_Leave);
            // 
            // label70
            // 
            label70.BackColor = System.Drawing.Color.LightSteelBlue;
            label70.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label70.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label70.Location = new System.Drawing.Point(345, 31);
            label70.Name = "label70";
            label70.Size = new System.Drawing.Size(56, 22);
            label70.Text = "7月";
            label70.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_7_3
            // 
            tb_7_3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            tb_7_3.Location = new System.Drawing.Point(345, 55);
            tb_7_3.MaxLength = 7;
            tb_7_3.Name = "tb_7_3";
            tb_7_3.Size = new System.Drawing.Size(56, 22);
            tb_7_3.TabIndex = 5;
            tb_7_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tb_7_3.TextChanged += new System.EventHandler(Common_TextChanged);
            tb_7_3.Enter += new System.EventHandler(Common_Enter);
            tb_7_3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Common_KeyPress);
            tb_7_3.Leave += new System.EventHandler(Common_Leave);
            // 
            // label71
            // 
            label71.BackColor = System.Drawing.Color.LightSteelBlue;
            label71.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label71.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label71.Location = new System.Drawing.Point(402, 31);
            label71.Name = "label71";
            label71.Size = new System.Drawing.Size(56, 22);
            label71.Text = "8月";
            label71.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_8_3
            // 
            tb_8_3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            tb_8_3.Location = new System.Drawing.Point(402, 55);
            tb_8_3.MaxLength = 7;
            tb_8_3.Name = "tb_8_3";
            tb_8_3.Size = new System.Drawing.Size(56, 22);
            tb_8_3.TabIndex = 6;
            tb_8_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tb_8_3.TextChanged += new System.EventHandler(Common_TextChanged);
            tb_8_3.Enter += new System.EventHandler(Common_Enter);
            tb_8_3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Common_KeyPress);
            tb_8_3.Leave += new System.EventHandler(Common_Leave);
            // 
            // label72
            // 
            label72.BackColor = System.Drawing.Color.LightSteelBlue;
            label72.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label72.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label72.Location = new System.Drawing.Point(459, 31);
            label72.Name = "label72";
            label72.Size = new System.Drawing.Size(56, 22);
            label72.Text = "9月";
            label72.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_9_3
            // 
            tb_9_3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            tb_9_3.Location = new System.Drawing.Point(459, 55);
            tb_9_3.MaxLength = 7;
            tb_9_3.Name = "tb_9_3";
            tb_9_3.Size = new System.Drawing.Size(56, 22);
            tb_9_3.TabIndex = 7;
            tb_9_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tb_9_3.TextChanged += new System.EventHandler(Common_TextChanged);
            tb_9_3.Enter += new System.EventHandler(Common_Enter);
            tb_9_3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Common_KeyPress);
            tb_9_3.Leave += new System.EventHandler(Common_Leave);
            // 
            // label73
            // 
            label73.BackColor = System.Drawing.Color.Lavender;
            label73.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label73.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label73.Location = new System.Drawing.Point(516, 31);
            label73.Name = "label73";
            label73.Size = new System.Drawing.Size(56, 22);
            label73.Text = "10月支給";
            label73.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Total10_3
            // 
            lb_Total10_3.BackColor = System.Drawing.Color.White;
            lb_Total10_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_Total10_3.Location = new System.Drawing.Point(516, 55);
            lb_Total10_3.Name = "lb_Total10_3";
            lb_Total10_3.Size = new System.Drawing.Size(56, 22);
            lb_Total10_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label74
            // 
            label74.BackColor = System.Drawing.Color.LightSteelBlue;
            label74.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label74.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label74.Location = new System.Drawing.Point(573, 31);
            label74.Name = "label74";
            label74.Size = new System.Drawing.Size(56, 22);
            label74.Text = "10月";
            label74.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_10_3
            // 
            tb_10_3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            tb_10_3.Location = new System.Drawing.Point(573, 55);
            tb_10_3.MaxLength = 7;
            tb_10_3.Name = "tb_10_3";
            tb_10_3.Size = new System.Drawing.Size(56, 22);
            tb_10_3.TabIndex = 8;
            tb_10_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tb_10_3.TextChanged += new System.EventHandler(Common_TextChanged);
            tb_10_3.Enter += new System.EventHandler(Common_Enter);
            tb_10_3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Common_KeyPress);
            tb_10_3.Leave += new System.EventHandler(Common_Leave);
            // 
            // label75
            // 
            label75.BackColor = System.Drawing.Color.LightSteelBlue;
            label75.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label75.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label75.Location = new System.Drawing.Point(630, 31);
            label75.Name = "label75";
            label75.Size = new System.Drawing.Size(56, 22);
            label75.Text = "11月";
            label75.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_11_3
            // 
            tb_11_3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            tb_11_3.Location = new System.Drawing.Point(630, 55);
            tb_11_3.MaxLength = 7;
            tb_11_3.Name = "tb_11_3";
            tb_11_3.Size = new System.Drawing.Size(56, 22);
            tb_11_3.TabIndex = 9;
            tb_11_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tb_11_3.TextChanged += new System.EventHandler(Common_TextChanged);
            tb_11_3.Enter += new System.EventHandler(Common_Enter);
            tb_11_3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Common_KeyPress);
            tb_11_3.Leave += new System.EventHandler(Common_Leave);
            // 
            // label76
            // 
            label76.BackColor = System.Drawing.Color.LightSteelBlue;
            label76.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label76.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label76.Location = new System.Drawing.Point(687, 31);
            label76.Name = "label76";
            label76.Size = new System.Drawing.Size(56, 22);
            label76.Text = "12月";
            label76.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_12_3
            // 
            tb_12_3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            tb_12_3.Location = new System.Drawing.Point(687, 55);
            tb_12_3.MaxLength = 7;
            tb_12_3.Name = "tb_12_3";
            tb_12_3.Size = new System.Drawing.Size(56, 22);
            tb_12_3.TabIndex = 10;
            tb_12_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tb_12_3.TextChanged += new System.EventHandler(Common_TextChanged);
            tb_12_3.Enter += new System.EventHandler(Common_Enter);
            tb_12_3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Common_KeyPress);
            tb_12_3.Leave += new System.EventHandler(Common_Leave);
            // 
            // label77
            // 
            label77.BackColor = System.Drawing.Color.LightSteelBlue;
            label77.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label77.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label77.Location = new System.Drawing.Point(744, 31);
            label77.Name = "label77";
            label77.Size = new System.Drawing.Size(56, 22);
            label77.Text = "1月";
            label77.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_1_3
            // 
            tb_1_3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            tb_1_3.Location = new System.Drawing.Point(744, 55);
            tb_1_3.MaxLength = 7;
            tb_1_3.Name = "tb_1_3";
            tb_1_3.Size = new System.Drawing.Size(56, 22);
            tb_1_3.TabIndex = 11;
            tb_1_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tb_1_3.TextChanged += new System.EventHandler(Common_TextChanged);
            tb_1_3.Enter += new System.EventHandler(Common_Enter);
            tb_1_3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Common_KeyPress);
            tb_1_3.Leave += new System.EventHandler(Common_Leave);
            // 
            // label78
            // 
            label78.BackColor = System.Drawing.Color.Lavender;
            label78.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label78.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label78.Location = new System.Drawing.Point(801, 31);
            label78.Name = "label78";
            label78.Size = new System.Drawing.Size(56, 22);
            label78.Text = "2月支給";
            label78.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Total2_3
            // 
            lb_Total2_3.BackColor = System.Drawing.Color.White;
            lb_Total2_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_Total2_3.Location = new System.Drawing.Point(801, 55);
            lb_Total2_3.Name = "lb_Total2_3";
            lb_Total2_3.Size = new System.Drawing.Size(56, 22);
            lb_Total2_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel4
            // 
            panel4.Controls.Add(lb_No_4);
            panel4.Controls.Add(label55);
            panel4.Controls.Add(lb_Name_4);
            panel4.Controls.Add(label79);
            panel4.Controls.Add(lb_Birthday_4);
            panel4.Controls.Add(label80);
            panel4.Controls.Add(lb_Nenrei_4);
            panel4.Controls.Add(label82);
            panel4.Controls.Add(lb_Zokugara_4);
            panel4.Controls.Add(label83);
            panel4.Controls.Add(lb_Zaigaku_4);
            panel4.Controls.Add(label84);
            panel4.Controls.Add(tb_2_4);
            panel4.Controls.Add(label85);
            panel4.Controls.Add(tb_3_4);
            panel4.Controls.Add(label86);
            panel4.Controls.Add(tb_4_4);
            panel4.Controls.Add(label87);
            panel4.Controls.Add(tb_5_4);
            panel4.Controls.Add(label88);
            panel4.Controls.Add(lb_Total6_4);
            panel4.Controls.Add(label89);
            panel4.Controls.Add(tb_6_4);
            panel4.Controls.Add(label90);
            panel4.Controls.Add(tb_7_4);
            panel4.Controls.Add(label91);
            panel4.Controls.Add(tb_8_4);
            panel4.Controls.Add(label92);
            panel4.Controls.Add(tb_9_4);
            panel4.Controls.Add(label93);
            panel4.Controls.Add(lb_Total10_4);
            panel4.Controls.Add(label94);
            panel4.Controls.Add(tb_10_4);
            panel4.Controls.Add(label95);
            panel4.Controls.Add(tb_11_4);
            panel4.Controls.Add(label96);
            panel4.Controls.Add(tb_12_4);
            panel4.Controls.Add(label97);
            panel4.Controls.Add(tb_1_4);
            panel4.Controls.Add(label98);
            panel4.Controls.Add(lb_Total2_4);
            panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel4.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            panel4.Location = new System.Drawing.Point(384, 392);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(868, 88);
            panel4.TabIndex = 4;
            panel4.Enter += new System.EventHandler(Common_panel_Enter);
            // 
            // lb_No_4
            // 
            lb_No_4.BackColor = System.Drawing.Color.White;
            lb_No_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_No_4.Location = new System.Drawing.Point(3, 3);
            lb_No_4.Name = "lb_No_4";
            lb_No_4.Size = new System.Drawing.Size(30, 24);
            lb_No_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label55
            // 
            label55.BackColor = System.Drawing.Color.LightSteelBlue;
            label55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label55.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label55.Location = new System.Drawing.Point(36, 3);
            label55.Name = "label55";
            label55.Size = new System.Drawing.Size(50, 24);
            label55.Text = "氏名";
            label55.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Name_4
            // 
            lb_Name_4.BackColor = System.Drawing.Color.White;
            lb_Name_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_Name_4.Location = new System.Drawing.Point(86, 3);
            lb_Name_4.Name = "lb_Name_4";
            lb_Name_4.Size = new System.Drawing.Size(170, 24);
            lb_Name_4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label79
            // 
            label79.BackColor = System.Drawing.Color.LightSteelBlue;
            label79.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label79.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label79.Location = new System.Drawing.Point(259, 3);
            label79.Name = "label79";
            label79.Size = new System.Drawing.Size(72, 24);
            label79.Text = "生年月日";
            label79.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Birthday_4
            // 
            lb_Birthday_4.BackColor = System.Drawing.Color.White;
            lb_Birthday_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_Birthday_4.Location = new System.Drawing.Point(331, 3);
            lb_Birthday_4.Name = "lb_Birthday_4";
            lb_Birthday_4.Size = new System.Drawing.Size(150, 24);
            lb_Birthday_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label80
            // 
            label80.BackColor = System.Drawing.Color.LightSteelBlue;
            label80.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label80.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label80.Location = new System.Drawing.Point(484, 3);
            label80.Name = "label80";
            label80.Size = new System.Drawing.Size(46, 24);
            label80.Text = "年齢";
            label80.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Nenrei_4
            // 
            lb_Nenrei_4.BackColor = System.Drawing.Color.White;
            lb_Nenrei_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_Nenrei_4.Location = new System.Drawing.Point(530, 3);
            lb_Nenrei_4.Name = "lb_Nenrei_4";
            lb_Nenrei_4.Size = new System.Drawing.Size(40, 24);
            lb_Nenrei_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label82
            // 
            label82.BackColor = System.Drawing.Color.LightSteelBlue;
            label82.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label82.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label82.Location = new System.Drawing.Point(573, 3);
            label82.Name = "label82";
            label82.Size = new System.Drawing.Size(46, 24);
            label82.Text = "続柄";
            label82.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Zokugara_4
            // 
            lb_Zokugara_4.BackColor = System.Drawing.Color.White;
            lb_Zokugara_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_Zokugara_4.Location = new System.Drawing.Point(619, 3);
            lb_Zokugara_4.Name = "lb_Zokugara_4";
            lb_Zokugara_4.Size = new System.Drawing.Size(72, 24);
            lb_Zokugara_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label83
            // 
            label83.BackColor = System.Drawing.Color.LightSteelBlue;
            label83.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label83.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label83.Location = new System.Drawing.Point(694, 3);
            label83.Name = "label83";
            label83.Size = new System.Drawing.Size(46, 24);
            label83.Text = "在学";
            label83.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Zaigaku_4
            // 
            lb_Zaigaku_4.BackColor = System.Drawing.Color.White;
            lb_Zaigaku_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_Zaigaku_4.Location = new System.Drawing.Point(740, 3);
            lb_Zaigaku_4.Name = "lb_Zaigaku_4";
            lb_Zaigaku_4.Size = new System.Drawing.Size(100, 24);
            lb_Zaigaku_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label84
            // 
            label84.BackColor = System.Drawing.Color.LightSteelBlue;
            label84.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label84.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label84.Location = new System.Drawing.Point(3, 31);
            label84.Name = "label84";
            label84.Size = new System.Drawing.Size(56, 22);
            label84.Text = "2月";
            label84.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_2_4
            // 
            tb_2_4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            tb_2_4.Location = new System.Drawing.Point(3, 55);
            tb_2_4.MaxLength = 7;
            tb_2_4.Name = "tb_2_4";
            tb_2_4.Size = new System.Drawing.Size(56, 22);
            tb_2_4.TabIndex = 0;
            tb_2_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tb_2_4.TextChanged += new System.EventHandler(Common_TextChanged);
            tb_2_4.Enter += new System.EventHandler(Common_Enter);
            tb_2_4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Common_KeyPress);
            tb_2_4.Leave += new System.EventHandler(Common_Leave);
            // 
            // label85
            // 
            label85.BackColor = System.Drawing.Color.LightSteelBlue;
            label85.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label85.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label85.Location = new System.Drawing.Point(60, 31);
            label85.Name = "label85";
            label85.Size = new System.Drawing.Size(56, 22);
            label85.Text = "3月";
            label85.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_3_4
            // 
            tb_3_4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            tb_3_4.Location = new System.Drawing.Point(60, 55);
            tb_3_4.MaxLength = 7;
            tb_3_4.Name = "tb_3_4";
            tb_3_4.Size = new System.Drawing.Size(56, 22);
            tb_3_4.TabIndex = 1;
            tb_3_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tb_3_4.TextChanged += new System.EventHandler(Common_TextChanged);
            tb_3_4.Enter += new System.EventHandler(Common_Enter);
            tb_3_4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Common_KeyPress);
            tb_3_4.Leave += new System.EventHandler(Common_Leave);
            // 
            // label86
            // 
            label86.BackColor = System.Drawing.Color.LightSteelBlue;
            label86.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label86.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label86.Location = new System.Drawing.Point(117, 31);
            label86.Name = "label86";
            label86.Size = new System.Drawing.Size(56, 22);
            label86.Text = "4月";
            label86.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_4_4
            // 
            tb_4_4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            tb_4_4.Location = new System.Drawing.Point(117, 55);
            tb_4_4.MaxLength = 7;
            tb_4_4.Name = "tb_4_4";
            tb_4_4.Size = new System.Drawing.Size(56, 22);
            tb_4_4.TabIndex = 2;
            tb_4_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tb_4_4.TextChanged += new System.EventHandler(Common_TextChanged);
            tb_4_4.Enter += new System.EventHandler(Common_Enter);
            tb_4_4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Common_KeyPress);
            tb_4_4.Leave += new System.EventHandler(Common_Leave);
            // 
            // label87
            // 
            label87.BackColor = System.Drawing.Color.LightSteelBlue;
            label87.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label87.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label87.Location = new System.Drawing.Point(174, 31);
            label87.Name = "label87";
            label87.Size = new System.Drawing.Size(56, 22);
            label87.Text = "5月";
            label87.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_5_4
            // 
            tb_5_4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            tb_5_4.Location = new System.Drawing.Point(174, 55);
            tb_5_4.MaxLength = 7;
            tb_5_4.Name = "tb_5_4";
            tb_5_4.Size = new System.Drawing.Size(56, 22);
            tb_5_4.TabIndex = 3;
            tb_5_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tb_5_4.TextChanged += new System.EventHandler(Common_TextChanged);
            tb_5_4.Enter += new System.EventHandler(Common_Enter);
            tb_5_4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Common_KeyPress);
            tb_5_4.Leave += new System.EventHandler(Common_Leave);
            // 
            // label88
            // 
            label88.BackColor = System.Drawing.Color.Lavender;
            label88.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label88.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label88.Location = new System.Drawing.Point(231, 31);
            label88.Name = "label88";
            label88.Size = new System.Drawing.Size(56, 22);
            label88.Text = "6月支給";
            label88.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Total6_4
            // 
            lb_Total6_4.BackColor = System.Drawing.Color.White;
            lb_Total6_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_Total6_4.Location = new System.Drawing.Point(231, 55);
            lb_Total6_4.Name = "lb_Total6_4";
            lb_Total6_4.Size = new System.Drawing.Size(56, 22);
            lb_Total6_4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label89
            // 
            label89.BackColor = System.Drawing.Color.LightSteelBlue;
            label89.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label89.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label89.Location = new System.Drawing.Point(288, 31);
            label89.Name = "label89";
            label89.Size = new System.Drawing.Size(56, 22);
            label89.Text = "6月";
            label89.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_6_4
            // 
            tb_6_4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            tb_6_4.Location = new System.Drawing.Point(288, 55);
            tb_6_4.MaxLength = 7;
            tb_6_4.Name = "tb_6_4";
            tb_6_4.Size = new System.Drawing.Size(56, 22);
            tb_6_4.TabIndex = 4;
            tb_6_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tb_6_4.TextChanged += new System.EventHandler(Common_TextChanged);
            tb_6_4.Enter += new System.EventHandler(Common_Enter);
            tb_6_4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Common_KeyPress);
            tb_6_4.Leave += new System.EventHandler(Common_Leave);
            // 
            // label90
            // 
            label90.BackColor = System.Drawing.Color.LightSteelBlue;
            label90.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label90.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label90.Location = new System.Drawing.Point(345, 31);
            label90.Name = "label90";
            label90.Size = new System.Drawing.Size(56, 22);
            label90.Text = "7月";
            label90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_7_4
            // 
            tb_7_4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            tb_7_4.Location = new System.Drawing.Point(345, 55);
            tb_7_4.MaxLength = 7;
            tb_7_4.Name = "tb_7_4";
            tb_7_4.Size = new System.Drawing.Size(56, 22);
            tb_7_4.TabIndex = 5;
            tb_7_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tb_7_4.TextChanged += new System.EventHandler(Common_TextChanged);
            tb_7_4.Enter += new System.EventHandler(Common_Enter);
            tb_7_4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Common_KeyPress);
            tb_7_4.Leave += new System.EventHandler(Common_Leave);
            // 
            // label91
            // 
            label91.BackColor = System.Drawing.Color.LightSteelBlue;
            label91.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label91.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label91.Location = new System.Drawing.Point(402, 31);
            label91.Name = "label91";
            label91.Size = new System.Drawing.Size(56, 22);
            label91.Text = "8月";
            label91.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_8_4
            // 
            tb_8_4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            tb_8_4.Location = new System.Drawing.Point(402, 55);
            tb_8_4.MaxLength = 7;
            tb_8_4.Name = "tb_8_4";
            tb_8_4.Size = new System.Drawing.Size(56, 22);
            tb_8_4.TabIndex = 6;
            tb_8_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tb_8_4.TextChanged += new System.EventHandler(Common_TextChanged);
            tb_8_4.Enter += new System.EventHandler(Common_Enter);
            tb_8_4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Common_KeyPress);
            tb_8_4.Leave += new System.EventHandler(Common_Leave);
            // 
            // label92
            // 
            label92.BackColor = System.Drawing.Color.LightSteelBlue;
            label92.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label92.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label92.Location = new System.Drawing.Point(459, 31);
            label92.Name = "label92";
            label92.Size = new System.Drawing.Size(56, 22);
            label92.Text = "9月";
            label92.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_9_4
            // 
            tb_9_4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            tb_9_4.Location = new System.Drawing.Point(459, 55);
            tb_9_4.MaxLength = 7;
            tb_9_4.Name = "tb_9_4";
            tb_9_4.Size = new System.Drawing.Size(56, 22);
            tb_9_4.TabIndex = 7;
            tb_9_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tb_9_4.TextChanged += new System.EventHandler(Common_TextChanged);
            tb_9_4.Enter += new System.EventHandler(Common_Enter);
            tb_9_4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Common_KeyPress);
            tb_9_4.Leave += new System.EventHandler(Common_Leave);
            // 
            // label93
            // 
            label93.BackColor = System.Drawing.Color.Lavender;
            label93.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label93.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label93.Location = new System.Drawing.Point(516, 31);
            label93.Name = "label93";
            label93.Size = new System.Drawing.Size(56, 22);
            label93.Text = "10月支給";
            label93.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Total10_4
            // 
            lb_Total10_4.BackColor = System.Drawing.Color.White;
            lb_Total10_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_Total10_4.Location = new System.Drawing.Point(516, 55);
            lb_Total10_4.Name = "lb_Total10_4";
            lb_Total10_4.Size = new System.Drawing.Size(56, 22);
            lb_Total10_4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label94
            // 
            label94.BackColor = System.Drawing.Color.LightSteelBlue;
            label94.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label94.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label94.Location = new System.Drawing.Point(573, 31);
            label94.Name = "label94";
            label94.Size = new System.Drawing.Size(56, 22);
            label94.Text = "10月";
            label94.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_10_4
            // 
            tb_10_4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            tb_10_4.Location = new System.Drawing.Point(573, 55);
            tb_10_4.MaxLength = 7;
            tb_10_4.Name = "tb_10_4";
            tb_10_4.Size = new System.Drawing.Size(56, 22);
            tb_10_4.TabIndex = 8;
            tb_10_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tb_10_4.TextChanged += new System.EventHandler(Common_TextChanged);
            tb_10_4.Enter += new System.EventHandler(Common_Enter);
            tb_10_4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Common_KeyPress);
            tb_10_4.Leave += new System.EventHandler(Common_Leave);
            // 
            // label95
            // 
            label95.BackColor = System.Drawing.Color.LightSteelBlue;
            label95.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label95.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label95.Location = new System.Drawing.Point(630, 31);
            label95.Name = "label95";
            label95.Size = new System.Drawing.Size(56, 22);
            label95.Text = "11月";
            label95.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_11_4
            // 
            tb_11_4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            tb_11_4.Location = new System.Drawing.Point(630, 55);
            tb_11_4.MaxLength = 7;
            tb_11_4.Name = "tb_11_4";
            tb_11_4.Size = new System.Drawing.Size(56, 22);
            tb_11_4.TabIndex = 9;
            tb_11_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tb_11_4.TextChanged += new System.EventHandler(Common_TextChanged);
            tb_11_4.Enter += new System.EventHandler(Common_Enter);
            tb_11_4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Common_KeyPress);
            tb_11_4.Leave += new System.EventHandler(Common_Leave);
            // 
            // label96
            // 
            label96.BackColor = System.Drawing.Color.LightSteelBlue;
            label96.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label96.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label96.Location = new System.Drawing.Point(687, 31);
            label96.Name = "label96";
            label96.Size = new System.Drawing.Size(56, 22);
            label96.Text = "12月";
            label96.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_12_4
            // 
            tb_12_4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            tb_12_4.Location = new System.Drawing.Point(687, 55);
            tb_12_4.MaxLength = 7;
            tb_12_4.Name = "tb_12_4";
            tb_12_4.Size = new System.Drawing.Size(56, 22);
            tb_12_4.TabIndex = 10;
            tb_12_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tb_12_4.TextChanged += new System.EventHandler(Common_TextChanged);
            tb_12_4.Enter += new System.EventHandler(Common_Enter);
            tb_12_4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Common_KeyPress);
            tb_12_4.Leave += new System.EventHandler(Common_Leave);
            // 
            // label97
            // 
            label97.BackColor = System.Drawing.Color.LightSteelBlue;
            label97.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label97.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label97.Location = new System.Drawing.Point(744, 31);
            label97.Name = "label97";
            label97.Size = new System.Drawing.Size(56, 22);
            label97.Text = "1月";
            label97.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_1_4
            // 
            tb_1_4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            tb_1_4.Location = new System.Drawing.Point(744, 55);
            tb_1_4.MaxLength = 7;
            tb_1_4.Name = "tb_1_4";
            tb_1_4.Size = new System.Drawing.Size(56, 22);
            tb_1_4.TabIndex = 11;
            tb_1_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tb_1_4.TextChanged += new System.EventHandler(Common_TextChanged);
            tb_1_4.Enter += new System.EventHandler(Common_Enter);
            tb_1_4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Common_KeyPress);
            tb_1_4.Leave += new System.EventHandler(Common_Leave);
            // 
            // label98
            // 
            label98.BackColor = System.Drawing.Color.Lavender;
            label98.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label98.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label98.Location = new System.Drawing.Point(801, 31);
            label98.Name = "label98";
            label98.Size = new System.Drawing.Size(56, 22);
            label98.Text = "2月支給";
            label98.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Total2_4
            // 
            lb_Total2_4.BackColor = System.Drawing.Color.White;
            lb_Total2_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_Total2_4.Location = new System.Drawing.Point(801, 55);
            lb_Total2_4.Name = "lb_Total2_4";
            lb_Total2_4.Size = new System.Drawing.Size(56, 22);
            lb_Total2_4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel5
            // 
            panel5.Controls.Add(lb_No_5);
            panel5.Controls.Add(label102);
            panel5.Controls.Add(lb_Name_5);
            panel5.Controls.Add(label104);
            panel5.Controls.Add(lb_Birthday_5);
            panel5.Controls.Add(label105);
            panel5.Controls.Add(lb_Nenrei_5);
            panel5.Controls.Add(label107);
            panel5.Controls.Add(lb_Zokugara_5);
            panel5.Controls.Add(label108);
            panel5.Controls.Add(lb_Zaigaku_5);
            panel5.Controls.Add(label109);
            panel5.Controls.Add(tb_2_5);
            panel5.Controls.Add(label110);
            panel5.Controls.Add(tb_3_5);
            panel5.Controls.Add(label111);
            panel5.Controls.Add(tb_4_5);
            panel5.Controls.Add(label112);
            panel5.Controls.Add(tb_5_5);
            panel5.Controls.Add(label113);
            panel5.Controls.Add(lb_Total6_5);
            panel5.Controls.Add(label114);
            panel5.Controls.Add(tb_6_5);
            panel5.Controls.Add(label115);
            panel5.Controls.Add(tb_7_5);
            panel5.Controls.Add(label116);
            panel5.Controls.Add(tb_8_5);
            panel5.Controls.Add(label117);
            panel5.Controls.Add(tb_9_5);
            panel5.Controls.Add(label118);
            panel5.Controls.Add(lb_Total10_5);
            panel5.Controls.Add(label119);
            panel5.Controls.Add(tb_10_5);
            panel5.Controls.Add(label120);
            panel5.Controls.Add(tb_11_5);
            panel5.Controls.Add(label121);
            panel5.Controls.Add(tb_12_5);
            panel5.Controls.Add(label122);
            panel5.Controls.Add(tb_1_5);
            panel5.Controls.Add(label123);
            panel5.Controls.Add(lb_Total2_5);
            panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel5.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            panel5.Location = new System.Drawing.Point(384, 484);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(868, 88);
            panel5.TabIndex = 5;
            panel5.Enter += new System.EventHandler(Common_panel_Enter);
            // 
            // lb_No_5
            // 
            lb_No_5.BackColor = System.Drawing.Color.White;
            lb_No_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_No_5.Location = new System.Drawing.Point(3, 3);
            lb_No_5.Name = "lb_No_5";
            lb_No_5.Size = new System.Drawing.Size(30, 24);
            lb_No_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label102
            // 
            label102.BackColor = System.Drawing.Color.LightSteelBlue;
            label102.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label102.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label102.Location = new System.Drawing.Point(36, 3);
            label102.Name = "label102";
            label102.Size = new System.Drawing.Size(50, 24);
            label102.Text = "氏名";
            label102.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Name_5
            // 
            lb_Name_5.BackColor = System.Drawing.Color.White;
            lb_Name_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_Name_5.Location = new System.Drawing.Point(86, 3);
            lb_Name_5.Name = "lb_Name_5";
            lb_Name_5.Size = new System.Drawing.Size(170, 24);
            lb_Name_5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label104
            // 
            label104.BackColor = System.Drawing.Color.LightSteelBlue;
            label104.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label104.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label104.Location = new System.Drawing.Point(259, 3);
            label104.Name = "label104";
            label104.Size = new System.Drawing.Size(72, 24);
            label104.Text = "生年月日";
            label104.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Birthday_5
            // 
            lb_Birthday_5.BackColor = System.Drawing.Color.White;
            lb_Birthday_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_Birthday_5.Location = new System.Drawing.Point(331, 3);
            lb_Birthday_5.Name = "lb_Birthday_5";
            lb_Birthday_5.Size = new System.Drawing.Size(150, 24);
            lb_Birthday_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label105
            // 
            label105.BackColor = System.Drawing.Color.LightSteelBlue;
            label105.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label105.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label105.Location = new System.Drawing.Point(484, 3);
            label105.Name = "label105";
            label105.Size = new System.Drawing.Size(46, 24);
            label105.Text = "年齢";
            label105.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Nenrei_5
            // 
            lb_Nenrei_5.BackColor = System.Drawing.Color.White;
            lb_Nenrei_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_Nenrei_5.Location = new System.Drawing.Point(530, 3);
            lb_Nenrei_5.Name = "lb_Nenrei_5";
            lb_Nenrei_5.Size = new System.Drawing.Size(40, 24);
            lb_Nenrei_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label107
            // 
            label107.BackColor = System.Drawing.Color.LightSteelBlue;
            label107.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label107.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label107.Location = new System.Drawing.Point(573, 3);
            label107.Name = "label107";
            label107.Size = new System.Drawing.Size(46, 24);
            label107.Text = "続柄";
            label107.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Zokugara_5
            // 
            lb_Zokugara_5.BackColor = System.Drawing.Color.White;
            lb_Zokugara_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_Zokugara_5.Location = new System.Drawing.Point(619, 3);
            lb_Zokugara_5.Name = "lb_Zokugara_5";
            lb_Zokugara_5.Size = new System.Drawing.Size(72, 24);
            lb_Zokugara_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label108
            // 
            label108.BackColor = System.Drawing.Color.LightSteelBlue;
            label108.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label108.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label108.Location = new System.Drawing.Point(694, 3);
            label108.Name = "label108";
            label108.Size = new System.Drawing.Size(46, 24);
            label108.Text = "在学";
            label108.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Zaigaku_5
            // 
            lb_Zaigaku_5.BackColor = System.Drawing.Color.White;
            lb_Zaigaku_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_Zaigaku_5.Location = new System.Drawing.Point(740, 3);
            lb_Zaigaku_5.Name = "lb_Zaigaku_5";
            lb_Zaigaku_5.Size = new System.Drawing.Size(100, 24);
            lb_Zaigaku_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label109
            // 
            label109.BackColor = System.Drawing.Color.LightSteelBlue;
            label109.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label109.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label109.Location = new System.Drawing.Point(3, 31);
            label109.Name = "label109";
            label109.Size = new System.Drawing.Size(56, 22);
            label109.Text = "2月";
            label109.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_2_5
            // 
            tb_2_5.ImeMode = System.Windows.Forms.ImeMode.Disable;
            tb_2_5.Location = new System.Drawing.Point(3, 55);
            tb_2_5.MaxLength = 7;
            tb_2_5.Name = "tb_2_5";
            tb_2_5.Size = new System.Drawing.Size(56, 22);
            tb_2_5.TabIndex = 0;
            tb_2_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tb_2_5.TextChanged += new System.EventHandler(Common_TextChanged);
            tb_2_5.Enter += new System.EventHandler(Common_Enter);
            tb_2_5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Common_KeyPress);
            tb_2_5.Leave += new System.EventHandler(Common_Leave);
            // 
            // label110
            // 
            label110.BackColor = System.Drawing.Color.LightSteelBlue;
            label110.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label110.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label110.Location = new System.Drawing.Point(60, 31);
            label110.Name = "label110";
            label110.Size = new System.Drawing.Size(56, 22);
            label110.Text = "3月";
            label110.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_3_5
            // 
            tb_3_5.ImeMode = System.Windows.Forms.ImeMode.Disable;
            tb_3_5.Location = new System.Drawing.Point(60, 55);
            tb_3_5.MaxLength = 7;
            tb_3_5.Name = "tb_3_5";
            tb_3_5.Size = new System.Drawing.Size(56, 22);
            tb_3_5.TabIndex = 1;
            tb_3_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tb_3_5.TextChanged += new System.EventHandler(Common_TextChanged);
            tb_3_5.Enter += new System.EventHandler(Common_Enter);
            tb_3_5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Common_KeyPress);
            tb_3_5.Leave += new System.EventHandler(Common_Leave);
            // 
            // label111
            // 
            label111.BackColor = System.Drawing.Color.LightSteelBlue;
            label111.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label111.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label111.Location = new System.Drawing.Point(117, 31);
            label111.Name = "label111";
            label111.Size = new System.Drawing.Size(56, 22);
            label111.Text = "4月";
            label111.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_4_5
            // 
            tb_4_5.ImeMode = System.Windows.Forms.ImeMode.Disable;
            tb_4_5.Location = new System.Drawing.Point(117, 55);
            tb_4_5.MaxLength = 7;
            tb_4_5.Name = "tb_4_5";
            tb_4_5.Size = new System.Drawing.Size(56, 22);
            tb_4_5.TabIndex = 2;
            tb_4_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tb_4_5.TextChanged += new System.EventHandler(Common_TextChanged);
            tb_4_5.Enter += new System.EventHandler(Common_Enter);
            tb_4_5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Common_KeyPress);
            tb_4_5.Leave += new System.EventHandler(Common_Leave);
            // 
            // label112
            // 
            label112.BackColor = System.Drawing.Color.LightSteelBlue;
            label112.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label112.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label112.Location = new System.Drawing.Point(174, 31);
            label112.Name = "label112";
            label112.Size = new System.Drawing.Size(56, 22);
            label112.Text = "5月";
            label112.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_5_5
            // 
            tb_5_5.ImeMode = System.Windows.Forms.ImeMode.Disable;
            tb_5_5.Location = new System.Drawing.Point(174, 55);
            tb_5_5.MaxLength = 7;
            tb_5_5.Name = "tb_5_5";
            tb_5_5.Size = new System.Drawing.Size(56, 22);
            tb_5_5.TabIndex = 3;
            tb_5_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tb_5_5.TextChanged += new System.EventHandler(Common_TextChanged);
            tb_5_5.Enter += new System.EventHandler(Common_Enter);
            tb_5_5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Common_KeyPress);
            tb_5_5.Leave += new System.EventHandler(Common_Leave);
            // 
            // label113
            // 
            label113.BackColor = System.Drawing.Color.Lavender;
            label113.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label113.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label113.Location = new System.Drawing.Point(231, 31);
            label113.Name = "label113";
            label113.Size = new System.Drawing.Size(56, 22);
            label113.Text = "6月支給";
            label113.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Total6_5
            // 
            lb_Total6_5.BackColor = System.Drawing.Color.White;
            lb_Total6_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_Total6_5.Location = new System.Drawing.Point(231, 55);
            lb_Total6_5.Name = "lb_Total6_5";
            lb_Total6_5.Size = new System.Drawing.Size(56, 22);
            lb_Total6_5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label114
            // 
            label114.BackColor = System.Drawing.Color.LightSteelBlue;
            label114.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label114.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label114.Location = new System.Drawing.Point(288, 31);
            label114.Name = "label114";
            label114.Size = new System.Drawing.Size(56, 22);
            label114.Text = "6月";
            label114.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_6_5
            // 
            tb_6_5.ImeMode = System.Windows.Forms.ImeMode.Disable;
            tb_6_5.Location = new System.Drawing.Point(288, 55);
            tb_6_5.MaxLength = 7;
            tb_6_5.Name = "tb_6_5";
            tb_6_5.Size = new System.Drawing.Size(56, 22);
            tb_6_5.TabIndex = 4;
            tb_6_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tb_6_5.TextChanged += new System.EventHandler(Common_TextChanged);
            tb_6_5.Enter += new System.EventHandler(Common_Enter);
            tb_6_5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Common_KeyPress);
            tb_6_5.Leave += new System.EventHandler(Common_Leave);
            // 
            // label115
            // 
            label115.BackColor = System.Drawing.Color.LightSteelBlue;
            label115.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label115.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label115.Location = new System.Drawing.Point(345, 31);
            label115.Name = "label115";
            label115.Size = new System.Drawing.Size(56, 22);
            label115.Text = "7月";
            label115.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_7_5
            // 
            tb_7_5.ImeMode = System.Windows.Forms.ImeMode.Disable;
            tb_7_5.Location = new System.Drawing.Point(345, 55);
            tb_7_5.MaxLength = 7;
            tb_7_5.Name = "tb_7_5";
            tb_7_5.Size = new System.Drawing.Size(56, 22);
            tb_7_5.TabIndex = 5;
            tb_7_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tb_7_5.TextChanged += new System.EventHandler(Common_TextChanged);
            tb_7_5.Enter += new System.EventHandler(Common_Enter);
            tb_7_5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Common_KeyPress);
            tb_7_5.Leave += new System.EventHandler(Common_Leave);
            // 
            // label116
            // 
            label116.BackColor = System.Drawing.Color.LightSteelBlue;
            label116.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label116.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label116.Location = new System.Drawing.Point(402, 31);
            label116.Name = "label116";
            label116.Size = new System.Drawing.Size(56, 22);
            label116.Text = "8月";
            label116.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_8_5
            // 
            tb_8_5.ImeMode = System.Windows.Forms.ImeMode.Disable;
            tb_8_5.Location = new System.Drawing.Point(402, 55);
            tb_8_5.MaxLength = 7;
            tb_8_5.Name = "tb_8_5";
            tb_8_5.Size = new System.Drawing.Size(56, 22);
            tb_8_5.TabIndex = 6;
            tb_8_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tb_8_5.TextChanged += new System.EventHandler(Common_TextChanged);
            tb_8_5.Enter += new System.EventHandler(Common_Enter);
            tb_8_5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Common_KeyPress);
            tb_8_5.Leave += new System.EventHandler(Common_Leave);
            // 
            // label117
            // 
            label117.BackColor = System.Drawing.Color.LightSteelBlue;
            label117.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label117.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label117.Location = new System.Drawing.Point(459, 31);
            label117.Name = "label117";
            label117.Size = new System.Drawing.Size(56, 22);
            label117.Text = "9月";
            label117.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_9_5
            // 
            tb_9_5.ImeMode = System.Windows.Forms.ImeMode.Disable;
            tb_9_5.Location = new System.Drawing.Point(459, 55);
            tb_9_5.MaxLength = 7;
            tb_9_5.Name = "tb_9_5";
            tb_9_5.Size = new System.Drawing.Size(56, 22);
            tb_9_5.TabIndex = 7;
            tb_9_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tb_9_5.TextChanged += new System.EventHandler(Common_TextChanged);
            tb_9_5.Enter += new System.EventHandler(Common_Enter);
            tb_9_5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Common_KeyPress);
            tb_9_5.Leave += new System.EventHandler(Common_Leave);
            // 
            // label118
            // 
            label118.BackColor = System.Drawing.Color.Lavender;
            label118.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label118.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label118.Location = new System.Drawing.Point(516, 31);
            label118.Name = "label118";
            label118.Size = new System.Drawing.Size(56, 22);
            label118.Text = "10月支給";
            label118.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Total10_5
            // 
            lb_Total10_5.BackColor = System.Drawing.Color.White;
            lb_Total10_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_Total10_5.Location = new System.Drawing.Point(516, 55);
            lb_Total10_5.Name = "lb_Total10_5";
            lb_Total10_5.Size = new System.Drawing.Size(56, 22);
            lb_Total10_5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label119
            // 
            label119.BackColor = System.Drawing.Color.LightSteelBlue;
            label119.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label119.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label119.Location = new System.Drawing.Point(573, 31);
            label119.Name = "label119";
            label119.Size = new System.Drawing.Size(56, 22);
            label119.Text = "10月";
            label119.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_10_5
            // 
            tb_10_5.ImeMode = System.Windows.Forms.ImeMode.Disable;
            tb_10_5.Location = new System.Drawing.Point(573, 55);
            tb_10_5.MaxLength = 7;
            tb_10_5.Name = "tb_10_5";
            tb_10_5.Size = new System.Drawing.Size(56, 22);
            tb_10_5.TabIndex = 8;
            tb_10_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tb_10_5.TextChanged += new System.EventHandler(Common_TextChanged);
            tb_10_5.Enter += new System.EventHandler(Common_Enter);
            tb_10_5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Common_KeyPress);
            tb_10_5.Leave += new System.EventHandler(Common_Leave);
            // 
            // label120
            // 
            label120.BackColor = System.Drawing.Color.LightSteelBlue;
            label120.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label120.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label120.Location = new System.Drawing.Point(630, 31);
            label120.Name = "label120";
            label120.Size = new System.Drawing.Size(56, 22);
            label120.Text = "11月";
            label120.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_11_5
            // 
            tb_11_5.ImeMode = System.Windows.Forms.ImeMode.Disable;
            tb_11_5.Location = new System.Drawing.Point(630, 55);
            tb_11_5.MaxLength = 7;
            tb_11_5.Name = "tb_11_5";
            tb_11_5.Size = new System.Drawing.Size(56, 22);
            tb_11_5.TabIndex = 9;
            tb_11_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tb_11_5.TextChanged += new System.EventHandler(Common_TextChanged);
            tb_11_5.Enter += new System.EventHandler(Common_Enter);
            tb_11_5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Common_KeyPress);
            tb_11_5.Leave += new System.EventHandler(Common_Leave);
            // 
            // label121
            // 
            label121.BackColor = System.Drawing.Color.LightSteelBlue;
            label121.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label121.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label121.Location = new System.Drawing.Point(687, 31);
            label121.Name = "label121";
            label121.Size = new System.Drawing.Size(56, 22);
            label121.Text = "12月";
            label121.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_12_5
            // 
            tb_12_5.ImeMode = System.Windows.Forms.ImeMode.Disable;
            tb_12_5.Location = new System.Drawing.Point(687, 55);
            tb_12_5.MaxLength = 7;
            tb_12_5.Name = "tb_12_5";
            tb_12_5.Size = new System.Drawing.Size(56, 22);
            tb_12_5.TabIndex = 10;
            tb_12_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tb_12_5.TextChanged += new System.EventHandler(Common_TextChanged);
            tb_12_5.Enter += new System.EventHandler(Common_Enter);
            tb_12_5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Common_KeyPress);
            tb_12_5.Leave += new System.EventHandler(Common_Leave);
            // 
            // label122
            // 
            label122.BackColor = System.Drawing.Color.LightSteelBlue;
            label122.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label122.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label122.Location = new System.Drawing.Point(744, 31);
            label122.Name = "label122";
            label122.Size = new System.Drawing.Size(56, 22);
            label122.Text = "1月";
            label122.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_1_5
            // 
            tb_1_5.ImeMode = System.Windows.Forms.ImeMode.Disable;
            tb_1_5.Location = new System.Drawing.Point(744, 55);
            tb_1_5.MaxLength = 7;
            tb_1_5.Name = "tb_1_5";
            tb_1_5.Size = new System.Drawing.Size(56, 22);
            tb_1_5.TabIndex = 11;
            tb_1_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tb_1_5.TextChanged += new System.EventHandler(Common_TextChanged);
            tb_1_5.Enter += new System.EventHandler(Common_Enter);
            tb_1_5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Common_KeyPress);
            tb_1_5.Leave += new System.EventHandler(Common_Leave);
            // 
            // label123
            // 
            label123.BackColor = System.Drawing.Color.Lavender;
            label123.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label123.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label123.Location = new System.Drawing.Point(801, 31);
            label123.Name = "label123";
            label123.Size = new System.Drawing.Size(56, 22);
            label123.Text = "2月支給";
            label123.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Total2_5
            // 
            lb_Total2_5.BackColor = System.Drawing.Color.White;
            lb_Total2_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_Total2_5.Location = new System.Drawing.Point(801, 55);
            lb_Total2_5.Name = "lb_Total2_5";
            lb_Total2_5.Size = new System.Drawing.Size(56, 22);
            lb_Total2_5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // vScrollBar1
            // 
            vScrollBar1.LargeChange = 1;
            vScrollBar1.Location = new System.Drawing.Point(1254, 116);
            vScrollBar1.Maximum = 0;
            vScrollBar1.Name = "vScrollBar1";
            vScrollBar1.Size = new System.Drawing.Size(17, 456);
            vScrollBar1.TabIndex = 7;
            vScrollBar1.Visible = false;
            vScrollBar1.Scroll += new System.Windows.Forms.ScrollEventHandler(vScrollBar1_Scroll);
            vScrollBar1.ValueChanged += new System.EventHandler(vScrollBar1_ValueChanged);
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 6;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            tableLayoutPanel2.Controls.Add(label34, 1, 0);
            tableLayoutPanel2.Controls.Add(label35, 2, 0);
            tableLayoutPanel2.Controls.Add(label36, 3, 0);
            tableLayoutPanel2.Controls.Add(label81, 4, 0);
            tableLayoutPanel2.Controls.Add(label19, 5, 0);
            tableLayoutPanel2.Controls.Add(label30, 0, 1);
            tableLayoutPanel2.Controls.Add(lb_Teate6, 1, 1);
            tableLayoutPanel2.Controls.Add(lb_Teate10, 2, 1);
            tableLayoutPanel2.Controls.Add(lb_Teate2, 3, 1);
            tableLayoutPanel2.Controls.Add(lb_Teate, 4, 1);
            tableLayoutPanel2.Controls.Add(lb_Rinji, 5, 1);
            tableLayoutPanel2.Controls.Add(label33, 0, 2);
            tableLayoutPanel2.Controls.Add(lb_ShiharaiDay6, 1, 2);
            tableLayoutPanel2.Controls.Add(lb_ShiharaiDay10, 2, 2);
            tableLayoutPanel2.Controls.Add(lb_ShiharaiDay2, 3, 2);
            tableLayoutPanel2.Controls.Add(lb_RinjiDay, 5, 2);
            tableLayoutPanel2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            tableLayoutPanel2.Location = new System.Drawing.Point(384, 580);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 3;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            tableLayoutPanel2.Size = new System.Drawing.Size(811, 82);
            // 
            // label34
            // 
            label34.BackColor = System.Drawing.Color.LightSteelBlue;
            label34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label34.Dock = System.Windows.Forms.DockStyle.Fill;
            label34.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            label34.Name = "label34";
            label34.Text = "6月支給";
            label34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label35
            // 
            label35.BackColor = System.Drawing.Color.LightSteelBlue;
            label35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label35.Dock = System.Windows.Forms.DockStyle.Fill;
            label35.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            label35.Name = "label35";
            label35.Text = "10月支給";
            label35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label36
            // 
            label36.BackColor = System.Drawing.Color.LightSteelBlue;
            label36.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label36.Dock = System.Windows.Forms.DockStyle.Fill;
            label36.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            label36.Name = "label36";
            label36.Text = "2月支給";
            label36.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label81
            // 
            label81.BackColor = System.Drawing.Color.LightSteelBlue;
            label81.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label81.Dock = System.Windows.Forms.DockStyle.Fill;
            label81.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            label81.Name = "label81";
            label81.Text = "年間合計";
            label81.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label19
            // 
            label19.BackColor = System.Drawing.Color.LightSteelBlue;
            label19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label19.Dock = System.Windows.Forms.DockStyle.Fill;
            label19.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            label19.Name = "label19";
            label19.Text = "臨時支払";
            label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label30
            // 
            label30.BackColor = System.Drawing.Color.LightSteelBlue;
            label30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label30.Dock = System.Windows.Forms.DockStyle.Fill;
            label30.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            label30.Name = "label30";
            label30.Text = "支給額";
            label30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Teate6
            // 
            lb_Teate6.BackColor = System.Drawing.Color.White;
            lb_Teate6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_Teate6.Dock = System.Windows.Forms.DockStyle.Fill;
            lb_Teate6.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            lb_Teate6.Name = "lb_Teate6";
            lb_Teate6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_Teate10
            // 
            lb_Teate10.BackColor = System.Drawing.Color.White;
            lb_Teate10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_Teate10.Dock = System.Windows.Forms.DockStyle.Fill;
            lb_Teate10.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            lb_Teate10.Name = "lb_Teate10";
            lb_Teate10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_Teate2
            // 
            lb_Teate2.BackColor = System.Drawing.Color.White;
            lb_Teate2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_Teate2.Dock = System.Windows.Forms.DockStyle.Fill;
            lb_Teate2.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            lb_Teate2.Name = "lb_Teate2";
            lb_Teate2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_Teate
            // 
            lb_Teate.BackColor = System.Drawing.Color.White;
            lb_Teate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_Teate.Dock = System.Windows.Forms.DockStyle.Fill;
            lb_Teate.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            lb_Teate.Name = "lb_Teate";
            lb_Teate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_Rinji
            // 
            lb_Rinji.BackColor = System.Drawing.Color.White;
            lb_Rinji.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_Rinji.Dock = System.Windows.Forms.DockStyle.Fill;
            lb_Rinji.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            lb_Rinji.Name = "lb_Rinji";
            lb_Rinji.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label33
            // 
            label33.BackColor = System.Drawing.Color.LightSteelBlue;
            label33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label33.Dock = System.Windows.Forms.DockStyle.Fill;
            label33.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            label33.Name = "label33";
            label33.Text = "支払日";
            label33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_ShiharaiDay6
            // 
            lb_ShiharaiDay6.BackColor = System.Drawing.Color.White;
            lb_ShiharaiDay6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_ShiharaiDay6.Dock = System.Windows.Forms.DockStyle.Fill;
            lb_ShiharaiDay6.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            lb_ShiharaiDay6.Name = "lb_ShiharaiDay6";
            lb_ShiharaiDay6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_ShiharaiDay10
            // 
            lb_ShiharaiDay10.BackColor = System.Drawing.Color.White;
            lb_ShiharaiDay10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_ShiharaiDay10.Dock = System.Windows.Forms.DockStyle.Fill;
            lb_ShiharaiDay10.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            lb_ShiharaiDay10.Name = "lb_ShiharaiDay10";
            lb_ShiharaiDay10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_ShiharaiDay2
            // 
            lb_ShiharaiDay2.BackColor = System.Drawing.Color.White;
            lb_ShiharaiDay2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_ShiharaiDay2.Dock = System.Windows.Forms.DockStyle.Fill;
            lb_ShiharaiDay2.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            lb_ShiharaiDay2.Name = "lb_ShiharaiDay2";
            lb_ShiharaiDay2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_RinjiDay
            // 
            lb_RinjiDay.BackColor = System.Drawing.Color.White;
            lb_RinjiDay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_RinjiDay.Dock = System.Windows.Forms.DockStyle.Fill;
            lb_RinjiDay.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            lb_RinjiDay.Name = "lb_RinjiDay";
            lb_RinjiDay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cmd_Print
            // 
            Cmd_Print.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            Cmd_Print.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            Cmd_Print.Location = new System.Drawing.Point(12, 672);
            Cmd_Print.Name = "Cmd_Print";
            Cmd_Print.Size = new System.Drawing.Size(120, 32);
            Cmd_Print.TabIndex = 8;
            Cmd_Print.TabStop = false;
            Cmd_Print.Text = "印刷";
            Cmd_Print.UseVisualStyleBackColor = true;
            Cmd_Print.Click += new System.EventHandler(Cmd_Print_Click);
            // 
            // Cmd_Cancel
            // 
            Cmd_Cancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            Cmd_Cancel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            Cmd_Cancel.Location = new System.Drawing.Point(956, 672);
            Cmd_Cancel.Name = "Cmd_Cancel";
            Cmd_Cancel.Size = new System.Drawing.Size(100, 32);
            Cmd_Cancel.TabIndex = 9;
            Cmd_Cancel.TabStop = false;
            Cmd_Cancel.Text = "取消";
            Cmd_Cancel.UseVisualStyleBackColor = true;
            Cmd_Cancel.Click += new System.EventHandler(Cmd_Cancel_Click);
            // 
            // Cmd_Enter
            // 
            Cmd_Enter.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            Cmd_Enter.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            Cmd_Enter.Location = new System.Drawing.Point(1062, 672);
            Cmd_Enter.Name = "Cmd_Enter";
            Cmd_Enter.Size = new System.Drawing.Size(100, 32);
            Cmd_Enter.TabIndex = 10;
            Cmd_Enter.TabStop = false;
            Cmd_Enter.Text = "登録 (F5)";
            Cmd_Enter.UseVisualStyleBackColor = true;
            Cmd_Enter.Click += new System.EventHandler(Cmd_Enter_Click);
            // 
            // Cmd_Close
            // 
            Cmd_Close.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            Cmd_Close.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            Cmd_Close.Location = new System.Drawing.Point(1168, 672);
            Cmd_Close.Name = "Cmd_Close";
            Cmd_Close.Size = new System.Drawing.Size(100, 32);
            Cmd_Close.TabIndex = 11;
            Cmd_Close.TabStop = false;
            Cmd_Close.Text = "閉じる (F10)";
            Cmd_Close.UseVisualStyleBackColor = true;
            Cmd_Close.Click += new System.EventHandler(Cmd_Close_Click);
            // 
            // FormJidouteate
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1280, 716);
            Controls.Add(Cmd_Close);
            Controls.Add(Cmd_Enter);
            Controls.Add(Cmd_Cancel);
            Controls.Add(Cmd_Print);
            Controls.Add(tableLayoutPanel2);
            Controls.Add(vScrollBar1);
            Controls.Add(panel5);
            Controls.Add(panel4);
            Controls.Add(panel3);
            Controls.Add(panel2);
            Controls.Add(panel1);
            Controls.Add(dataGridViewEx1);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(tableLayoutPanel3);
            Controls.Add(lbl_Title);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            KeyPreview = true;
            MaximizeBox = false;
            Name = "FormJidouteate";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "児童手当";
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(FormJidouteate_FormClosing);
            Load += new System.EventHandler(FormJidouteate_Load);
            KeyDown += new System.Windows.Forms.KeyEventHandler(FormJidouteate_KeyDown);
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            panel1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel4.ResumeLayout(false);
            panel5.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dataGridViewEx1).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
