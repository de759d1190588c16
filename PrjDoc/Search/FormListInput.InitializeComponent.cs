/*
 * Constructs the form's controls, sets their layout and wires focus and validation handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace PrjDoc.Search
{
    public partial class FormListInput : Form
    {
        /// <summary>
        /// All controls are created before properties are set, then three later parts continue
        /// setup.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.LblSerachCnt = new System.Windows.Forms.ToolStripStatusLabel();
            this.LblMsg = new System.Windows.Forms.ToolStripStatusLabel();
            this.CmdFocusMove = new System.Windows.Forms.ToolStripStatusLabel();
            this.CmdReg = new System.Windows.Forms.Button();
            this.CmdEND = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.lblBunsyoNo = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.TbSearchNendoGengo = new System.Windows.Forms.TextBox();
            this.TbSearchNendo = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.TbSearchBunsyoNoSt = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.TbSearchBunsyoNoEd = new System.Windows.Forms.TextBox();
            this.TbSearchRisyoNo = new System.Windows.Forms.TextBox();
            this.TbSjGengoSt = new System.Windows.Forms.TextBox();
            this.TbSjYearSt = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.TbSjDayEd = new System.Windows.Forms.TextBox();
            this.TbSjMonthSt = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.TbSjMonthEd = new System.Windows.Forms.TextBox();
            this.TbSjDaySt = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.TbSjYearEd = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.TbSjGengoEd = new System.Windows.Forms.TextBox();
            this.TbHsGengoSt = new System.Windows.Forms.TextBox();
            this.TbHsYearSt = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.TbHsDayEd = new System.Windows.Forms.TextBox();
            this.TbHsMonthSt = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.TbHsMonthEd = new System.Windows.Forms.TextBox();
            this.TbHsDaySt = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.TbHsYearEd = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.TbHsGengoEd = new System.Windows.Forms.TextBox();
            this.TbRsGengoSt = new System.Windows.Forms.TextBox();
            this.TbRsYearSt = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.TbRsDayEd = new System.Windows.Forms.TextBox();
            this.TbRsMonthSt = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.TbRsMonthEd = new System.Windows.Forms.TextBox();
            this.TbRsDaySt = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.TbRsYearEd = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.TbRsGengoEd = new System.Windows.Forms.TextBox();
            this.TbShGengoSt = new System.Windows.Forms.TextBox();
            this.TbShYearSt = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.TbShDayEd = new System.Windows.Forms.TextBox();
            this.TbShMonthSt = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.TbShMonthEd = new System.Windows.Forms.TextBox();
            this.TbShDaySt = new System.Windows.Forms.TextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.TbShYearEd = new System.Windows.Forms.TextBox();
            this.label65 = new System.Windows.Forms.Label();
            this.TbShGengoEd = new System.Windows.Forms.TextBox();
            this.TbKiGengoSt = new System.Windows.Forms.TextBox();
            this.TbKiYearSt = new System.Windows.Forms.TextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.TbKiDayEd = new System.Windows.Forms.TextBox();
            this.TbKiMonthSt = new System.Windows.Forms.TextBox();
            this.label68 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.TbKiMonthEd = new System.Windows.Forms.TextBox();
            this.TbKiDaySt = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.TbKiYearEd = new System.Windows.Forms.TextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.TbKiGengoEd = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.TbKey2 = new System.Windows.Forms.TextBox();
            this.TbKey1 = new System.Windows.Forms.TextBox();
            this.label74 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.TbKey4 = new System.Windows.Forms.TextBox();
            this.TbKey3 = new System.Windows.Forms.TextBox();
            this.label78 = new System.Windows.Forms.Label();
            this.TbJshn = new System.Windows.Forms.TextBox();
            this.TbHshn = new System.Windows.Forms.TextBox();
            this.TbHaifi = new System.Windows.Forms.TextBox();
            this.ChkNendo = new System.Windows.Forms.CheckBox();
            this.ChkJshn = new System.Windows.Forms.CheckBox();
            this.ChkBunsyoNo = new System.Windows.Forms.CheckBox();
            this.ChkRisyoNo = new System.Windows.Forms.CheckBox();
            this.ChkSyujyu = new System.Windows.Forms.CheckBox();
            this.ChkKi = new System.Windows.Forms.CheckBox();
            this.ChkSh = new System.Windows.Forms.CheckBox();
            this.ChkRs = new System.Windows.Forms.CheckBox();
            this.ChkHassou = new System.Windows.Forms.CheckBox();
            this.ChkKewWord = new System.Windows.Forms.CheckBox();
            this.ChkHaifi = new System.Windows.Forms.CheckBox();
            this.ChkHshn = new System.Windows.Forms.CheckBox();
            this.label79 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.labelLine = new System.Windows.Forms.Label();
            this.CmdSearch = new System.Windows.Forms.Button();
            this.CmdClear = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelIchiran = new System.Windows.Forms.TableLayoutPanel();
            this.SearchPanel = new System.Windows.Forms.Panel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label26 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label23 = new System.Windows.Forms.Label();
            this.SearchDGPanel = new System.Windows.Forms.Panel();
            this.chkSearchDisp = new System.Windows.Forms.CheckBox();
            this.dataGridViewEx1 = new PrjDoc.Ctl.DataGridViewEx();
            this.selectChkbox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gengo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nendo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bango = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sjyymmdd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hsyymmdd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rsbango = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rsyymmdd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hsn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jsn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.title = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.haifusaki = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.etc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.haifuyymmdd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.daicd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chucd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shocd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hozon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ansyymmdd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kaigiyymmdd1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kaigiKigo1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kaigiyymmdd2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kaigiKigo2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kaigiyymmdd3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kaigiKigo3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kaigiyymmdd4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.basho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.basho1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deai = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deai1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ukagai = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkAllOn = new System.Windows.Forms.CheckBox();
            this.CmbListPrint = new System.Windows.Forms.ComboBox();
            this.CmdListPrint = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelJs = new System.Windows.Forms.TableLayoutPanel();
            this.JsPanel = new System.Windows.Forms.Panel();
            this.label119 = new System.Windows.Forms.Label();
            this.TbInpJHfDay = new System.Windows.Forms.TextBox();
            this.label120 = new System.Windows.Forms.Label();
            this.TbInpJHfMonth = new System.Windows.Forms.TextBox();
            this.label121 = new System.Windows.Forms.Label();
            this.TbInpJHfYear = new System.Windows.Forms.TextBox();
            this.TbInpJHfGengo = new System.Windows.Forms.TextBox();
            this.label122 = new System.Windows.Forms.Label();
            this.TbInpJEtc = new System.Windows.Forms.TextBox();
            this.label81 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.TbInpJGengo = new System.Windows.Forms.TextBox();
            this.CmbHaifusaki = new System.Windows.Forms.ComboBox();
            this.label114 = new System.Windows.Forms.Label();
            this.TbInpJDeai2 = new System.Windows.Forms.TextBox();
            this.label113 = new System.Windows.Forms.Label();
            this.TbInpJDeai1 = new System.Windows.Forms.TextBox();
            this.label112 = new System.Windows.Forms.Label();
            this.CmbJsn = new System.Windows.Forms.ComboBox();
            this.label111 = new System.Windows.Forms.Label();
            this.CmbHsn = new System.Windows.Forms.ComboBox();
            this.label110 = new System.Windows.Forms.Label();
            this.CmbBasyo = new System.Windows.Forms.ComboBox();
            this.label108 = new System.Windows.Forms.Label();
            this.CmbKaisaichi = new System.Windows.Forms.ComboBox();
            this.label109 = new System.Windows.Forms.Label();
            this.label102 = new System.Windows.Forms.Label();
            this.TbInpJShDay4 = new System.Windows.Forms.TextBox();
            this.label103 = new System.Windows.Forms.Label();
            this.TbInpJShMonth4 = new System.Windows.Forms.TextBox();
            this.label104 = new System.Windows.Forms.Label();
            this.TbInpJShYear4 = new System.Windows.Forms.TextBox();
            this.TbInpJShGengo4 = new System.Windows.Forms.TextBox();
            this.CmbInpJShKigo3 = new System.Windows.Forms.ComboBox();
            this.label105 = new System.Windows.Forms.Label();
            this.TbInpJShDay3 = new System.Windows.Forms.TextBox();
            this.label106 = new System.Windows.Forms.Label();
            this.TbInpJShMonth3 = new System.Windows.Forms.TextBox();
            this.label107 = new System.Windows.Forms.Label();
            this.TbInpJShYear3 = new System.Windows.Forms.TextBox();
            this.TbInpJShGengo3 = new System.Windows.Forms.TextBox();
            this.CmbInpJShKigo2 = new System.Windows.Forms.ComboBox();
            this.label99 = new System.Windows.Forms.Label();
            this.TbInpJShDay2 = new System.Windows.Forms.TextBox();
            this.label100 = new System.Windows.Forms.Label();
            this.TbInpJShMonth2 = new System.Windows.Forms.TextBox();
            this.label101 = new System.Windows.Forms.Label();
            this.TbInpJShYear2 = new System.Windows.Forms.TextBox();
            this.TbInpJShGengo2 = new System.Windows.Forms.TextBox();
            this.CmbInpJShKigo1 = new System.Windows.Forms.ComboBox();
            this.label96 = new System.Windows.Forms.Label();
            this.TbInpJShDay1 = new System.Windows.Forms.TextBox();
            this.label97 = new System.Windows.Forms.Label();
            this.TbInpJShMonth1 = new System.Windows.Forms.TextBox();
            this.label98 = new System.Windows.Forms.Label();
            this.TbInpJShYear1 = new System.Windows.Forms.TextBox();
            this.TbInpJShGengo1 = new System.Windows.Forms.TextBox();
            this.label91 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.TbInpJKiDay = new System.Windows.Forms.TextBox();
            this.label93 = new System.Windows.Forms.Label();
            this.TbInpJKiMonth = new System.Windows.Forms.TextBox();
            this.label94 = new System.Windows.Forms.Label();
            this.TbInpJKiYear = new System.Windows.Forms.TextBox();
            this.TbInpJKiGengo = new System.Windows.Forms.TextBox();
            this.label95 = new System.Windows.Forms.Label();
            this.CmbHozon = new System.Windows.Forms.ComboBox();
            this.label90 = new System.Windows.Forms.Label();
            this.CmbShoBunrui = new System.Windows.Forms.ComboBox();
            this.label89 = new System.Windows.Forms.Label();
            this.CmbChuBunrui = new System.Windows.Forms.ComboBox();
            this.label88 = new System.Windows.Forms.Label();
            this.CmbDaiBunrui = new System.Windows.Forms.ComboBox();
            this.label87 = new System.Windows.Forms.Label();
            this.TbInpJTitle = new System.Windows.Forms.TextBox();
            this.label86 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.TbInpJHsDay = new System.Windows.Forms.TextBox();
            this.label82 = new System.Windows.Forms.Label();
            this.TbInpJHsMonth = new System.Windows.Forms.TextBox();
            this.label83 = new System.Windows.Forms.Label();
            this.TbInpJHsYear = new System.Windows.Forms.TextBox();
            this.TbInpJHsGengo = new System.Windows.Forms.TextBox();
            this.label84 = new System.Windows.Forms.Label();
            this.TbInpJBunshoNo = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.TbInpJSjDay = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.TbInpJSjMonth = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.TbInpJSjYear = new System.Windows.Forms.TextBox();
            this.TbInpJSjGengo = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.TbInpJRsDay = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.TbInpJRsMonth = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.TbInpJRsYear = new System.Windows.Forms.TextBox();
            this.TbInpJRsGengo = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.TbInpJRsNo = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.TbInpJYear = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelHs = new System.Windows.Forms.TableLayoutPanel();
            this.HsPanelRight = new System.Windows.Forms.Panel();
            this.HsPanelCenter = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.TbInpHUkagai = new System.Windows.Forms.TextBox();
            this.label124 = new System.Windows.Forms.Label();
            this.TbInpHEtc = new System.Windows.Forms.TextBox();
            this.label128 = new System.Windows.Forms.Label();
            this.label129 = new System.Windows.Forms.Label();
            this.TbInpHGengo = new System.Windows.Forms.TextBox();
            this.CmbHJsn = new System.Windows.Forms.ComboBox();
            this.label133 = new System.Windows.Forms.Label();
            this.CmbHHsn = new System.Windows.Forms.ComboBox();
            this.label134 = new System.Windows.Forms.Label();
            this.CmbHHozon = new System.Windows.Forms.ComboBox();
            this.label154 = new System.Windows.Forms.Label();
            this.CmbHShoBunrui = new System.Windows.Forms.ComboBox();
            this.label155 = new System.Windows.Forms.Label();
            this.CmbHChuBunrui = new System.Windows.Forms.ComboBox();
            this.label156 = new System.Windows.Forms.Label();
            this.CmbHDaiBunrui = new System.Windows.Forms.ComboBox();
            this.label157 = new System.Windows.Forms.Label();
            this.TbInpHTitle = new System.Windows.Forms.TextBox();
            this.label158 = new System.Windows.Forms.Label();
            this.label159 = new System.Windows.Forms.Label();
            this.TbInpHHsDay = new System.Windows.Forms.TextBox();
            this.label160 = new System.Windows.Forms.Label();
            this.TbInpHHsMonth = new System.Windows.Forms.TextBox();
            this.label161 = new System.Windows.Forms.Label();
            this.TbInpHHsYear = new System.Windows.Forms.TextBox();
            this.TbInpHHsGengo = new System.Windows.Forms.TextBox();
            this.label162 = new System.Windows.Forms.Label();
            this.TbInpHBunshoNo = new System.Windows.Forms.TextBox();
            this.label163 = new System.Windows.Forms.Label();
            this.label172 = new System.Windows.Forms.Label();
            this.label174 = new System.Windows.Forms.Label();
            this.label176 = new System.Windows.Forms.Label();
            this.TbInpHYear = new System.Windows.Forms.TextBox();
            this.label177 = new System.Windows.Forms.Label();
            this.HsPanelLeft = new System.Windows.Forms.Panel();
            this.CmdPrint = new System.Windows.Forms.Button();
            this.label115 = new System.Windows.Forms.Label();
            this.CmdIkkatsuEdit = new System.Windows.Forms.Button();
            this.label116 = new System.Windows.Forms.Label();
            this.CmdDel = new System.Windows.Forms.Button();
            this.label117 = new System.Windows.Forms.Label();
            this.CmdCsv = new System.Windows.Forms.Button();
            this.label118 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.CmdFirst = new System.Windows.Forms.Button();
            this.CmdPre = new System.Windows.Forms.Button();
            this.CmdLast = new System.Windows.Forms.Button();
            this.CmdNext = new System.Windows.Forms.Button();
            this.LblCnt = new System.Windows.Forms.Label();
            this.CmdNew = new System.Windows.Forms.Button();
            this.label123 = new System.Windows.Forms.Label();
            this.statusStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tableLayoutPanelIchiran.SuspendLayout();
            this.SearchPanel.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SearchDGPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEx1)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tableLayoutPanelJs.SuspendLayout();
            this.JsPanel.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tableLayoutPanelHs.SuspendLayout();
            this.HsPanelCenter.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LblSerachCnt,
            this.LblMsg,
            this.CmdFocusMove});
            this.statusStrip1.Location = new System.Drawing.Point(0, 657);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.statusStrip1.Size = new System.Drawing.Size(1004, 24);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // LblSerachCnt
            // 
            this.LblSerachCnt.Name = "LblSerachCnt";
            this.LblSerachCnt.Size = new System.Drawing.Size(49, 19);
            this.LblSerachCnt.Text = "検索0件";
            // 
            // LblMsg
            // 
            this.LblMsg.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.LblMsg.Name = "LblMsg";
            this.LblMsg.Size = new System.Drawing.Size(917, 19);
            this.LblMsg.Spring = true;
            this.LblMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CmdFocusMove
            // 
            this.CmdFocusMove.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.CmdFocusMove.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
            this.CmdFocusMove.Name = "CmdFocusMove";
            this.CmdFocusMove.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CmdFocusMove.Size = new System.Drawing.Size(23, 19);
            this.CmdFocusMove.Text = "→";
            this.CmdFocusMove.ToolTipText = "表カーソル移動方向変更";
            this.CmdFocusMove.Click += new System.EventHandler(this.CmdFocusMove_Click);
            // 
            // CmdReg
            // 
            this.CmdReg.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.CmdReg.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.CmdReg.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.CmdReg.Location = new System.Drawing.Point(517, 608);
            this.CmdReg.Name = "CmdReg";
            this.CmdReg.Size = new System.Drawing.Size(84, 40);
            this.CmdReg.TabIndex = 74;
            this.CmdReg.Text = "F5: 登録";
            this.CmdReg.UseVisualStyleBackColor = true;
            this.CmdReg.Click += new System.EventHandler(this.CmdReg_Click);
            // 
            // CmdEND
            // 
            this.CmdEND.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.CmdEND.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.CmdEND.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.CmdEND.Location = new System.Drawing.Point(908, 608);
            this.CmdEND.Name = "CmdEND";
            this.CmdEND.Size = new System.Drawing.Size(84, 40);
            this.CmdEND.TabIndex = 75;
            this.CmdEND.Text = "F10: 終   了 ";
            this.CmdEND.UseVisualStyleBackColor = true;
            this.CmdEND.Click += new System.EventHandler(this.CmdEND_Click);
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label6.BackColor = System.Drawing.Color.LightCoral;
            this.label6.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(911, 605);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(84, 40);
            this.label6.TabIndex = 76;
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label5.BackColor = System.Drawing.Color.CornflowerBlue;
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(520, 605);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(84, 40);
            this.label5.TabIndex = 77;
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.MediumBlue;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(28, 118);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 23);
            this.label1.TabIndex = 78;
            this.label1.Text = "収受期間";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.label3.Location = new System.Drawing.Point(6, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 16);
            this.label3.TabIndex = 80;
            this.label3.Text = "検索条件";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.MediumBlue;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(28, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 23);
            this.label2.TabIndex = 100;
            this.label2.Text = "年度";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.MediumBlue;
            this.label24.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.label24.ForeColor = System.Drawing.Color.White;
            this.label24.Location = new System.Drawing.Point(28, 92);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(100, 23);
            this.label24.TabIndex = 101;
            this.label24.Text = "来書番号";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label25
            // 
            this.label25.BackColor = System.Drawing.Color.MediumBlue;
            this.label25.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.label25.ForeColor = System.Drawing.Color.White;
            this.label25.Location = new System.Drawing.Point(28, 168);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(100, 23);
            this.label25.TabIndex = 102;
            this.label25.Text = "来書期間";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBunsyoNo
            // 
            this.lblBunsyoNo.BackColor = System.Drawing.Color.MediumBlue;
            this.lblBunsyoNo.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.lblBunsyoNo.ForeColor = System.Drawing.Color.White;
            this.lblBunsyoNo.Location = new System.Drawing.Point(28, 67);
            this.lblBunsyoNo.Name = "lblBunsyoNo";
            this.lblBunsyoNo.Size = new System.Drawing.Size(100, 23);
            this.lblBunsyoNo.TabIndex = 103;
            this.lblBunsyoNo.Text = "文書番号";
            this.lblBunsyoNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label27
            // 
            this.label27.BackColor = System.Drawing.Color.MediumBlue;
            this.label27.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.label27.ForeColor = System.Drawing.Color.White;
            this.label27.Location = new System.Drawing.Point(28, 194);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(100, 23);
            this.label27.TabIndex = 104;
            this.label27.Text = "出張期間";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label28
            // 
            this.label28.BackColor = System.Drawing.Color.MediumBlue;
            this.label28.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.label28.ForeColor = System.Drawing.Color.White;
            this.label28.Location = new System.Drawing.Point(28, 143);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(100, 23);
            this.label28.TabIndex = 105;
            this.label28.Text = "発送期間";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.MediumBlue;
            this.label29.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.label29.ForeColor = System.Drawing.Color.White;
            this.label29.Location = new System.Drawing.Point(547, 67);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(100, 23);
            this.label29.TabIndex = 106;
            this.label29.Text = "発信人";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label30
            // 
            this.label30.BackColor = System.Drawing.Color.MediumBlue;
            this.label30.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.label30.ForeColor = System.Drawing.Color.White;
            this.label30.Location = new System.Drawing.Point(547, 42);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(100, 23);
            this.label30.TabIndex = 107;
            this.label30.Text = "受信人";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label31
            // 
            this.label31.BackColor = System.Drawing.Color.MediumBlue;
            this.label31.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.label31.ForeColor = System.Drawing.Color.White;
            this.label31.Location = new System.Drawing.Point(547, 92);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(100, 23);
            this.label31.TabIndex = 108;
            this.label31.Text = "配布先";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label32
            // 
            this.label32.BackColor = System.Drawing.Color.MediumBlue;
            this.label32.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.label32.ForeColor = System.Drawing.Color.White;
            this.label32.Location = new System.Drawing.Point(547, 120);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(100, 125);
            this.label32.TabIndex = 109;
            this.label32.Text = "題名";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label34
            // 
            this.label34.BackColor = System.Drawing.Color.MediumBlue;
            this.label34.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.label34.ForeColor = System.Drawing.Color.White;
            this.label34.Location = new System.Drawing.Point(28, 219);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(100, 23);
            this.label34.TabIndex = 111;
            this.label34.Text = "回答期限";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TbSearchNendoGengo
            // 
            this.TbSearchNendoGengo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TbSearchNendoGengo.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.TbSearchNendoGengo.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TbSearchNendoGengo.Location = new System.Drawing.Point(134, 42);
            this.TbSearchNendoGengo.Name = "TbSearchNendoGengo";
            this.TbSearchNendoGengo.Size = new System.Drawing.Size(23, 23);
            this.TbSearchNendoGengo.TabIndex = 1;
            this.TbSearchNendoGengo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.TbSearchNendoGengo, "元号をアルファベット略称で入力してください。");
            this.TbSearchNendoGengo.Enter += new System.EventHandler(this.GengoRyakusyo_Enter);
            this.TbSearchNendoGengo.Leave += new System.EventHandler(this.Textbox_Leave);
            this.TbSearchNendoGengo.Validating += new System.ComponentModel.CancelEventHandler(this.TbSearchNendoGengo_Validating);
            // 
            // TbSearchNendo
            // 
            this.TbSearchNendo.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.TbSearchNendo.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TbSearchNendo.Location = new System.Drawing.Point(163, 42);
            this.TbSearchNendo.MaxLength = 2;
            this.TbSearchNendo.Name = "TbSearchNendo";
            this.TbSearchNendo.Size = new System.Drawing.Size(23, 23);
            this.TbSearchNendo.TabIndex = 2;
            this.TbSearchNendo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.TbSearchNendo, "和暦年度で入力します");
            this.TbSearchNendo.Enter += new System.EventHandler(this.Year_Enter);
            this.TbSearchNendo.Leave += new System.EventHandler(this.Textbox_Leave);
            this.TbSearchNendo.Validating += new System.ComponentModel.CancelEventHandler(this.TbNendo_Validating);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.label35.Location = new System.Drawing.Point(190, 47);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(40, 16);
            this.label35.TabIndex = 114;
            this.label35.Text = "年度";
            // 
            // TbSearchBunsyoNoSt
            // 
            this.TbSearchBunsyoNoSt.Enabled = false;
            this.TbSearchBunsyoNoSt.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.TbSearchBunsyoNoSt.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TbSearchBunsyoNoSt.Location = new System.Drawing.Point(134, 68);
            this.TbSearchBunsyoNoSt.Name = "TbSearchBunsyoNoSt";
            this.TbSearchBunsyoNoSt.Size = new System.Drawing.Size(96, 23);
            this.TbSearchBunsyoNoSt.TabIndex = 4;
            this.TbSearchBunsyoNoSt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbSearchBunsyoNoSt.Validating += new System.ComponentModel.CancelEventHandler(this.TbBunsyoNo_Validating);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.label36.Location = new System.Drawing.Point(239, 73);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(24, 16);
            this.label36.TabIndex = 5;
            this.label36.Text = "～";
            // 
            // TbSearchBunsyoNoEd
            // 
            this.TbSearchBunsyoNoEd.Enabled = false;
            this.TbSearchBunsyoNoEd.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.TbSearchBunsyoNoEd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TbSearchBunsyoNoEd.Location = new System.Drawing.Point(268, 68);
            this.TbSearchBunsyoNoEd.Name = "TbSearchBunsyoNoEd";
            this.TbSearchBunsyoNoEd.Size = new System.Drawing.Size(96, 23);
            this.TbSearchBunsyoNoEd.TabIndex = 117;
            this.TbSearchBunsyoNoEd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbSearchBunsyoNoEd.Validating += new System.ComponentModel.CancelEventHandler(this.TbBunsyoNo_Validating);
            // 
            // TbSearchRisyoNo
            // 
            this.TbSearchRisyoNo.Enabled = false;
            this.TbSearchRisyoNo.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.TbSearchRisyoNo.ImeMode = System.Windows.Forms.ImeMode.On;
            this.TbSearchRisyoNo.Location = new System.Drawing.Point(134, 94);
            this.TbSearchRisyoNo.Name = "TbSearchRisyoNo";
            this.TbSearchRisyoNo.Size = new System.Drawing.Size(230, 23);
            this.TbSearchRisyoNo.TabIndex = 118;
            this.TbSearchRisyoNo.Enter += new System.EventHandler(this.Aimaikensaku_Enter);
            this.TbSearchRisyoNo.Leave += new System.EventHandler(this.Textbox_Leave);
            // 
            // TbSjGengoSt
            // 
            this.TbSjGengoSt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TbSjGengoSt.Enabled = false;
            this.TbSjGengoSt.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.TbSjGengoSt.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TbSjGengoSt.Location = new System.Drawing.Point(134, 119);
            this.TbSjGengoSt.Name = "TbSjGengoSt";
            this.TbSjGengoSt.Size = new System.Drawing.Size(23, 23);
            this.TbSjGengoSt.TabIndex = 121;
            this.TbSjGengoSt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TbSjGengoSt.Enter += new System.EventHandler(this.GengoRyakusyo_Enter);
            this.TbSjGengoSt.Leave += new System.EventHandler(this.Textbox_Leave);
            this.TbSjGengoSt.Validating += new System.ComponentModel.CancelEventHandler(this.TbSearchNendoGengo_Validating);
            // 
            // TbSjYearSt
            // 
            this.TbSjYearSt.Enabled = false;
            this.TbSjYearSt.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.TbSjYearSt.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TbSjYearSt.Location = new System.Drawing.Point(163, 119);
            this.TbSjYearSt.MaxLength = 2;
            this.TbSjYearSt.Name = "TbSjYearSt";
            this.TbSjYearSt.Size = new System.Drawing.Size(23, 23);
            this.TbSjYearSt.TabIndex = 122;
            this.TbSjYearSt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbSjYearSt.Enter += new System.EventHandler(this.Year_Enter);
            this.TbSjYearSt.Leave += new System.EventHandler(this.Textbox_Leave);
            this.TbSjYearSt.Validating += new System.ComponentModel.CancelEventHandler(this.TbNendo_Validating);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.label38.Location = new System.Drawing.Point(502, 124);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(24, 16);
            this.label38.TabIndex = 135;
            this.label38.Text = "日";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.label39.Location = new System.Drawing.Point(190, 124);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(24, 16);
            this.label39.TabIndex = 123;
            this.label39.Text = "年";
            // 
            // TbSjDayEd
            // 
            this.TbSjDayEd.Enabled = false;
            this.TbSjDayEd.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.TbSjDayEd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TbSjDayEd.Location = new System.Drawing.Point(475, 119);
            this.TbSjDayEd.MaxLength = 2;
            this.TbSjDayEd.Name = "TbSjDayEd";
            this.TbSjDayEd.Size = new System.Drawing.Size(23, 23);
            this.TbSjDayEd.TabIndex = 134;
            this.TbSjDayEd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbSjDayEd.Validating += new System.ComponentModel.CancelEventHandler(this.TbDay_Validating);
            // 
            // TbSjMonthSt
            // 
            this.TbSjMonthSt.Enabled = false;
            this.TbSjMonthSt.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.TbSjMonthSt.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TbSjMonthSt.Location = new System.Drawing.Point(215, 119);
            this.TbSjMonthSt.MaxLength = 2;
            this.TbSjMonthSt.Name = "TbSjMonthSt";
            this.TbSjMonthSt.Size = new System.Drawing.Size(23, 23);
            this.TbSjMonthSt.TabIndex = 124;
            this.TbSjMonthSt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbSjMonthSt.Validating += new System.ComponentModel.CancelEventHandler(this.TbMonth_Validating);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.label40.Location = new System.Drawing.Point(449, 124);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(24, 16);
            this.label40.TabIndex = 133;
            this.label40.Text = "月";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.label41.Location = new System.Drawing.Point(240, 124);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(24, 16);
            this.label41.TabIndex = 125;
            this.label41.Text = "月";
            // 
            // TbSjMonthEd
            // 
            this.TbSjMonthEd.Enabled = false;
            this.TbSjMonthEd.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.TbSjMonthEd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TbSjMonthEd.Location = new System.Drawing.Point(422, 119);
            this.TbSjMonthEd.MaxLength = 2;
            this.TbSjMonthEd.Name = "TbSjMonthEd";
            this.TbSjMonthEd.Size = new System.Drawing.Size(23, 23);
            this.TbSjMonthEd.TabIndex = 132;
            this.TbSjMonthEd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbSjMonthEd.Validating += new System.ComponentModel.CancelEventHandler(this.TbMonth_Validating);
            // 
            // TbSjDaySt
            // 
            this.TbSjDaySt.Enabled = false;
            this.TbSjDaySt.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.TbSjDaySt.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TbSjDaySt.Location = new System.Drawing.Point(268, 119);
            this.TbSjDaySt.MaxLength = 2;
            this.TbSjDaySt.Name = "TbSjDaySt";
            this.TbSjDaySt.Size = new System.Drawing.Size(23, 23);
            this.TbSjDaySt.TabIndex = 126;
            this.TbSjDaySt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbSjDaySt.Validating += new System.ComponentModel.CancelEventHandler(this.TbDay_Validating);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.label42.Location = new System.Drawing.Point(397, 124);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(24, 16);
            this.label42.TabIndex = 131;
            this.label42.Text = "年";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.label43.Location = new System.Drawing.Point(295, 124);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(24, 16);
            this.label43.TabIndex = 127;
            this.label43.Text = "日";
            // 
            // TbSjYearEd
            // 
            this.TbSjYearEd.Enabled = false;
            this.TbSjYearEd.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.TbSjYearEd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TbSjYearEd.Location = new System.Drawing.Point(370, 119);
            this.TbSjYearEd.MaxLength = 2;
            this.TbSjYearEd.Name = "TbSjYearEd";
            this.TbSjYearEd.Size = new System.Drawing.Size(23, 23);
            this.TbSjYearEd.TabIndex = 130;
            this.TbSjYearEd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbSjYearEd.Enter += new System.EventHandler(this.Year_Enter);
            this.TbSjYearEd.Leave += new System.EventHandler(this.Textbox_Leave);
            this.TbSjYearEd.Validating += new System.ComponentModel.CancelEventHandler(this.TbNendo_Validating);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.label44.Location = new System.Drawing.Point(315, 124);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(24, 16);
            this.label44.TabIndex = 128;
            this.label44.Text = "～";
            // 
            // TbSjGengoEd
            // 
            this.TbSjGengoEd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TbSjGengoEd.Enabled = false;
            this.TbSjGengoEd.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.TbSjGengoEd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TbSjGengoEd.Location = new System.Drawing.Point(341, 119);
            this.TbSjGengoEd.Name = "TbSjGengoEd";
            this.TbSjGengoEd.Size = new System.Drawing.Size(23, 23);
            this.TbSjGengoEd.TabIndex = 129;
            this.TbSjGengoEd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TbSjGengoEd.Enter += new System.EventHandler(this.GengoRyakusyo_Enter);
            this.TbSjGengoEd.Leave += new System.EventHandler(this.Textbox_Leave);
            this.TbSjGengoEd.Validating += new System.ComponentModel.CancelEventHandler(this.TbSearchNendoGengo_Validating);
            // 
            // TbHsGengoSt
            // 
            this.TbHsGengoSt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TbHsGengoSt.Enabled = false;
            this.TbHsGengoSt.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.TbHsGengoSt.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TbHsGengoSt.Location = new System.Drawing.Point(134, 144);
            this.TbHsGengoSt.Name = "TbHsGengoSt";
            this.TbHsGengoSt.Size = new System.Drawing.Size(23, 23);
            this.TbHsGengoSt.TabIndex = 136;
            this.TbHsGengoSt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TbHsGengoSt.Enter += new System.EventHandler(this.GengoRyakusyo_Enter);
            this.TbHsGengoSt.Leave += new System.EventHandler(this.Textbox_Leave);
            this.TbHsGengoSt.Validating += new System.ComponentModel.CancelEventHandler(this.TbSearchNendoGengo_Validating);
            // 
            // TbHsYearSt
            // 
            this.TbHsYearSt.Enabled = false;
            this.TbHsYearSt.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.TbHsYearSt.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TbHsYearSt.Location = new System.Drawing.Point(163, 144);
            this.TbHsYearSt.MaxLength = 2;
            this.TbHsYearSt.Name = "TbHsYearSt";
            this.TbHsYearSt.Size = new System.Drawing.Size(23, 23);
            this.TbHsYearSt.TabIndex = 137;
            this.TbHsYearSt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbHsYearSt.Enter += new System.EventHandler(this.Year_Enter);
            this.TbHsYearSt.Leave += new System.EventHandler(this.Textbox_Leave);
            this.TbHsYearSt.Validating += new System.ComponentModel.CancelEventHandler(this.TbNendo_Validating);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.label45.Location = new System.Drawing.Point(502, 149);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(24, 16);
            this.label45.TabIndex = 150;
            this.label45.Text = "日";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.label46.Location = new System.Drawing.Point(190, 149);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(24, 16);
            this.label46.TabIndex = 138;
            this.label46.Text = "年";
            // 
            // TbHsDayEd
            // 
            this.TbHsDayEd.Enabled = false;
            this.TbHsDayEd.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.TbHsDayEd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TbHsDayEd.Location = new System.Drawing.Point(475, 144);
            this.TbHsDayEd.MaxLength = 2;
            this.TbHsDayEd.Name = "TbHsDayEd";
            this.TbHsDayEd.Size = new System.Drawing.Size(23, 23);
            this.TbHsDayEd.TabIndex = 149;
            this.TbHsDayEd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbHsDayEd.Validating += new System.ComponentModel.CancelEventHandler(this.TbDay_Validating);
            // 
            // TbHsMonthSt
            // 
            this.TbHsMonthSt.Enabled = false;
            this.TbHsMonthSt.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.TbHsMonthSt.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TbHsMonthSt.Location = new System.Drawing.Point(215, 144);
            this.TbHsMonthSt.MaxLength = 2;
            this.TbHsMonthSt.Name = "TbHsMonthSt";
            this.TbHsMonthSt.Size = new System.Drawing.Size(23, 23);
            this.TbHsMonthSt.TabIndex = 139;
            this.TbHsMonthSt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbHsMonthSt.Validating += new System.ComponentModel.CancelEventHandler(this.TbMonth_Validating);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.label47.Location = new System.Drawing.Point(449, 149);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(24, 16);
            this.label47.TabIndex = 148;
            this.label47.Text = "月";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.label48.Location = new System.Drawing.Point(240, 149);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(24, 16);
            this.label48.TabIndex = 140;
            this.label48.Text = "月";
            // 
            // TbHsMonthEd
            // 
            this.TbHsMonthEd.Enabled = false;
            this.TbHsMonthEd.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.TbHsMonthEd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TbHsMonthEd.Location = new System.Drawing.Point(422, 144);
            this.TbHsMonthEd.MaxLength = 2;
            this.TbHsMonthEd.Name = "TbHsMonthEd";
            this.TbHsMonthEd.Size = new System.Drawing.Size(23, 23);
            this.TbHsMonthEd.TabIndex = 147;
            this.TbHsMonthEd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbHsMonthEd.Validating += new System.ComponentModel.CancelEventHandler(this.TbMonth_Validating);
            // 
            // TbHsDaySt
            // 
            this.TbHsDaySt.Enabled = false;
            this.TbHsDaySt.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.TbHsDaySt.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TbHsDaySt.Location = new System.Drawing.Point(268, 144);
            this.TbHsDaySt.MaxLength = 2;
            this.TbHsDaySt.Name = "TbHsDaySt";
            this.TbHsDaySt.Size = new System.Drawing.Size(23, 23);
            this.TbHsDaySt.TabIndex = 141;
            this.TbHsDaySt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbHsDaySt.Validating += new System.ComponentModel.CancelEventHandler(this.TbDay_Validating);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.label49.Location = new System.Drawing.Point(397, 149);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(24, 16);
            this.label49.TabIndex = 146;
            this.label49.Text = "年";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.label50.Location = new System.Drawing.Point(295, 149);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(24, 16);
            this.label50.TabIndex = 142;
            this.label50.Text = "日";
            // 
            // TbHsYearEd
            // 
            this.TbHsYearEd.Enabled = false;
            this.TbHsYearEd.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.TbHsYearEd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TbHsYearEd.Location = new System.Drawing.Point(370, 144);
            this.TbHsYearEd.MaxLength = 2;
            this.TbHsYearEd.Name = "TbHsYearEd";
            this.TbHsYearEd.Size = new System.Drawing.Size(23, 23);
            this.TbHsYearEd.TabIndex = 145;
            this.TbHsYearEd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbHsYearEd.Enter += new System.EventHandler(this.Year_Enter);
            this.TbHsYearEd.Leave += new System.EventHandler(this.Textbox_Leave);
            this.TbHsYearEd.Validating += new System.ComponentModel.CancelEventHandler(this.TbNendo_Validating);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.label51.Location = new System.Drawing.Point(315, 149);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(24, 16);
            this.label51.TabIndex = 143;
            this.label51.Text = "～";
            // 
            // TbHsGengoEd
            // 
            this.TbHsGengoEd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TbHsGengoEd.Enabled = false;
            this.TbHsGengoEd.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.TbHsGengoEd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TbHsGengoEd.Location = new System.Drawing.Point(341, 144);
            this.TbHsGengoEd.Name = "TbHsGengoEd";
            this.TbHsGengoEd.Size = new System.Drawing.Size(23, 23);
            this.TbHsGengoEd.TabIndex = 144;
            this.TbHsGengoEd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TbHsGengoEd.Enter += new System.EventHandler(this.GengoRyakusyo_Enter);
            this.TbHsGengoEd.Leave += new System.EventHandler(this.Textbox_Leave);
            this.TbHsGengoEd.Validating += new System.ComponentModel.CancelEventHandler(this.TbSearchNendoGengo_Validating);
            // 
            // TbRsGengoSt
            // 
            this.TbRsGengoSt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TbRsGengoSt.Enabled = false;
            this.TbRsGengoSt.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.TbRsGengoSt.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TbRsGengoSt.Location = new System.Drawing.Point(134, 170);
            this.TbRsGengoSt.Name = "TbRsGengoSt";
            this.TbRsGengoSt.Size = new System.Drawing.Size(23, 23);
            this.TbRsGengoSt.TabIndex = 151;
            this.TbRsGengoSt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TbRsGengoSt.Enter += new System.EventHandler(this.GengoRyakusyo_Enter);
            this.TbRsGengoSt.Leave += new System.EventHandler(this.Textbox_Leave);
            this.TbRsGengoSt.Validating += new System.ComponentModel.CancelEventHandler(this.TbSearchNendoGengo_Validating);
            // 
            // TbRsYearSt
            // 
            this.TbRsYearSt.Enabled = false;
            this.TbRsYearSt.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.TbRsYearSt.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TbRsYearSt.Location = new System.Drawing.Point(163, 170);
            this.TbRsYearSt.MaxLength = 2;
            this.TbRsYearSt.Name = "TbRsYearSt";
            this.TbRsYearSt.Size = new System.Drawing.Size(23, 23);
            this.TbRsYearSt.TabIndex = 152;
            this.TbRsYearSt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbRsYearSt.Enter += new System.EventHandler(this.Year_Enter);
            this.TbRsYearSt.Leave += new System.EventHandler(this.Textbox_Leave);
            this.TbRsYearSt.Validating += new System.ComponentModel.CancelEventHandler(this.TbNendo_Validating);
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.label52.Location = new System.Drawing.Point(502, 175);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(24, 16);
            this.label52.TabIndex = 165;
            this.label52.Text = "日";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.label53.Location = new System.Drawing.Point(190, 175);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(24, 16);
            this.label53.TabIndex = 153;
            this.label53.Text = "年";
            // 
            // TbRsDayEd
            // 
            this.TbRsDayEd.Enabled = false;
            this.TbRsDayEd.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.TbRsDayEd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TbRsDayEd.Location = new System.Drawing.Point(475, 170);
            this.TbRsDayEd.MaxLength = 2;
            this.TbRsDayEd.Name = "TbRsDayEd";
            this.TbRsDayEd.Size = new System.Drawing.Size(23, 23);
            this.TbRsDayEd.TabIndex = 164;
            this.TbRsDayEd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbRsDayEd.Validating += new System.ComponentModel.CancelEventHandler(this.TbDay_Validating);
            // 
            // TbRsMonthSt
            // 
            this.TbRsMonthSt.Enabled = false;
            this.TbRsMonthSt.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.TbRsMonthSt.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TbRsMonthSt.Location = new System.Drawing.Point(215, 170);
            this.TbRsMonthSt.MaxLength = 2;
            this.TbRsMonthSt.Name = "TbRsMonthSt";
            this.TbRsMonthSt.Size = new System.Drawing.Size(23, 23);
            this.TbRsMonthSt.TabIndex = 154;
            this.TbRsMonthSt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbRsMonthSt.Validating += new System.ComponentModel.CancelEventHandler(this.TbMonth_Validating);
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
