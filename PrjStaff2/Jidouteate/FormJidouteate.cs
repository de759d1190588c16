/*
 * Lets the user edit per-child monthly allowance amounts for each staff member. Staff are listed
 * in a grid bound to bindingSource_Syokuin, and the current person's children are shown five at a
 * time in fixed row panels that vScrollBar1 pages through. On load it checks that allowance
 * amounts are configured, builds the fiscal-year choices, loads the data, adds derived columns
 * (birth order, relationship name, age, school status and three computed totals), relates the two
 * tables and binds them. Calc_DataTable fills the monthly amounts from ClsCommonJidou, either into
 * empty months only or, when the TokureiCheck flag changes, over all twelve. Change handlers are
 * attached only after AcceptChanges, so setup writes do not count as user edits.
 */
namespace PrjStaff2.Jidouteate
{
    using PrjStaff2.Ctl;
    using PrjStaff2.DB;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Security.Permissions;
    using System.Windows.Forms;

    public partial class FormJidouteate : Form
    {
        /// <summary>
        /// Number of years offered on each side of the current fiscal year in Cmb_Year; with 1 the
        /// list holds three years.
        /// </summary>
        private readonly int BackYear = 1;
        /// <summary>
        /// Source for the staff grid; its position selects whose children appear in the row panels.
        /// </summary>
        private BindingSource bindingSource_Syokuin = new BindingSource();
        private DataSet dataSet = new DataSet();
        /// <summary>
        /// Never blinks, so an error icon stays steady beside a field until it is cleared.
        /// </summary>
        private ErrorProvider errorProvider = new ErrorProvider
        {
            BlinkStyle = ErrorBlinkStyle.NeverBlink
        };
        /// <summary>
        /// Source over the child table; its current row supplies the payment dates shown by
        /// BindingSource_ListChanged.
        /// </summary>
        private BindingSource bindingSource = new BindingSource();
        private IContainer components = null;
        /// <summary>
        /// Each of these arrays holds one control per row slot in slot order, so index i always
        /// belongs to panels[i]; Set_Controls fills them after InitializeComponent has created the
        /// controls.
        /// </summary>
        private Panel[] panels;
        private Label[] lb_No;
        private Label[] lb_Name;
        private Label[] lb_Birthday;
        private Label[] lb_Nenrei;
        private Label[] lb_Zaigaku;
        private Label[] lb_Zokugara;
        private TextBox[] tb_1;
        private TextBox[] tb_2;
        private TextBox[] tb_3;
        private TextBox[] tb_4;
        private TextBox[] tb_5;
        private TextBox[] tb_6;
        private TextBox[] tb_7;
        private TextBox[] tb_8;
        private TextBox[] tb_9;
        private TextBox[] tb_10;
        private TextBox[] tb_11;
        private TextBox[] tb_12;
        private Label[] lb_Total_6;
        private Label[] lb_Total_10;
        private Label[] lb_Total_2;
        /// <summary>
        /// Staff table; its TokureiCheck column drives the amount calculation for that person's
        /// children.
        /// </summary>
        private DataTable dataTable_Syokuin;
        /// <summary>
        /// Child table. DataTable_Ini replaces this reference with a sorted copy, so anything that
        /// captured the old instance before that point would be left holding a different table.
        /// </summary>
        private DataTable dataTable;
        private DataRelation dataRelation;
        /// <summary>
        /// Child rows of the current staff member, passed to Calc_DataTable and Set_SubRows.
        /// </summary>
        private DataRow[] ChildRows;
        /// <summary>
        /// Fiscal year set by Cmb_Ini: the calendar year, minus one before April 1.
        /// </summary>
        private int Year;
        private int Current_Record;
        private Label lbl_Title;
        private TableLayoutPanel tableLayoutPanel3;
        private DataGridViewEx dataGridViewEx1;
        private Label label31;
        private TextBox tbSYokuinSerch;
        private Label label32;
        private Button Cmd_Clear;
        private Button Cmd_Enter;
        private Button Cmd_Close;
        private TextBox tb_2_1;
        private TextBox tb_3_1;
        private TextBox tb_4_1;
        private TextBox tb_5_1;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private TextBox tb_9_1;
        private TextBox tb_8_1;
        private TextBox tb_7_1;
        private TextBox tb_6_1;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label12;
        private TextBox tb_1_1;
        private TextBox tb_12_1;
        private TextBox tb_11_1;
        private TextBox tb_10_1;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label17;
        private Label label20;
        private Label label23;
        private Label label24;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lb_Teate;
        private Label label33;
        private Label lb_Ninnzuu;
        private Label lb_SyokuinID;
        private Label lb_SyokuMei;
        private Label label25;
        private Label lb_SyokuinName;
        private Label label26;
        private Label label28;
        private Label label29;
        private Label label30;
        private Panel panel1;
        private Panel panel2;
        private TextBox tb_2_2;
        private TextBox tb_3_2;
        private TextBox tb_4_2;
        private TextBox tb_5_2;
        private Label label38;
        private Label label39;
        private Label label40;
        private Label label42;
        private TextBox tb_6_2;
        private TextBox tb_7_2;
        private TextBox tb_8_2;
        private TextBox tb_9_2;
        private Label label43;
        private Label label44;
        private Label label45;
        private Label label46;
        private TextBox tb_10_2;
        private TextBox tb_11_2;
        private TextBox tb_12_2;
        private TextBox tb_1_2;
        private Label label47;
        private Label label48;
        private Label label49;
        private Label label50;
        private Label label51;
        private Label label52;
        private Label label53;
        private Label lb_Zaigaku_1;
        private Label lb_Name_1;
        private Label lb_Zokugara_1;
        private Label lb_Nenrei_1;
        private Label lb_Birthday_1;
        private Label lb_Zaigaku_2;
        private Label lb_Name_2;
        private Label lb_Zokugara_2;
        private Label label37;
        private Label lb_Nenrei_2;
        private Label label54;
        private Label lb_Birthday_2;
        private Label label56;
        private Label label57;
        private Label label58;
        private Panel panel3;
        private Label lb_Zaigaku_3;
        private TextBox tb_2_3;
        private Label lb_Name_3;
        private TextBox tb_3_3;
        private Label lb_Zokugara_3;
        private TextBox tb_4_3;
        private Label label41;
        private Label lb_Nenrei_3;
        private TextBox tb_5_3;
        private Label label59;
        private Label label60;
        private Label lb_Birthday_3;
        private Label label62;
        private Label label63;
        private Label label64;
        private Label label65;
        private Label label66;
        private Label label67;
        private TextBox tb_6_3;
        private TextBox tb_7_3;
        private TextBox tb_8_3;
        private TextBox tb_9_3;
        private Label label68;
        private Label label69;
        private Label label70;
        private Label label71;
        private TextBox tb_10_3;
        private TextBox tb_11_3;
        private TextBox tb_12_3;
        private TextBox tb_1_3;
        private Label label72;
        private Label label73;
        private Label label74;
        private Label label75;
        private Label label76;
        private Label label77;
        private Label label78;
        private Panel panel4;
        private Label lb_Zaigaku_4;
        private TextBox tb_2_4;
        private Label lb_Name_4;
        private TextBox tb_3_4;
        private Label lb_Zokugara_4;
        private TextBox tb_4_4;
        private Label label55;
        private Label lb_Nenrei_4;
        private TextBox tb_5_4;
        private Label label79;
        private Label label80;
        private Label lb_Birthday_4;
        private Label label82;
        private Label label83;
        private Label label84;
        private Label label85;
        private Label label86;
        private Label label87;
        private TextBox tb_6_4;
        private TextBox tb_7_4;
        private TextBox tb_8_4;
        private TextBox tb_9_4;
        private Label label88;
        private Label label89;
        private Label label90;
        private Label label91;
        private TextBox tb_10_4;
        private TextBox tb_11_4;
        private TextBox tb_12_4;
        private TextBox tb_1_4;
        private Label label92;
        private Label label93;
        private Label label94;
        private Label label95;
        private Label label96;
        private Label label97;
        private Label label98;
        private Panel panel5;
        private Label lb_Zaigaku_5;
        private TextBox tb_2_5;
        private Label lb_Name_5;
        private TextBox tb_3_5;
        private Label lb_Zokugara_5;
        private TextBox tb_4_5;
        private Label label102;
        private Label lb_Nenrei_5;
        private TextBox tb_5_5;
        private Label label104;
        private Label label105;
        private Label lb_Birthday_5;
        private Label label107;
        private Label label108;
        private Label label109;
        private Label label110;
        private Label label111;
        private Label label112;
        private TextBox tb_6_5;
        private TextBox tb_7_5;
        private TextBox tb_8_5;
        private TextBox tb_9_5;
        private Label label113;
        private Label label114;
        private Label label115;
        private Label label116;
        private TextBox tb_10_5;
        private TextBox tb_11_5;
        private TextBox tb_12_5;
        private TextBox tb_1_5;
        private Label label117;
        private Label label118;
        private Label label119;
        private Label label120;
        private Label label121;
        private Label label122;
        private Label label123;
        private VScrollBar vScrollBar1;
        private Label lb_No_1;
        private Label lb_No_2;
        private Label lb_No_3;
        private Label lb_No_4;
        private Label lb_No_5;
        private Label lb_Teate6;
        private Label label35;
        private Label lb_Teate2;
        private Label label81;
        private Label label36;
        private Label lb_Teate10;
        private Label label34;
        private CheckBox chk_Tokurei;
        private Button Cmd_Print;
        private Label label101;
        private ComboBox Cmb_Year;
        private TableLayoutPanel tableLayoutPanel2;
        private Button Cmd_Cancel;
        private Label lb_Jinen_Ninzuu;
        private Label label103;
        private Label lb_ShiharaiDay6;
        private Label lb_ShiharaiDay10;
        private Label lb_ShiharaiDay2;
        private Label lb_Total2_1;
        private Label lb_Total10_1;
        private Label lb_Total6_1;
        private Label lb_Total2_2;
        private Label lb_Total10_2;
        private Label lb_Total6_2;
        private Label lb_Total2_3;
        private Label lb_Total10_3;
        private Label lb_Total6_3;
        private Label lb_Total2_4;
        private Label lb_Total10_4;
        private Label lb_Total6_4;
        private Label lb_Total2_5;
        private Label lb_Total10_5;
        private Label lb_Total6_5;
        private Label lb_RinjiDay;
        private Label label19;
        private Label lb_Rinji;

        public FormJidouteate()
        {
            // Designer code must run first because the handlers below attach to panels it creates.
            InitializeComponent();
            // All five row panels share one wheel handler, so scrolling works wherever the pointer
            // rests over a row.
            panel1.MouseWheel += new MouseEventHandler(Common_Panel_MouseWheel);
            panel2.MouseWheel += new MouseEventHandler(Common_Panel_MouseWheel);
            panel3.MouseWheel += new MouseEventHandler(Common_Panel_MouseWheel);
            panel4.MouseWheel += new MouseEventHandler(Common_Panel_MouseWheel);
            panel5.MouseWheel += new MouseEventHandler(Common_Panel_MouseWheel);
        }

    private void Common_Panel_MouseWheel(object sender, MouseEventArgs e)
      {
        // Wheel down (negative Delta) moves one step forward and wheel up one step back; each
        // event moves exactly one step whatever the size of Delta.
        int step = e.Delta < 0 ? 1 : -1;
        // A step that would leave the Minimum..Maximum range is dropped rather than clamped. For
        // example, at Value 0, wheel up gives -1, which is below Minimum 0, so nothing changes.
        if (this.vScrollBar1.Maximum < this.vScrollBar1.Value + step || this.vScrollBar1.Minimum > this.vScrollBar1.Value + step)
          return;
        this.vScrollBar1.Value = this.vScrollBar1.Value + step;
      }

    private void FormJidouteate_KeyDown(object sender, KeyEventArgs e)
      {
        // F5 saves and F10 closes. Both handlers receive null sender and args, so they must not
        // depend on either.
        switch (e.KeyCode)
        {
          case Keys.F5:
            this.Cmd_Enter_Click(null, null);
            break;
          case Keys.F10:
            this.Cmd_Close_Click(null, null);
            break;
        }
      }

    [UIPermission(SecurityAction.Demand, Window = UIPermissionWindow.AllWindows)]
    protected override bool ProcessDialogKey(Keys keyData)
      {
        // Only plain Enter and Shift+Enter are handled here; Ctrl or Alt with Enter, and every
        // other key, fall through to the base handling.
        if ((keyData & Keys.KeyCode) == Keys.Return && (keyData & (Keys.Control | Keys.Alt)) == Keys.None)
        {
          Control activeControl = this.ActiveControl;
          // With no focused control, Enter is swallowed so nothing else acts on it.
          if (activeControl == null)
            return true;
          string name = activeControl.Name;
          string str = name;
          if (name != null)
          {
            // Enter on the save or close button runs that button's handler directly, then returns
            // false so the key is not reported as handled.
            if (str == "Cmd_Enter")
            {
              this.Cmd_Enter_Click(activeControl, null);
              return false;
            }
            if (str == "Cmd_Close")
            {
              this.Cmd_Close_Click(activeControl, null);
              return false;
            }
          }
          // On any other control, Enter moves focus like Tab; Shift+Enter moves backwards because
          // the forward argument is false when Shift is held.
          this.ProcessTabKey((keyData & Keys.Shift) != Keys.Shift);
          return true;
        }
        return base.ProcessDialogKey(keyData);
      }

    private void FormJidouteate_Load(object sender, EventArgs e)
      {
        // Pinning both limits to the designed size stops the window from being resized.
        this.MaximumSize = this.Size;
        this.MinimumSize = this.Size;
        ClsFormCommon.Make_Shadows(this);
        // Without any allowance-amount rows nothing can be calculated, so the form warns the user
        // and closes without building any data.
        if (ClsDB.SelectDB(DBName.児童手当額, null).Rows.Count == 0)
        {
          MessageBox.Show("児童手当支給額が設定されていません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
          this.Close();
        }
        else
        {
          // The order matters. Cmb_Ini sets Year; DataTable_Ini swaps dataTable for a sorted copy,
          // so the relation and bindings must be built after it and not before.
          this.Cmb_Ini();
          this.Set_Controls();
          this.Make_Data();
          this.DataTable_Ini();
          this.Set_DataRelation();
          this.data_Binding();
          ClsFormCommon.Write_Changed_Only(this);
          // The check uses the calendar year from DateTime.Today, not the fiscal Year. When no
          // rows exist for that year, DB_Update(false) runs before change tracking starts.
          if (ClsDB.SelectDB_Where(DBName.児童手当, "Year = " + DateTime.Today.Year.ToString(), null).Rows.Count == 0)
            this.DB_Update(false);
          // Marking both tables unchanged here means neither the initial load nor the save above
          // leaves rows flagged as edited.
          this.dataTable_Syokuin.AcceptChanges();
          this.dataTable.AcceptChanges();
          this.dataGridViewEx1.DataSource = this.bindingSource_Syokuin;
          // Handlers are attached after AcceptChanges so that setup writes do not trigger
          // RowChanged, which would disable Cmb_Year, or the TokureiCheck recalculation.
          this.dataTable.ColumnChanging += new DataColumnChangeEventHandler(this.DataTable_ColumnChanging);
          this.dataTable.RowChanged += new DataRowChangeEventHandler(this.DataTable_RowChanged);
          this.dataTable_Syokuin.ColumnChanged += new DataColumnChangeEventHandler(this.DataTable_Syokuin_ColumnChanged);
          this.bindingSource_Syokuin.PositionChanged += new EventHandler(this.bindingSource_Syokuin_PositionChanged);
          this.Dgv_Ini();
          // Called once by hand so the first staff member's children are shown without waiting for
          // a position change.
          this.bindingSource_Syokuin_PositionChanged(this.bindingSource_Syokuin, null);
          this.bindingSource.ListChanged += new ListChangedEventHandler(this.BindingSource_ListChanged);
          PrjStaff2.Debug.Form_Status.Row_Status_Update(this, new BindingSource[2]
          {
            this.bindingSource_Syokuin,
            this.bindingSource
          });
          // Likewise run once so the payment-date labels show the first child row immediately.
          this.BindingSource_ListChanged(this.bindingSource, null);
        }
      }

    private void BindingSource_ListChanged(object sender, ListChangedEventArgs e)
      {
        // With no current child row the labels keep whatever text they already had.
        if (this.bindingSource.Current == null)
          return;
        DataRow row = ((DataRowView) this.bindingSource.Current).Row;
        // Clearing first means a date that fails to parse leaves its label blank rather than
        // showing the previous row's date.
        this.lb_ShiharaiDay6.Text = null;
        this.lb_ShiharaiDay10.Text = null;
        this.lb_ShiharaiDay2.Text = null;
        this.lb_RinjiDay.Text = null;
        DateTime result;
        // Each of the four date columns is parsed independently. Null or unparseable values give a
        // blank label, and valid ones are shown through ToWarekiDateString_Kanji.
        if (DateTime.TryParse(row["ShiharaiDay6"].ToString(), out result))
          this.lb_ShiharaiDay6.Text = result.ToWarekiDateString_Kanji();
        else
          this.lb_ShiharaiDay6.Text = null;
        if (DateTime.TryParse(row["ShiharaiDay10"].ToString(), out result))
          this.lb_ShiharaiDay10.Text = result.ToWarekiDateString_Kanji();
        else
          this.lb_ShiharaiDay10.Text = null;
        if (DateTime.TryParse(row["ShiharaiDay2"].ToString(), out result))
          this.lb_ShiharaiDay2.Text = result.ToWarekiDateString_Kanji();
        else
          this.lb_ShiharaiDay2.Text = null;
        if (DateTime.TryParse(row["RinjiShiharaiDay"].ToString(), out result))
          this.lb_RinjiDay.Text = result.ToWarekiDateString_Kanji();
        else
          this.lb_RinjiDay.Text = null;
      }

    private void DataTable_ColumnChanging(object sender, DataColumnChangeEventArgs e)
      {
      }

    private void DataTable_Syokuin_ColumnChanged(object sender, DataColumnChangeEventArgs e)
      {
        // Only TokureiCheck edits trigger recalculation; changes to other staff columns are
        // ignored here.
        if (!(e.Column.ColumnName == "TokureiCheck"))
          return;
        // Update_Flag true overwrites all twelve months for every child in ChildRows, which
        // replaces any amounts typed by hand for those children.
        this.Calc_DataTable(this.ChildRows, ((DataRowView) this.bindingSource_Syokuin.Current).Row, true);
        // The view returns to the first page so the recalculated rows are shown from the first
        // child.
        this.vScrollBar1.Value = 0;
        this.Set_SubRows(this.ChildRows, 0);
      }

    private void DataTable_RowChanged(object sender, DataRowChangeEventArgs e)
      {
        // After any change to a child row the fiscal year can no longer be switched in this
        // session.
        this.Cmb_Year.Enabled = false;
      }

    private void Cmb_Ini()
      {
        DataTable table = new DataTable();
        // The value column is long, and the SelectedValue set below is also cast to long so the
        // types match.
        table.Columns.Add("Year", typeof (long));
        table.Columns.Add("Display", typeof (string));
        this.Year = DateTime.Today.Year;
        // Fiscal years start on April 1, so during January through March the previous calendar
        // year is used.
        if (DateTime.Today < new DateTime(DateTime.Today.Year, 4, 1))
          --this.Year;
        // Builds Year-BackYear through Year+BackYear. Each entry is labelled with the era-year
        // text for December 31 of that year plus the year number in parentheses.
        for (int year = this.Year - this.BackYear; year <= this.Year + this.BackYear; ++year)
          table.Rows.Add(year, (new DateTime(year, 12, 31).ToWarekinenString(false) + " ( " + year + " )"));
        DataView dataView = new DataView(table);
        // Descending sort puts the latest year at the top of the list.
        dataView.Sort = "Year DESC";
        this.Cmb_Year.ValueMember = "Year";
        this.Cmb_Year.DisplayMember = "Display";
        // Detaching first keeps the DataSource assignment and the initial SelectedValue from
        // firing the year-change handler; it is reattached only once the selection is set.
        this.Cmb_Year.SelectedIndexChanged -= new EventHandler(this.Cmb_Year_SelectedIndexChanged);
        this.Cmb_Year.DataSource = dataView;
        // 値の列は long：int のままでは Mono で一致する項目が無く、年度が空欄になる
        this.Cmb_Year.SelectedValue = (long) this.Year;
        this.Cmb_Year.SelectedIndexChanged += new EventHandler(this.Cmb_Year_SelectedIndexChanged);
      }

    private void DataTable_Ini()
      {
        DataTable zokugaraTable = PrjStaff2.DB.ClsDB.SelectDB(DBName.続柄, null);
        string previousSyokuinID = null;
        int childCount = 0;
        // Adds the derived columns before the sorted copy is made, so the copy carries them too.
        this.dataTable.Columns.Add("Zokugara", typeof (string));
        this.dataTable.Columns.Add("Zaigaku", typeof (string));
        this.dataTable.Columns.Add("ChildCount", typeof (int));
        this.dataTable.Columns.Add("Nenrei", typeof (int));
        this.dataTable.Columns.Add("Total6", typeof (long));
        this.dataTable.Columns.Add("Total10", typeof (long));
        this.dataTable.Columns.Add("Total2", typeof (long));
        // ToTable returns a new table sorted by year, staff ID and birthday. Later loops depend on
        // this row order, and the old instance is discarded.
        this.dataTable = new DataView(this.dataTable)
        {
          Sort = "Year, SyokuinID, Birthday"
        }.ToTable();
        // Computed columns recalculate whenever a Teate value changes, with empty months counted
        // as 0. For example, Teate2 to Teate5 of 10000 each give Total6 = 40000, with no code
        // needed to keep the totals current.
        this.dataTable.Columns["Total6"].Expression = "IsNull(Teate2, 0)+IsNull(Teate3, 0)+IsNull(Teate4, 0)+IsNull(Teate5, 0)";
        this.dataTable.Columns["Total10"].Expression = "IsNull(Teate6, 0)+IsNull(Teate7, 0)+IsNull(Teate8, 0)+IsNull(Teate9, 0)";
        this.dataTable.Columns["Total2"].Expression = "IsNull(Teate10, 0)+IsNull(Teate11, 0)+IsNull(Teate12, 0)+IsNull(Teate1, 0)";
        // Distinct years taken from the staff table; child rows are numbered separately within
        // each year.
        DataTable years = new DataView(this.dataTable_Syokuin)
        {
          Sort = "Year"
        }.ToTable(true, "Year");
        foreach (DataRow yearRow in years.Rows)
        {
          // Resetting per year makes numbering restart even when the same staff ID appears in
          // consecutive years.
          previousSyokuinID = null;
          DataView dataView = new DataView(this.dataTable);
          dataView.RowFilter = "Year = " + yearRow["Year"].ToString();
          // The filtered view keeps the table's sorted order, so within one staff ID children
          // arrive by birthday, earliest first.
          foreach (DataRowView childRow in dataView)
          {
            // The birth-order counter restarts at 1 whenever the staff ID changes. For one person
            // with children born in three different years, the earliest-born gets 1, the next 2
            // and the last 3.
            if (previousSyokuinID == childRow["SyokuinID"].ToString())
            {
              ++childCount;
            }
            else
            {
              previousSyokuinID = childRow["SyokuinID"].ToString();
              childCount = 1;
            }
            childRow["ChildCount"] = childCount;
          }
        }
        foreach (DataRow row in this.dataTable.Rows)
        {
          // The relationship name is looked up by ZokugaraID. A null ID, or an ID not found in the
          // lookup table, leaves the name empty.
          if (row["ZokugaraID"] == DBNull.Value)
            row["Zokugara"] = DBNull.Value;
          else if (zokugaraTable.Select("ID = " + row["ZokugaraID"].ToString()).Count<DataRow>() == 0)
            row["Zokugara"] = DBNull.Value;
          else
            row["Zokugara"] = zokugaraTable.Select("ID = " + row["ZokugaraID"].ToString())[0]["Zokugara"].ToString();
        }
        foreach (DataRow row in this.dataTable_Syokuin.Rows)
        {
          bool result;
          // Normalizes TokureiCheck: values that parse as a boolean keep that value and everything
          // else, including null, becomes false. Calc_DataTable later casts this field to bool.
          if (bool.TryParse(row["TokureiCheck"].ToString(), out result))
            row["TokureiCheck"] = result;
          else
            row["TokureiCheck"] = false;
        }
        // Accepting here keeps the normalization from appearing as pending edits.
        this.dataTable_Syokuin.AcceptChanges();
      }

    private void Calc_DataTable(DataRow[] rows, DataRow currentrow, bool Update_Flag = false)
      {
        // No current staff row or no child rows means there is nothing to calculate.
        if (this.bindingSource_Syokuin.Current == null || rows == null)
          return;
        foreach (DataRow row in rows)
        {
          // Year and Birthday are parsed with Parse, not TryParse, so a row with an unparseable
          // year or birthday throws here.
          int year = int.Parse(row["Year"].ToString());
          DateTime date = DateTime.Parse(row["Birthday"].ToString());
          // Age is only filled in when empty, so a stored age is kept. A null result from
          // Get_Nenrei is stored as DBNull.
          if (row["Nenrei"] == DBNull.Value)
          {
            int? nenrei;
            if ((nenrei = ClsCommonJidou.Get_Nenrei(date, year)).HasValue)
              row["Nenrei"] = nenrei;
            else
              row["Nenrei"] = DBNull.Value;
          }
          // School status is always recomputed for the amount calculation, but it is written to
          // Zaigaku only when that column is empty. The amounts therefore follow the computed
          // status, not necessarily the stored one.
          Zaigaku zaigaku = ClsCommonJidou.Chk_Gakunen(date, year);
          if (row["Zaigaku"] == DBNull.Value)
            row["Zaigaku"] = zaigaku.ToString();
          // Amounts depend on school status, birthday, birth order and the staff member's
          // TokureiCheck. The returned array is read at indexes 1 through 12, one index for each
          // Teate column.
          int[] teate = ClsCommonJidou.Get_Year_Teate(zaigaku, date, (int) row["ChildCount"], (bool) currentrow["TokureiCheck"]);
          for (int index = 1; index <= 12; ++index)
          {
            // In update mode every month is overwritten. Otherwise only empty months are filled,
            // so amounts already stored or edited are kept.
            if (Update_Flag)
              row["Teate" + index.ToString()] = teate[index];
            else if (row["Teate" + index.ToString()] == DBNull.Value)
              row["Teate" + index.ToString()] = teate[index];
          }
        }
      }

    private void Set_Controls()
      {
        // Groups the designer controls into parallel arrays so slot i (0 to 4) can be addressed by
        // index. tb_n holds the n-th text box of each slot, following the tb_n_slot naming.
        this.panels = new Panel[5]
        {
          this.panel1,
          this.panel2,
          this.panel3,
          this.panel4,
          this.panel5
        };
        this.lb_No = new Label[5]
        {
          this.lb_No_1,
          this.lb_No_2,
          this.lb_No_3,
          this.lb_No_4,
          this.lb_No_5
        };
        this.lb_Name = new Label[5]
        {
          this.lb_Name_1,
          this.lb_Name_2,
          this.lb_Name_3,
          this.lb_Name_4,
          this.lb_Name_5
        };
        this.lb_Birthday = new Label[5]
        {
          this.lb_Birthday_1,
          this.lb_Birthday_2,
          this.lb_Birthday_3,
          this.lb_Birthday_4,
          this.lb_Birthday_5
        };
        this.lb_Nenrei = new Label[5]
        {
          this.lb_Nenrei_1,
          this.lb_Nenrei_2,
          this.lb_Nenrei_3,
          this.lb_Nenrei_4,
          this.lb_Nenrei_5
        };
        this.lb_Zaigaku = new Label[5]
        {
          this.lb_Zaigaku_1,
          this.lb_Zaigaku_2,
          this.lb_Zaigaku_3,
          this.lb_Zaigaku_4,
          this.lb_Zaigaku_5
        };
        this.lb_Zokugara = new Label[5]
        {
          this.lb_Zokugara_1,
          this.lb_Zokugara_2,
          this.lb_Zokugara_3,
          this.lb_Zokugara_4,
          this.lb_Zokugara_5
        };
        this.tb_1 = new TextBox[5]
        {
          this.tb_1_1,
          this.tb_1_2,
          this.tb_1_3,
          this.tb_1_4,
          this.tb_1_5
        };
        this.tb_2 = new TextBox[5]
        {
          this.tb_2_1,
          this.tb_2_2,
          this.tb_2_3,
          this.tb_2_4,
          this.tb_2_5
        };
        this.tb_3 = new TextBox[5]
        {
          this.tb_3_1,
          this.tb_3_2,
          this.tb_3_3,
          this.tb_3_4,
          this.tb_3_5
        };
        this.tb_4 = new TextBox[5]
        {
          this.tb_4_1,
          this.tb_4_2,
          this.tb_4_3,
          this.tb_4_4,
          this.tb_4_5
        };
        this.tb_5 = new TextBox[5]
        {
          this.tb_5_1,
          this.tb_5_2,
          this.tb_5_3,
          this.tb_5_4,
          this.tb_5_5
        };
        this.tb_6 = new TextBox[5]
        {
          this.tb_6_1,
          this.tb_6_2,
          this.tb_6_3,
          this.tb_6_4,
          this.tb_6_5
        };
        this.tb_7 = new TextBox[5]
        {
          this.tb_7_1,
          this.tb_7_2,
          this.tb_7_3,
          this.tb_7_4,
          this.tb_7_5
        };
        this.tb_8 = new TextBox[5]
        {
          this.tb_8_1,
          this.tb_8_2,
          this.tb_8_3,
          this.tb_8_4,
          this.tb_8_5
        };
        this.tb_9 = new TextBox[5]
        {
          this.tb_9_1,
          this.tb_9_2,
          this.tb_9_3,
          this.tb_9_4,
          this.tb_9_5
        };
        this.tb_10 = new TextBox[5]
        {
          this.tb_10_1,
          this.tb_10_2,
          this.tb_10_3,
          this.tb_10_4,
          this.tb_10_5
        };
        this.tb_11 = new TextBox[5]
        {
          this.tb_11_1,
          this.tb_11_2,
          this.tb_11_3,
          this.tb_11_4,
          this.tb_11_5
        };
        this.tb_12 = new TextBox[5]
        {
          this.tb_12_1,
          this.tb_12_2,
          this.tb_12_3,
          this.tb_12_4,
          this.tb_12_5
        };
        // Each slot has three total labels, one for each computed total column Total6, Total10 and
        // Total2.
        this.lb_Total_6 = new Label[5]
        {
          this.lb_Total6_1,
          this.lb_Total6_2,
          this.lb_Total6_3,
          this.lb_Total6_4,
          this.lb_Total6_5
        };
        this.lb_Total_10 = new Label[5]
        {
          this.lb_Total10_1,
          this.lb_Total10_2,
          this.lb_Total10_3,
          this.lb_Total10_4,
          this.lb_Total10_5
        };
        this.lb_Total_2 = new Label[5]
        {
          this.lb_Total2_1,
          this.lb_Total2_2,
          this.lb_Total2_3,
          this.lb_Total2_4,
          this.lb_Total2_5
        };
      }
  }
}
