/*
 * Shows the staff ledger in a grid, lets the user narrow it by name or staff number, pick all or
 * only the selected staff, and choose a processing year, then prints attendance books, leave
 * books, cover pages or tab-index labels. Load fills the year list first, which sets Year, then
 * loads the staff table into bindingSource and styles the bound grid columns. Each print button
 * checks the target, builds a DataTable from the full staff table, and hands it with a
 * ClsSyukkinKyuukaGlobalData and a report number to ClsPrintSyukkinKyuuka.PrintPreview. The
 * attendance-book builder also fills each month's day cells with weekend names and then holiday
 * names read from the 祝日 table.
 */
namespace PrjStaff2.SyukkinKyuuka
{
    using PrjStaff2.DB;
    using PrjStaff2.Holiday;
    using PrjStaff2.Print;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using static PrjStaff2.DB.ClsDB;
    using ClsDBName = PrjStaff2.DB.DBName;

    /// <summary>
    /// Report numbers go to ClsPrintSyukkinKyuuka: 1 and 2 are the two covers, 3 and 4 the
    /// attendance book, 5 and 6 the leave book, and 7 to 10 the four label layouts.
    /// </summary>
    public class FormSyukkinKyuuka : Form
    {
        /// <summary>
        /// Holds every staff row. The search box filters only bindingSource, never this table.
        /// </summary>
        private DataTable dataTable;
        /// <summary>処理年</summary>
        private int Year;

        #region 「デザイナが必要とする変数」

        private TableLayoutPanel tableLayoutPanel3;

        /// <summary>
        /// Bound to bindingSource in Load. Its SelectedRows supply the SyokuinID values that every
        /// print builder uses when 選択職員 is checked.
        /// </summary>
        private Ctl.DataGridViewEx dataGridViewEx1;

        private Label label31;

        private TextBox tbSYokuinSerch;

        private Label label32;

        private Button Cmd_Clear;

        private Label lbl_Title;

        private Button Cmd_Close;

        private Button Cmd_1_6Print;

        private Button Cmd_7_12Print;

        private Button Cmd_Kyuuka;

        private GroupBox groupBox1;

        private GroupBox groupBox2;

        private CheckBox cb_SyokuinNo1;

        private RadioButton rb_22;

        private RadioButton rb_Syokuin;

        private GroupBox groupBox3;

        private GroupBox groupBox4;

        private CheckBox cb_SyokuinNo2;

        private RadioButton rb_Ura;

        private RadioButton rb_Omote;

        private Label label1;

        private Label label2;

        private Button Cmd_Hyoushi1;

        private Button Cmd_Hyoushi2;

        private GroupBox groupBox5;

        private Button Cmd_Label_Print;

        private Label label3;

        private GroupBox groupBox6;

        private RadioButton rb_HagakiTate;

        private RadioButton rb_HagakiYoko;

        private RadioButton rb_A4Tate;

        private RadioButton rb_A4Yoko;

        private ComboBox Cmb_Year;

        private Label label4;

        private Label label5;

        private Button Cmd_Holidays;

        private GroupBox groupBox7;

        private Label label18;

        private RadioButton rb_Select;

        private RadioButton rb_All;

        /// <summary>
        /// Created with the form, so Set_Data can give it a source before the grid is bound. Its
        /// Filter follows the search box, while the print builders read only its Sort.
        /// </summary>
        private BindingSource bindingSource = new BindingSource();

        private GroupBox groupBox8;

        private ContextMenuStrip contextMenuStrip1;

        /// <summary>
        /// Designer container that owns contextMenuStrip1. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion 「デザイナが必要とする変数」

        /// <summary>
        /// コンストラクター
        /// </summary>
        public FormSyukkinKyuuka()
        {
            // InitializeComponent only builds controls and attaches handlers, including Load. The
            // staff data and year list are not loaded until the Load event fires.
            this.InitializeComponent();
        }

        private void FormSyukkinKyuuka_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview to true, so this handler sees keys before the focused
            // control does.
            switch (e.KeyCode)
            {
                case Keys.F5:
                    {
                        break;
                    }

                // F10 and Escape both close the form, matching the close button's label.
                case Keys.F10:
                case Keys.Escape:
                    // Cmd_Close_Click ignores both arguments, so passing nulls is enough.
                    this.Cmd_Close_Click(null, null);
                    break;
            }
        }

        [System.Security.Permissions.UIPermission(System.Security.Permissions.SecurityAction.Demand, Window = System.Security.Permissions.UIPermissionWindow.AllWindows)]
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Enter without Ctrl or Alt moves focus like Tab, and Shift+Enter moves backwards.
            // Enter on the close button closes the form instead.
            if (((keyData & Keys.KeyCode) == Keys.Return) && ((keyData & (Keys.Control | Keys.Alt)) == 0))
            {
                // ActiveControl can be a container, so the Name test below sees the focused
                // control only when it sits directly on the form.
                Control c = this.ActiveControl;

                if (c == null)
                {
                    // With no active control the Enter key is swallowed.
                    return true;
                }

                // The match is on the control's Name string, so renaming the close button in the
                // designer would turn Enter on it back into a Tab move.
                switch (c.Name)
                {
                    case "Cmd_Close":
                        this.Cmd_Close_Click(c, null);
                        // Returning false tells the base class the key was not handled here,
                        // although the form is already closing.
                        return false;

                    default:
                        // ProcessTabKey receives true for forward, so holding Shift passes false
                        // and moves focus to the previous control.
                        ProcessTabKey(!((keyData & Keys.Shift) == Keys.Shift));
                        return true;
                }
            }
            // Every key other than plain or Shift+Enter gets the standard dialog-key handling.
            return base.ProcessDialogKey(keyData);
        }

        private void FormSyukkinKyuuka_Load(object sender, EventArgs e)
        {
            // Pinning both limits to the designed size stops the user resizing the form.
            this.MaximumSize = this.Size;
            this.MinimumSize = this.Size;
            ClsFormCommon.Make_Shadows(this);
            // Cmb_Ini runs first so Year is set. The grid is bound before Dgv_Ini because Dgv_Ini
            // styles the columns generated from the bound table.
            Cmb_Ini();
            Set_Data();
            dataGridViewEx1.DataSource = bindingSource;
            Dgv_Ini();
        }


        private void Set_Data()
        {
            // The staff ledger is read only here, once per opening of the form. Changes made
            // elsewhere appear only after the form is reopened.
            dataTable = ClsDB.SelectDB(ClsDBName.職員台帳, "SyokuID ASC, SyokuinID ASC");
            // Marks every loaded row as Unchanged. No code on this form writes rows back.
            dataTable.AcceptChanges();
            bindingSource.DataSource = dataTable;
            // The print builders copy this sort string, so changing it changes the print order
            // too.
            bindingSource.Sort = "SyokuID ASC, SortID ASC, SyokuinID ASC";
        }

        private void Dgv_Ini()
        {
            dataGridViewEx1.DefaultCellStyle.Font = new Font("MS UI Gothic", 12);
            dataGridViewEx1.ColumnHeadersDefaultCellStyle.Font = new Font("MS UI Gothic", 12);
            // The columns come from the staff table's column order. Their indexes 0, 2 and 3
            // decide which columns show, so reordering the ledger columns changes what is
            // displayed.
            foreach (DataGridViewColumn c in dataGridViewEx1.Columns)
            {
                c.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // Header clicks cannot re-sort the grid, so the on-screen order always matches
                // bindingSource.Sort, which is the order the print builders use.
                c.SortMode = DataGridViewColumnSortMode.NotSortable;

                System.Console.WriteLine(c.ValueType.Name);

                // Type-based alignment applies first, and the index switch below then overrides it
                // for the visible columns.
                switch (c.ValueType.Name)
                {
                    case "Int32":
                    case "Int64":
                        c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        break;

                    case "String":
                        c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        break;

                    default:
                        c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        break;
                }

                // Only columns 0, 2 and 3 stay visible.
                switch (c.Index)
                {
                    // Centre alignment here replaces the right alignment that an Int32 or Int64
                    // staff-number column got from the type switch.
                    case 0: c.HeaderText = "職員番号"; c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter; c.Width = 80; break;

                    case 2: c.HeaderText = "職名";     c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;   c.Width = 120; break;

                    case 3: c.HeaderText = "職員名";   c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;   c.Width = 130; break;

                    // Hidden columns still exist. Code that reads "SyokuinID" from grid cells
                    // depends on that column being in the table, whether or not it is visible.
                    default: c.Visible = false; c.Width = 150; break;
                }
            }
            // Display order becomes number, name, job title, which differs from the column order.
            dataGridViewEx1.Columns[0].DisplayIndex = 0;
            dataGridViewEx1.Columns[3].DisplayIndex = 1;
            dataGridViewEx1.Columns[2].DisplayIndex = 2;
        }

        private void Cmb_Ini()
        {

            // Two columns feed the combo box: Year is the value, and Display is the text shown.
            DataTable dt = new DataTable();

            dt.Columns.Add("Year", typeof(int));
            dt.Columns.Add("Display", typeof(string));

            #region Add

            // Counts down from next year and stops before two years ago. This gives three entries:
            // Y+1, Y and Y-1, where Y is this year.
            for (int i = DateTime.Today.Year + 1; i > DateTime.Today.Year - 2; i--)
            {
                // The display text is the era-year string from ToWarekinenString, followed by the
                // western year in parentheses.
                dt.Rows.Add(i, (new DateTime(i, 1, 1)).ToWarekinenString(false) + " ( " + i.ToString() + " )");
            }

            #endregion Add

            DataView dv = new DataView(dt);
            // The rows are already added newest first. The DESC sort keeps that order, so index 0
            // is next year and index 2 is last year.
            dv.Sort = "Year DESC";
            // ValueMember and DisplayMember are set before DataSource, so SelectedValue returns
            // the int Year value and not a DataRowView.
            Cmb_Year.ValueMember = "Year";
            Cmb_Year.DisplayMember = "Display";

            Cmb_Year.DataSource = dv;
            // The list runs next year, this year, last year, so index 1 selects the current year.
            // Setting it raises SelectedIndexChanged, which sets Year before any print button can
            // be used.
            Cmb_Year.SelectedIndex = 1;
        }

        private void Cmd_Close_Click(object sender, EventArgs e)
        {
            // Close also serves the F10, Escape and Enter-on-button paths.
            this.Close();
        }

        #region dataGridViewEx1




        /// <summary>
        /// Draws the row number over the row header after the row has painted. The numbers follow
        /// display position, so filtering renumbers the visible rows from 1.
        /// </summary>
        private void dataGridViewEx1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            //RowHeader に行番号表示
            var rect = e.RowBounds;
            // Row numbers are 1-based and right-aligned. With RowHeadersWidth 64 the text area is
            // 46 pixels wide.
            rect.Width = ((DataGridView)sender).RowHeadersWidth - 18;
            // Uses the row's inherited font and colour, so the numbers match the cell text,
            // including on alternating rows.
            TextRenderer.DrawText(e.Graphics,
                                  (e.RowIndex + 1).ToString(),
                                  e.InheritedRowStyle.Font,
                                  rect,
                                  e.InheritedRowStyle.ForeColor,
                                  TextFormatFlags.Right | TextFormatFlags.VerticalCenter
            );
        }

        private void dataGridViewEx1_KeyDown(object sender, KeyEventArgs e)
        {
            // Masking with KeyCode drops the modifier bits, so Shift+Enter and Ctrl+Enter also
            // leave the grid.
            if ((e.KeyData & Keys.KeyCode) == Keys.Return)
            {
                // Enter in the grid moves focus to the next control instead of the next row.
                base.SelectNextControl(dataGridViewEx1, true, true, true, true);
            }
        }

        #endregion dataGridViewEx1

        private void tbSYokuinSerch_TextChanged(object sender, EventArgs e)
        {
            int n;
            // Numeric input does a prefix match on SyokuinID, e.g. "12" matches IDs starting with
            // 12. Any other input matches part of SyokuinName. Single quotes are doubled and
            // * % [ ] bracketed, so the text is matched as typed.
            bool isNumeric = int.TryParse(tbSYokuinSerch.Text.TrimStart(), out n);
            if (isNumeric)
            {
                // The numeric branch escapes only single quotes. Text that parses as an int
                // contains no * % [ ] characters, so nothing else needs escaping.
                this.bindingSource.Filter = "SyokuinID Like '" + tbSYokuinSerch.Text.TrimStart().Replace("'", "''") + "%'";
            }
            else
            {
                // Example: typing A%B gives the filter SyokuinName Like '%A[%]B%', so the % is
                // matched as a literal character.
                this.bindingSource.Filter = "SyokuinName Like '%" + Regex.Replace(tbSYokuinSerch.Text.TrimStart(), @"[*%\[\]]", "[$0]").Replace("'", "''") + "%'";
            }
            // Runs after the filter is set, so blank or whitespace-only input always clears it.
            if (string.IsNullOrWhiteSpace(tbSYokuinSerch.Text))
            {
                this.bindingSource.Filter = null;
            }
        }

        private void Cmd_Clear_Click(object sender, EventArgs e)
        {
            // Clearing Text raises TextChanged when the box held text, and that clears the filter.
            // The next line clears it again for the case where the box was already empty.
            tbSYokuinSerch.Text = null;
            bindingSource.Filter = null;
        }

        private void Cmd_Hyoushi1_Click(object sender, EventArgs e)
        {
            // Report 1 is the attendance-book cover. It skips the empty and selection checks
            // because its three rows hold no staff data.
            this.PrintPreview(Make_Print_Table(), 1);
        }

        private void Cmd_Hyoushi2_Click(object sender, EventArgs e)
        {
            // Report 2 is the leave-book cover and is built the same way as report 1.
            this.PrintPreview(Make_Print_Table(), 2);
        }

        private void Cmd_1_6Print_Click(object sender, EventArgs e)
        {
            // The empty check counts the whole staff table, not the filtered grid.
            if (dataTable.Rows.Count == 0)
            {
                MessageBox.Show("印刷データがありません。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (rb_Select.Checked & dataGridViewEx1.SelectedRows.Count == 0)
            {
                // With 選択職員 checked and no row selected, nothing is built, so the builders never
                // run with an empty selection list.
                MessageBox.Show("職員が選択されていません。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (rb_Syokuin.Checked)
            {
                // Report 3 is used when 職員 is checked. Any other choice in that group, which here
                // means 22条職員等, falls to report 4.
                PrintPreview(Make_Print_Table(dataTable, true), 3);
            }
            else
            {
                PrintPreview(Make_Print_Table(dataTable, true), 4);
            }
        }

        private void Cmd_7_12Print_Click(object sender, EventArgs e)
        {
            if (dataTable.Rows.Count == 0)
            {
                MessageBox.Show("印刷データがありません。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (rb_Select.Checked & dataGridViewEx1.SelectedRows.Count == 0)
            {
                MessageBox.Show("職員が選択されていません。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (rb_Syokuin.Checked)
            {
                // Same report choice as the January button, but Flag false builds rows for months
                // 7 to 12.
                PrintPreview(Make_Print_Table(dataTable, false), 3);
            }
            else
            {
                PrintPreview(Make_Print_Table(dataTable, false), 4);
            }
        }

        private void Cmd_Kyuuka_Click(object sender, EventArgs e)
        {
            if (dataTable.Rows.Count == 0)
            {
                MessageBox.Show("印刷データがありません。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (rb_Select.Checked & dataGridViewEx1.SelectedRows.Count == 0)
            {
                MessageBox.Show("職員が選択されていません。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (rb_Omote.Checked)
            {
                // 表 selects report 5 and 裏 selects report 6. Both get one row per staff member
                // from the single-argument builder.
                PrintPreview(Make_Print_Table(this.dataTable), 5);
            }
            else
            {
                PrintPreview(Make_Print_Table(this.dataTable), 6);
            }
        }

        private void Cmd_Label_Print_Click(object sender, EventArgs e)
        {
            if (dataTable.Rows.Count == 0)
            {
                MessageBox.Show("印刷データがありません。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (rb_Select.Checked & dataGridViewEx1.SelectedRows.Count == 0)
            {
                MessageBox.Show("職員が選択されていません。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // The A4 横 button is checked in the designer, so one of the four buttons is
                // checked from the start and the default of 1 matches it.
                int reportno = 1;
                DataTable dt = new DataTable();

                if (rb_A4Yoko.Checked) { reportno = 1; }
                else if (rb_A4Tate.Checked) { reportno = 2; }
                else if (rb_HagakiYoko.Checked) { reportno = 3; }
                else if (rb_HagakiTate.Checked) { reportno = 4; }

                dt.Columns.Add("Name", typeof(string));
                string strSerch = null;

                if (rb_Select.Checked)
                {
                    List<string> list = new List<string>();
                    foreach (DataGridViewRow dgvr in dataGridViewEx1.SelectedRows)
                    {
                        // Reads SyokuinID by column name from the selected grid rows, even though
                        // that column is hidden.
                        list.Add("'" + dgvr.Cells["SyokuinID"].Value.ToString() + "'");

                    }
                    // Removes entries whose ID was empty, which appear as '' after quoting.
                    list.RemoveAll(s => s == "''" || s == "");
                    strSerch += "SyokuinID In (" + String.Join(",", list) + ")";
                }
                DataView dv = new DataView(dataTable);
                // A null RowFilter leaves every row in the view, which is the 全職員 case.
                dv.RowFilter = strSerch;
                dv.Sort = this.bindingSource.Sort;
                // ToTable copies the rows in the view's sort order, so labels come out in the same
                // order as the grid.
                DataTable newTable = dv.ToTable();

                foreach (DataRow nr in newTable.Rows)
                {
                    DataRow r = dt.NewRow();
                    r["Name"] = nr["SYokuinName"].ToString().Replace("　", ",").Replace(" ", ",").Split(',')[0];
                    dt.Rows.Add(r);
                }

                try
                {
                    // Labels need no school name or year, and they always print names, so the
                    // staff-number checkboxes have no effect here.
                    ClsSyukkinKyuukaGlobalData gData = new ClsSyukkinKyuukaGlobalData()
                    {
                        G_Name = null,
                        KijyunYMD = DateTime.MinValue,
                        SyokuCDKBN = ClsSyukkinKyuukaGlobalData.PrintSyokuinCodeKBN.SyokuinName
                    };

                    ClsPrintSyukkinKyuuka printSyukkin = new ClsPrintSyukkinKyuuka();
                    // Label reports follow the six book reports: A4 横 is 7, A4 縦 is 8, はがき横 is 9,
                    // はがき縦 is 10.
                    printSyukkin.PrintPreview(dt, gData, reportno + 6);
                }
                catch (Exception ex)
                {
                    // Any failure while building or previewing the report is shown as a message
                    // box, and the form stays open.
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Reports 1 to 4 take the staff-number option from the attendance group, and 5 and 6 take
        /// it from the leave group. Every report is dated 1 January of Year.
        /// </summary>
        private void PrintPreview(DataTable dt, int ReportNo)
        {
            // Chooses which 職員番号 印刷 checkbox controls the print. The attendance group's checkbox
            // covers reports 1 to 4, and the leave group's covers 5 and 6.
            CheckBox checkbox;
            switch (ReportNo)
            {
                case 1:
                case 2:
                case 3:
                case 4:
                    checkbox = this.cb_SyokuinNo1;
                    break;

                case 5:
                case 6:
                    checkbox = this.cb_SyokuinNo2;
                    break;

                default:
                    checkbox = this.cb_SyokuinNo1;
                    break;
            }
            try
            {
                // The school name comes from ClsGlobalVar._schoolName. The checked box selects the
                // Syokuin code mode, and an unchecked box selects SyokuinName.
                ClsSyukkinKyuukaGlobalData gData = new ClsSyukkinKyuukaGlobalData()
                {
                    G_Name = ClsGlobalVar._schoolName,
                    KijyunYMD = new DateTime(this.Year, 1, 1),
                    SyokuCDKBN = checkbox.Checked ? ClsSyukkinKyuukaGlobalData.PrintSyokuinCodeKBN.Syokuin : ClsSyukkinKyuukaGlobalData.PrintSyokuinCodeKBN.SyokuinName
                };
                ClsPrintSyukkinKyuuka printSyukkin = new ClsPrintSyukkinKyuuka();
                // PrintPreview on ClsPrintSyukkinKyuuka receives the table, the header data and
                // the report number unchanged.
                printSyukkin.PrintPreview(dt, gData, ReportNo);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private DataTable Get_Print_Table()
        {
            // Every builder starts from this layout: four fixed columns plus Date01 to Date31, 35
            // columns in all.
            DataTable printTable = new DataTable();
            printTable.Columns.AddRange(
                new DataColumn[]
                {
                    new DataColumn
                    {
                        ColumnName = "SyokuinNo",
                        DataType = typeof(string)
                    },
                    new DataColumn
                    {
                        ColumnName = "SyokuMei",
                        DataType = typeof(string)
                    },
                    new DataColumn
                    {
                        ColumnName = "SyokuinName",
                        DataType = typeof(string)
                    },
                    new DataColumn
                    {
                        ColumnName = "PrintDate",
                        DataType = typeof(DateTime)
                    }
                });
            // Builds Date01 to Date31, one column per possible day. In shorter months the trailing
            // day columns stay empty.
            for (var i = 1; i < 32; i++)
            {
                printTable.Columns.Add(
                    new DataColumn
                    {
                        ColumnName = "Date" + i.ToString("00"),
                        DataType = typeof(string)
                    });
            }

            return printTable;
        }

        /// <summary>
        /// Cover pages get three rows with only SyokuinNo 0, 1 and 2 set, and no staff data.
        /// </summary>
        private DataTable Make_Print_Table()
        {
            // The covers need no staff data, so this table is built without reading dataTable, the
            // selection or the search filter.
            DataTable printTable = Get_Print_Table();
            for (var i = 0; i < 3; i++)
            {
                var r = printTable.NewRow();
                // SyokuinNo is a string column, so 0, 1 and 2 are stored as text.
                r["SyokuinNo"] = i;
                r["SyokuMei"] = DBNull.Value;
                r["SyokuinName"] = DBNull.Value;
                r["PrintDate"] = DBNull.Value;
                printTable.Rows.Add(r);
            }

            return printTable;
        }

        /// <summary>
        /// One row per staff member, all dated 1 January of Year.
        /// </summary>
        private DataTable Make_Print_Table(DataTable dataTable)
        {
            DataTable printTable = Get_Print_Table();
            string strSerch = null;

            // The filter matches SyokuinID values from the selected grid rows against the full
            // table, so the current search text does not narrow it. With 全職員 there is no filter
            // and every staff member prints, whatever the search box holds.
            if (rb_Select.Checked)
            {
                List<string> list = new List<string>();
                foreach (DataGridViewRow dgvr in dataGridViewEx1.SelectedRows)
                {
                    list.Add("'" + dgvr.Cells["SyokuinID"].Value.ToString() + "'");

                }
                list.RemoveAll(s => s == "''" || s == "");
                strSerch += "SyokuinID In (" + String.Join(",", list) + ")";
            }
            // The parameter hides the dataTable field. Every caller passes the field, so the view
            // still covers the full staff table.
            DataView dv = new DataView(dataTable);
            dv.RowFilter = strSerch;
            // Reusing the grid's sort keeps the printed order the same as the order shown in the
            // list.
            dv.Sort = this.bindingSource.Sort;
            DataTable newTable = dv.ToTable();

            // SyokuMei is read from newTable in the loop below, so this call must come before the
            // copy.
            ClsDB.Set_SyokuMei(newTable);

            foreach (DataRow or in newTable.Rows)
            {
                var r = printTable.NewRow();
                // The staff ID becomes SyokuinNo. The Date columns stay empty because the leave
                // book carries no day marks.
                r["SyokuinNo"] = or["SyokuinID"];
                r["SyokuMei"] = or["SyokuMei"];
                r["SyokuinName"] = or["SyokuinName"];
                r["PrintDate"] = new DateTime(this.Year, 1, 1);
                printTable.Rows.Add(r);
            }
            return printTable;
        }

        /// <summary>
        /// Flag true prints January to June, false prints July to December. Each staff member gets
        /// one row per month, so 10 staff give 60 rows, each dated the 1st of its month.
        /// </summary>
        private DataTable Make_Print_Table(DataTable dataTable, bool Flag)
        {
            int start;
            int end;

            // Flag picks which half of the year is built, giving months 1 to 6 or 7 to 12.
            if (Flag)
            {
                start = 1;
                end = 6;
            }
            else
            {
                start = 7;
                end = 12;
            }

            string strSerch = null;

            // Same selection filter as the other builders, built from the IDs of the selected grid
            // rows.
            if (rb_Select.Checked)
            {
                List<string> list = new List<string>();
                foreach (DataGridViewRow dgvr in dataGridViewEx1.SelectedRows)
                {
                    list.Add("'" + dgvr.Cells["SyokuinID"].Value.ToString() + "'");

                }
                list.RemoveAll(s => s == "''" || s == "");
                strSerch += "SyokuinID In (" + String.Join(",", list) + ")";
            }

            DataTable printTable = Get_Print_Table();
            DataView dv = new DataView(dataTable);
            dv.RowFilter = strSerch;
            dv.Sort = bindingSource.Sort;
            DataTable newTable = dv.ToTable();

            // Adds SyokuMei to the copied rows. It must run before the loop below, which reads
            // that column.
            ClsDB.Set_SyokuMei(newTable);

            foreach (DataRow or in newTable.Rows)
            {
                // Staff is the outer loop and months the inner one, so each person's six month
                // rows sit next to each other in printTable.
                for (int i = start; i <= end; i++)
                {
                    var r = printTable.NewRow();
                    r["SyokuinNo"] = or["SyokuinID"];
                    r["SyokuMei"] = or["SyokuMei"];
                    r["SyokuinName"] = or["SyokuinName"];
                    r["PrintDate"] = new DateTime(this.Year, i, 1);
                    printTable.Rows.Add(r);
                }
            }

            // Holds one row per weekend day in the six months, with its month, its day and its
            // short day name.
            DataTable dt_Holidays = new DataTable();
            dt_Holidays.Columns.Add("Month", typeof(int));
            dt_Holidays.Columns.Add("Day", typeof(int));
            dt_Holidays.Columns.Add("Name", typeof(string));

            for (int i = start; i <= end; i++)
            {
                // DaysInMonth depends on Year, so February runs to day 28 or 29 and months with 30
                // days never reach Date31.
                for (int j = 1; j <= DateTime.DaysInMonth(Year, i); j++)
                {
                    // Saturdays and Sundays get the abbreviated day name in the current culture.
                    // Those cells are later overwritten by any holiday on the same day.
                    if (new DateTime(this.Year, i, j).DayOfWeek == DayOfWeek.Saturday |
                        new DateTime(this.Year, i, j).DayOfWeek == DayOfWeek.Sunday)
                    {
                        var r = dt_Holidays.NewRow();
                        r["Month"] = i;
                        r["Day"] = j;
                        r["Name"] = new DateTime(this.Year, i, j).ToString("ddd");
                        dt_Holidays.Rows.Add(r);
                    }
                }
            }

            foreach (DataRow nr in printTable.Rows)
            {
                // Months with no weekend rows are skipped before the Select is repeated to fill
                // the cells.
                if (0 == dt_Holidays.Select("Month = " + ((DateTime)nr["PrintDate"]).Month).Count())
                {
                    continue;
                }

                foreach (DataRow sr in dt_Holidays.Select("Month = " + ((DateTime)nr["PrintDate"]).Month))
                {
                    // Writes the day name into the matching day column, for example a Saturday on
                    // the 6th goes to Date06.
                    nr["Date" + ((int)sr["Day"]).ToString("00")] = sr["Name"].ToString();
                }
            }

            // Public holidays are written after the weekend marks, so a holiday falling on a
            // Saturday or Sunday shows its holiday name instead of the day name. The range runs
            // from the 1st of the first month to the last day of the last month, e.g. months 7 to
            // 12 query from 1 July to 31 December.
            DataTable dt_SyukuJitsu = ClsDB.SelectDB_Where(DBName.祝日, "Date >= '" + new DateTime(Year, start, 1).ToSQLiteDateString() + "' And Date <= '" + new DateTime(Year, end, DateTime.DaysInMonth(Year, end)).ToSQLiteDateString() + "'", "Date");

            // The holiday rows gain Month and Day columns so they can be matched to print rows the
            // same way as the weekend table.
            dt_SyukuJitsu.Columns.Add("Month", typeof(int));
            dt_SyukuJitsu.Columns.Add("Day", typeof(int));
            foreach (DataRow sr in dt_SyukuJitsu.Rows)
            {
                // The Date column is cast to DateTime, so the holiday table must return it typed
                // as a date, not as text.
                sr["Month"] = ((DateTime)sr["Date"]).Month;
                sr["Day"] = ((DateTime)sr["Date"]).Day;
            }
            // Runs after the weekend pass, so a holiday's name replaces a weekend day name in the
            // same cell.
            foreach (DataRow nr in printTable.Rows)
            {
                if (0 == dt_SyukuJitsu.Select("Month = " + ((DateTime)nr["PrintDate"]).Month).Count())
                {
                    continue;
                }

                foreach (DataRow sr in dt_SyukuJitsu.Select("Month = " + ((DateTime)nr["PrintDate"]).Month))
                {
                    // The cell key is "Date" plus the two-digit day, e.g. day 5 goes to Date05.
                    nr["Date" + ((int)sr["Day"]).ToString("00")] = sr["Name"].ToString();
                }
            }
            // Each row now holds the staff details, its month's first day as PrintDate, and a name
            // in every weekend or holiday day cell.
            return printTable;
        }

        private void Cmd_Holidays_Click(object sender, EventArgs e)
        {
            // FormHoliday is shown as a modal dialog. The holiday query in the attendance builder
            // runs on each print, so changes made there apply to the next print.
            var f = new FormHoliday();
            f.ShowDialog();
            // A form shown with ShowDialog is not disposed on close, so it is disposed here.
            f.Dispose();
        }

        private void dataGridViewEx1_SelectionChanged(object sender, EventArgs e)
        {
            // Selecting two or more rows switches the target to 選択職員. A single-row selection
            // leaves the option unchanged.
            if (dataGridViewEx1.SelectedRows.Count > 1)
            {
                // Only the 選択職員 button is set here. Clearing the selection does not switch back to
                // 全職員.
                this.rb_Select.Checked = true;
            }
        }

        /// <summary>
        /// 処理年が変更された
        /// </summary>
        private void Cmb_Year_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Year is set only here. Every print builder and PrintPreview builds dates from it, so
            // the combo box must hold a selection before printing.
            this.Year = Int32.Parse(Cmb_Year.SelectedValue.ToString());
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer components when disposing explicitly, then lets the base Form
            // dispose its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナによって生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrjStaff2.SyukkinKyuuka.FormSyukkinKyuuka));
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.dataGridViewEx1 = new PrjStaff2.Ctl.DataGridViewEx();
            this.label31 = new System.Windows.Forms.Label();
            this.tbSYokuinSerch = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.Cmd_Clear = new System.Windows.Forms.Button();
            this.lbl_Title = new System.Windows.Forms.Label();
            this.Cmd_Close = new System.Windows.Forms.Button();
            this.Cmd_1_6Print = new System.Windows.Forms.Button();
            this.Cmd_7_12Print = new System.Windows.Forms.Button();
            this.Cmd_Kyuuka = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Cmd_Hyoushi1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cb_SyokuinNo1 = new System.Windows.Forms.CheckBox();
            this.rb_22 = new System.Windows.Forms.RadioButton();
            this.rb_Syokuin = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.Cmd_Hyoushi2 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cb_SyokuinNo2 = new System.Windows.Forms.CheckBox();
            this.rb_Ura = new System.Windows.Forms.RadioButton();
            this.rb_Omote = new System.Windows.Forms.RadioButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Cmd_Label_Print = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.rb_HagakiTate = new System.Windows.Forms.RadioButton();
            this.rb_HagakiYoko = new System.Windows.Forms.RadioButton();
            this.rb_A4Tate = new System.Windows.Forms.RadioButton();
            this.rb_A4Yoko = new System.Windows.Forms.RadioButton();
            this.Cmb_Year = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Cmd_Holidays = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.rb_Select = new System.Windows.Forms.RadioButton();
            this.rb_All = new System.Windows.Forms.RadioButton();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEx1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 315F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 156F));
            this.tableLayoutPanel3.Controls.Add(this.dataGridViewEx1, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.label31, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.tbSYokuinSerch, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.label32, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.Cmd_Clear, 1, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(12, 48);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 4;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 447F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(422, 572);
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // dataGridViewEx1
            // 
            this.dataGridViewEx1.AllowUserToAddRows = false;
            this.dataGridViewEx1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dataGridViewEx1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewEx1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tableLayoutPanel3.SetColumnSpan(this.dataGridViewEx1, 2);
            this.dataGridViewEx1.Location = new System.Drawing.Point(0, 81);
            this.dataGridViewEx1.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.dataGridViewEx1.Name = "dataGridViewEx1";
            this.dataGridViewEx1.ReadOnly = true;
            this.dataGridViewEx1.RowHeadersWidth = 64;
            this.dataGridViewEx1.RowTemplate.Height = 26;
            this.dataGridViewEx1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewEx1.Size = new System.Drawing.Size(414, 467);
            this.dataGridViewEx1.StandardTab = true;
            this.dataGridViewEx1.TabIndex = 4;
            this.dataGridViewEx1.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridViewEx1_RowPostPaint);
            this.dataGridViewEx1.SelectionChanged += new System.EventHandler(this.dataGridViewEx1_SelectionChanged);
            this.dataGridViewEx1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridViewEx1_KeyDown);
            // 
            // label31
            // 
            this.label31.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label31.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label31.ForeColor = System.Drawing.Color.Black;
            this.label31.Location = new System.Drawing.Point(0, 0);
            this.label31.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(314, 26);
            this.label31.TabIndex = 0;
            this.label31.Text = "職員名　職員番号　検索";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            // label32
            // 
            this.label32.BackColor = System.Drawing.Color.Gray;
            this.label32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel3.SetColumnSpan(this.label32, 2);
            this.label32.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label32.ForeColor = System.Drawing.Color.White;
            this.label32.Location = new System.Drawing.Point(0, 54);
            this.label32.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(414, 26);
            this.label32.TabIndex = 3;
            this.label32.Text = "職員一覧";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cmd_Clear
            // 
            this.Cmd_Clear.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Clear.Location = new System.Drawing.Point(315, 0);
            this.Cmd_Clear.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.Cmd_Clear.Name = "Cmd_Clear";
            this.tableLayoutPanel3.SetRowSpan(this.Cmd_Clear, 2);
            this.Cmd_Clear.Size = new System.Drawing.Size(99, 53);
            this.Cmd_Clear.TabIndex = 2;
            this.Cmd_Clear.TabStop = false;
            this.Cmd_Clear.Text = "条件削除";
            this.Cmd_Clear.UseVisualStyleBackColor = true;
            this.Cmd_Clear.Click += new System.EventHandler(this.Cmd_Clear_Click);
            // 
            // lbl_Title
            // 
            this.lbl_Title.BackColor = System.Drawing.Color.MidnightBlue;
            this.lbl_Title.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Title.ForeColor = System.Drawing.SystemColors.Window;
            this.lbl_Title.Location = new System.Drawing.Point(12, 9);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(998, 36);
            this.lbl_Title.TabIndex = 0;
            this.lbl_Title.Text = "出勤簿・休暇処理簿印刷";
            this.lbl_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cmd_Close
            // 
            this.Cmd_Close.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Close.Location = new System.Drawing.Point(910, 588);
            this.Cmd_Close.Name = "Cmd_Close";
            this.Cmd_Close.Size = new System.Drawing.Size(100, 32);
            this.Cmd_Close.TabIndex = 8;
            this.Cmd_Close.TabStop = false;
            this.Cmd_Close.Text = "閉じる (F10)";
            this.Cmd_Close.UseVisualStyleBackColor = true;
            this.Cmd_Close.Click += new System.EventHandler(this.Cmd_Close_Click);
            // 
            // Cmd_1_6Print
            // 
            this.Cmd_1_6Print.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_1_6Print.Location = new System.Drawing.Point(18, 136);
            this.Cmd_1_6Print.Name = "Cmd_1_6Print";
            this.Cmd_1_6Print.Size = new System.Drawing.Size(246, 32);
            this.Cmd_1_6Print.TabIndex = 2;
            this.Cmd_1_6Print.Text = "１月　から　６月　印刷";
            this.Cmd_1_6Print.UseVisualStyleBackColor = true;
            this.Cmd_1_6Print.Click += new System.EventHandler(this.Cmd_1_6Print_Click);
            // 
            // Cmd_7_12Print
            // 
            this.Cmd_7_12Print.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_7_12Print.Location = new System.Drawing.Point(18, 168);
            this.Cmd_7_12Print.Name = "Cmd_7_12Print";
            this.Cmd_7_12Print.Size = new System.Drawing.Size(246, 32);
            this.Cmd_7_12Print.TabIndex = 3;
            this.Cmd_7_12Print.Text = "７月　から１２月　印刷";
            this.Cmd_7_12Print.UseVisualStyleBackColor = true;
            this.Cmd_7_12Print.Click += new System.EventHandler(this.Cmd_7_12Print_Click);
            // 
            // Cmd_Kyuuka
            // 
            this.Cmd_Kyuuka.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Kyuuka.Location = new System.Drawing.Point(18, 148);
            this.Cmd_Kyuuka.Name = "Cmd_Kyuuka";
            this.Cmd_Kyuuka.Size = new System.Drawing.Size(246, 32);
            this.Cmd_Kyuuka.TabIndex = 2;
            this.Cmd_Kyuuka.Text = "印　刷";
            this.Cmd_Kyuuka.UseVisualStyleBackColor = true;
            this.Cmd_Kyuuka.Click += new System.EventHandler(this.Cmd_Kyuuka_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox1.Controls.Add(this.Cmd_Hyoushi1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.Cmd_7_12Print);
            this.groupBox1.Controls.Add(this.Cmd_1_6Print);
            this.groupBox1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox1.Location = new System.Drawing.Point(440, 129);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(282, 249);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            // 
            // Cmd_Hyoushi1
            // 
            this.Cmd_Hyoushi1.BackColor = System.Drawing.SystemColors.Window;
            this.Cmd_Hyoushi1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Hyoushi1.Location = new System.Drawing.Point(18, 200);
            this.Cmd_Hyoushi1.Name = "Cmd_Hyoushi1";
            this.Cmd_Hyoushi1.Size = new System.Drawing.Size(246, 32);
            this.Cmd_Hyoushi1.TabIndex = 4;
            this.Cmd_Hyoushi1.Text = "表紙　印刷";
            this.Cmd_Hyoushi1.UseVisualStyleBackColor = false;
            this.Cmd_Hyoushi1.Click += new System.EventHandler(this.Cmd_Hyoushi1_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.DarkBlue;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(77, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(129, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "出 勤 簿 印 刷";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cb_SyokuinNo1);
            this.groupBox2.Controls.Add(this.rb_22);
            this.groupBox2.Controls.Add(this.rb_Syokuin);
            this.groupBox2.Location = new System.Drawing.Point(18, 17);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(246, 113);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "書式";
            // 
            // cb_SyokuinNo1
            // 
            this.cb_SyokuinNo1.Location = new System.Drawing.Point(56, 69);
            this.cb_SyokuinNo1.Name = "cb_SyokuinNo1";
            this.cb_SyokuinNo1.Size = new System.Drawing.Size(135, 26);
            this.cb_SyokuinNo1.TabIndex = 2;
            this.cb_SyokuinNo1.Text = "職員番号　印刷";
            this.cb_SyokuinNo1.UseVisualStyleBackColor = true;
            // 
            // rb_22
            // 
            this.rb_22.Location = new System.Drawing.Point(56, 43);
            this.rb_22.Name = "rb_22";
            this.rb_22.Size = new System.Drawing.Size(135, 26);
            this.rb_22.TabIndex = 1;
            this.rb_22.Text = "22条職員等";
            this.rb_22.UseVisualStyleBackColor = true;
            // 
            // rb_Syokuin
            // 
            this.rb_Syokuin.Checked = true;
            this.rb_Syokuin.Location = new System.Drawing.Point(56, 17);
            this.rb_Syokuin.Name = "rb_Syokuin";
            this.rb_Syokuin.Size = new System.Drawing.Size(135, 26);
            this.rb_Syokuin.TabIndex = 0;
            this.rb_Syokuin.TabStop = true;
            this.rb_Syokuin.Text = "職　員";
            this.rb_Syokuin.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.Cmd_Hyoushi2);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.groupBox4);
            this.groupBox3.Controls.Add(this.Cmd_Kyuuka);
            this.groupBox3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox3.Location = new System.Drawing.Point(440, 397);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(282, 227);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            // 
            // Cmd_Hyoushi2
            // 
            this.Cmd_Hyoushi2.BackColor = System.Drawing.SystemColors.Window;
            this.Cmd_Hyoushi2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Hyoushi2.Location = new System.Drawing.Point(18, 180);
            this.Cmd_Hyoushi2.Name = "Cmd_Hyoushi2";
            this.Cmd_Hyoushi2.Size = new System.Drawing.Size(246, 32);
            this.Cmd_Hyoushi2.TabIndex = 3;
            this.Cmd_Hyoushi2.Text = "表紙　印刷";
            this.Cmd_Hyoushi2.UseVisualStyleBackColor = false;
            this.Cmd_Hyoushi2.Click += new System.EventHandler(this.Cmd_Hyoushi2_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.DarkBlue;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(57, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(169, 23);
            this.label2.TabIndex = 0;
            this.label2.Text = "休暇処理簿 印 刷";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cb_SyokuinNo2);
            this.groupBox4.Controls.Add(this.rb_Ura);
            this.groupBox4.Controls.Add(this.rb_Omote);
            this.groupBox4.Location = new System.Drawing.Point(18, 29);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(246, 113);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "書式";
            // 
            // cb_SyokuinNo2
            // 
            this.cb_SyokuinNo2.Location = new System.Drawing.Point(56, 69);
            this.cb_SyokuinNo2.Name = "cb_SyokuinNo2";
            this.cb_SyokuinNo2.Size = new System.Drawing.Size(135, 26);
            this.cb_SyokuinNo2.TabIndex = 2;
            this.cb_SyokuinNo2.Text = "職員番号　印刷";
            this.cb_SyokuinNo2.UseVisualStyleBackColor = true;
            // 
            // rb_Ura
            // 
            this.rb_Ura.Location = new System.Drawing.Point(56, 43);
            this.rb_Ura.Name = "rb_Ura";
            this.rb_Ura.Size = new System.Drawing.Size(135, 26);
            this.rb_Ura.TabIndex = 1;
            this.rb_Ura.Text = "裏";
            this.rb_Ura.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rb_Ura.UseVisualStyleBackColor = true;
            // 
            // rb_Omote
            // 
            this.rb_Omote.BackColor = System.Drawing.SystemColors.Control;
            this.rb_Omote.Checked = true;
            this.rb_Omote.Location = new System.Drawing.Point(56, 17);
            this.rb_Omote.Name = "rb_Omote";
            this.rb_Omote.Size = new System.Drawing.Size(135, 26);
            this.rb_Omote.TabIndex = 0;
            this.rb_Omote.TabStop = true;
            this.rb_Omote.Text = "表";
            this.rb_Omote.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rb_Omote.UseVisualStyleBackColor = false;
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox5.Controls.Add(this.label5);
            this.groupBox5.Controls.Add(this.Cmd_Label_Print);
            this.groupBox5.Controls.Add(this.label3);
            this.groupBox5.Controls.Add(this.groupBox6);
            this.groupBox5.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox5.Location = new System.Drawing.Point(728, 129);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(282, 340);
            this.groupBox5.TabIndex = 6;
            this.groupBox5.TabStop = false;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Location = new System.Drawing.Point(16, 200);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(252, 126);
            this.label5.TabIndex = 3;
            this.label5.Text = "タックインデックスの種類\r\n\r\nコクヨ KPC-T691        （A4サイズ）\r\nコクヨ KPC-HT6055（はがきサイズ）\r\n\r\n横　苗字を　横向き　に印刷しま" +
    "す。\r\n縦　苗字を　縦向き　に印刷します。";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cmd_Label_Print
            // 
            this.Cmd_Label_Print.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Label_Print.Location = new System.Drawing.Point(18, 155);
            this.Cmd_Label_Print.Name = "Cmd_Label_Print";
            this.Cmd_Label_Print.Size = new System.Drawing.Size(246, 32);
            this.Cmd_Label_Print.TabIndex = 2;
            this.Cmd_Label_Print.Text = "印　刷";
            this.Cmd_Label_Print.UseVisualStyleBackColor = true;
            this.Cmd_Label_Print.Click += new System.EventHandler(this.Cmd_Label_Print_Click);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.DarkBlue;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(67, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(148, 23);
            this.label3.TabIndex = 0;
            this.label3.Text = "タックインデックス印刷";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.rb_HagakiTate);
            this.groupBox6.Controls.Add(this.rb_HagakiYoko);
            this.groupBox6.Controls.Add(this.rb_A4Tate);
            this.groupBox6.Controls.Add(this.rb_A4Yoko);
            this.groupBox6.Location = new System.Drawing.Point(18, 19);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(246, 130);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "書式";
            // 
            // rb_HagakiTate
            // 
            this.rb_HagakiTate.Location = new System.Drawing.Point(56, 91);
            this.rb_HagakiTate.Name = "rb_HagakiTate";
            this.rb_HagakiTate.Size = new System.Drawing.Size(135, 26);
            this.rb_HagakiTate.TabIndex = 3;
            this.rb_HagakiTate.Text = "はがき　縦";
            this.rb_HagakiTate.UseVisualStyleBackColor = true;
            // 
            // rb_HagakiYoko
            // 
            this.rb_HagakiYoko.Location = new System.Drawing.Point(56, 65);
            this.rb_HagakiYoko.Name = "rb_HagakiYoko";
            this.rb_HagakiYoko.Size = new System.Drawing.Size(135, 26);
            this.rb_HagakiYoko.TabIndex = 2;
            this.rb_HagakiYoko.Text = "はがき　横";
            this.rb_HagakiYoko.UseVisualStyleBackColor = true;
            // 
            // rb_A4Tate
            // 
            this.rb_A4Tate.Location = new System.Drawing.Point(56, 39);
            this.rb_A4Tate.Name = "rb_A4Tate";
            this.rb_A4Tate.Size = new System.Drawing.Size(135, 26);
            this.rb_A4Tate.TabIndex = 1;
            this.rb_A4Tate.Text = "Ａ４　 　縦";
            this.rb_A4Tate.UseVisualStyleBackColor = true;
            // 
            // rb_A4Yoko
            // 
            this.rb_A4Yoko.Checked = true;
            this.rb_A4Yoko.Location = new System.Drawing.Point(56, 13);
            this.rb_A4Yoko.Name = "rb_A4Yoko";
            this.rb_A4Yoko.Size = new System.Drawing.Size(135, 26);
            this.rb_A4Yoko.TabIndex = 0;
            this.rb_A4Yoko.TabStop = true;
            this.rb_A4Yoko.Text = "Ａ４　　 横";
            this.rb_A4Yoko.UseVisualStyleBackColor = true;
            // 
            // Cmb_Year
            // 
            this.Cmb_Year.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmb_Year.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Cmb_Year.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmb_Year.FormattingEnabled = true;
            this.Cmb_Year.Location = new System.Drawing.Point(39, 25);
            this.Cmb_Year.Name = "Cmb_Year";
            this.Cmb_Year.Size = new System.Drawing.Size(191, 27);
            this.Cmb_Year.TabIndex = 1;
            this.Cmb_Year.TabStop = false;
            this.Cmb_Year.SelectedIndexChanged += new System.EventHandler(this.Cmb_Year_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Navy;
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(70, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(129, 23);
            this.label4.TabIndex = 0;
            this.label4.Text = "処理年";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cmd_Holidays
            // 
            this.Cmd_Holidays.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Holidays.Location = new System.Drawing.Point(804, 588);
            this.Cmd_Holidays.Name = "Cmd_Holidays";
            this.Cmd_Holidays.Size = new System.Drawing.Size(100, 32);
            this.Cmd_Holidays.TabIndex = 7;
            this.Cmd_Holidays.TabStop = false;
            this.Cmd_Holidays.Text = "祝日設定";
            this.Cmd_Holidays.UseVisualStyleBackColor = true;
            this.Cmd_Holidays.Click += new System.EventHandler(this.Cmd_Holidays_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label18);
            this.groupBox7.Controls.Add(this.rb_Select);
            this.groupBox7.Controls.Add(this.rb_All);
            this.groupBox7.Location = new System.Drawing.Point(440, 48);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(228, 71);
            this.groupBox7.TabIndex = 2;
            this.groupBox7.TabStop = false;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.DarkBlue;
            this.label18.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label18.ForeColor = System.Drawing.Color.White;
            this.label18.Location = new System.Drawing.Point(30, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(169, 23);
            this.label18.TabIndex = 0;
            this.label18.Text = "印刷対象設定";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rb_Select
            // 
            this.rb_Select.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rb_Select.Location = new System.Drawing.Point(111, 30);
            this.rb_Select.Name = "rb_Select";
            this.rb_Select.Size = new System.Drawing.Size(103, 26);
            this.rb_Select.TabIndex = 2;
            this.rb_Select.Text = "選択職員";
            this.rb_Select.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rb_Select.UseVisualStyleBackColor = true;
            // 
            // rb_All
            // 
            this.rb_All.BackColor = System.Drawing.SystemColors.Control;
            this.rb_All.Checked = true;
            this.rb_All.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rb_All.Location = new System.Drawing.Point(15, 30);
            this.rb_All.Name = "rb_All";
            this.rb_All.Size = new System.Drawing.Size(96, 26);
            this.rb_All.TabIndex = 1;
            this.rb_All.TabStop = true;
            this.rb_All.Text = "全職員";
            this.rb_All.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rb_All.UseVisualStyleBackColor = false;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label4);
            this.groupBox8.Controls.Add(this.Cmb_Year);
            this.groupBox8.Location = new System.Drawing.Point(674, 48);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(269, 71);
            this.groupBox8.TabIndex = 3;
            this.groupBox8.TabStop = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(181, 26);
            // 
            // FormSyukkinKyuuka
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1022, 632);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.Cmd_Holidays);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Cmd_Close);
            this.Controls.Add(this.lbl_Title);
            this.Controls.Add(this.tableLayoutPanel3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FormSyukkinKyuuka";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "出勤簿・休暇処理簿印刷";
            this.Load += new System.EventHandler(this.FormSyukkinKyuuka_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSyukkinKyuuka_KeyDown);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEx1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion Windows フォーム デザイナによって生成されたコード
    }
}
