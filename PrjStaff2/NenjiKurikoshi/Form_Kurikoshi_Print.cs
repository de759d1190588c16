/*
 * Shows a staff-selection dialog for printing. Load copies the caller's dataTable, adds a boolean
 * Print_Check flag and a derived mark column, sorts the rows and binds them to the grid through
 * bindingSource. The user flags rows with a left click or Space, clears them with Delete, and
 * narrows the list by typing name fragments that become a LIKE filter on the binding source.
 * Confirming joins the flagged SyokuinID values into Selected_Syokuin and closes the form, and
 * Cancel_Flag tells the caller whether anything was chosen. dataTable must be set before the form
 * is shown, because Load reads it.
 */
using System;
using PrjStaff2.Properties;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace PrjStaff2.NenjiKurikoshi
{
    public partial class Form_Kurikoshi_Print : Form
    {
        /// <summary>
        /// Working copy that holds the print flags, so toggling rows never writes into the caller's
        /// dataTable. After sorting it is replaced by the sorted table, which is what the grid
        /// shows and what Cmd_Enter_Click reads.
        /// </summary>
        private DataTable Selected_Table;
        /// <summary>
        /// Sits between Selected_Table and the grid. The name filter and the starting position are
        /// applied here, and EndEdit pushes grid edits into the table.
        /// </summary>
        private readonly BindingSource bindingSource = new BindingSource();

        /// <summary>
        /// Optional. When set, its SyokuinID value picks the row the cursor starts on.
        /// </summary>
        public DataRow Current_Row { private get; set; }

        /// <summary>
        /// Must hold SyokuinID, SyokuID, SortID and SyokuinName columns for the sort, filter and
        /// output. Cells[12] and Columns[13] assume it has twelve columns, so the two added columns
        /// land at indexes 12 and 13.
        /// </summary>
        public DataTable dataTable { private get; set; }

        public bool Cancel_Flag { get; private set; }
       
        /// <summary>
        /// Stays null unless the form is confirmed with at least one flagged row. Otherwise it
        /// holds a quoted, comma-separated list such as "'1001','1002'".
        /// </summary>
        public string Selected_Syokuin { get; private set; } = null;

        public Form_Kurikoshi_Print()
        {
            InitializeComponent();
        }

        [System.Security.Permissions.UIPermission(System.Security.Permissions.SecurityAction.Demand, Window = System.Security.Permissions.UIPermissionWindow.AllWindows)]
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Enter without Ctrl or Alt on either button runs that button's handler. On any other
            // control it moves focus like Tab, and Shift+Enter moves backward.
            if ((keyData & Keys.KeyCode) == Keys.Return && (keyData & (Keys.Control | Keys.Alt)) == 0) {
                Control activeControl = ActiveControl;
                // Enter with no focused control is swallowed.
                if (activeControl == null) {
                    return true;
                }
                switch (activeControl.Name)
                {
                    case "Cmd_Enter":
                        {
                            Cmd_Enter_Click(activeControl, null);
                            return false;
                        }

                    case "Cmd_Cancel":
                        {
                            Cmd_Cancel_Click(activeControl, null);
                            return false;
                        }

                    default:
                        {
                            ProcessTabKey((keyData & Keys.Shift) != Keys.Shift);
                            return true;
                        }
                }
            }

            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Must run after Display_Ini, because the columns are generated from the bound table.
        /// Alignment is first set by value type, and the per-index switch then overrides it for the
        /// listed columns.
        /// </summary>
        private void Dgv_Ini()
        {
            dataGridViewEx1.DefaultCellStyle.Font = new Font("MS UI Gothic", 12);
            dataGridViewEx1.ColumnHeadersDefaultCellStyle.Font = new Font("MS UI Gothic", 12);
            foreach (DataGridViewColumn column in dataGridViewEx1.Columns) {
                column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                Console.WriteLine(column.ValueType.Name);
                // For example, an Int32 column is right-aligned here unless its index case below
                // sets a different alignment.
                switch (column.ValueType.Name)
                {
                    case "Int32":
                    case "Int64":
                        {
                            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                            break;
                        }
                    case "String":
                        {
                            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            break;
                        }

                    default:
                        {
                            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                            break;
                        }
                }

                // Indexes 0, 2, 3, 10 and 13 stay visible. Index 12 is the hidden Print_Check flag
                // and 13 is its ○ mark column. Every index without a case, such as 1, 4 and 5, is
                // hidden by the default branch.
                switch (column.Index)
                {
                    case 0:
                        {
                            column.HeaderText = "職員番号";
                            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            column.Width = 80;
                            column.ReadOnly = true;
                            break;
                        }
                    case 2:
                        {
                            column.HeaderText = "職　名";
                            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                            column.Width = 120;
                            column.ReadOnly = true;
                            break;
                        }
                    case 3:
                        {
                            column.HeaderText = "職員名";
                            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                            column.Width = 130;
                            column.ReadOnly = true;
                            break;
                        }
                    case 6:
                        {
                            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                            column.Width = 100;
                            column.Visible = false;
                            break;
                        }
                    case 7:
                        {
                            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                            column.Width = 100;
                            column.Visible = false;
                            break;
                        }
                    case 8:
                        {
                            column.HeaderText = "繰越日数";
                            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                            column.Width = 100;
                            column.Visible = false;
                            break;
                        }
                    case 9:
                        {
                            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                            column.Width = 100;
                            column.Visible = false;
                            break;
                        }
                    case 10:
                        {
                            column.HeaderText = "採用年";
                            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            column.Width = 160;
                            column.ReadOnly = true;
                            break;
                        }
                    case 11:
                        {
                            column.HeaderText = "ソートID";
                            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            column.Visible = false;
                            column.Width = 160;
                            break;
                        }
                    case 12:
                        {
                            column.HeaderText = $"印刷Check";
                            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            column.ReadOnly = true;
                            column.Visible = false;
                            column.Width = 80;
                            break;
                        }
                    case 13:
                        {
                            column.HeaderText = "印刷選択";
                            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            column.ReadOnly = true;
                            column.Width = 80;
                            break;
                        }
                    default:
                        {
                            column.Visible = false;
                            column.Width = 150;
                            break;
                        }
                }
            }

            // Turning off auto-generation keeps the configured columns if the grid is bound again.
            // The visible order then becomes mark, staff number, job title, hire year and name.
            dataGridViewEx1.AutoGenerateColumns = false;
            dataGridViewEx1.Columns[13].DisplayIndex = 0;
            dataGridViewEx1.Columns[0].DisplayIndex = 1;
            dataGridViewEx1.Columns[2].DisplayIndex = 2;
            dataGridViewEx1.Columns[10].DisplayIndex = 3;
            dataGridViewEx1.Columns[3].DisplayIndex = 4;
            Ctl.DataGridViewEx.Set_DisplayOrder(dataGridViewEx1, 13, 0, 2, 10, 3);
        }

        private void dataGridViewEx1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // 行ヘッダーに行番号を描画する
            var rect = e.RowBounds;
            // The text is limited to the row header, less a small right margin. Rows are numbered
            // from 1, so RowIndex 0 draws "1", and numbers follow the filtered view rather than
            // the table.
            rect.Width = ((DataGridView)sender).RowHeadersWidth - 4;
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), e.InheritedRowStyle.Font, rect, e.InheritedRowStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        }

        private void Form_Kurikoshi_Print_Load(object sender, EventArgs e)
            {
            // The designed size becomes the minimum, so the window can only grow.
            this.MinimumSize = this.Size;
            ClsFormCommon.Make_Shadows(this);
            Display_Ini();
            Dgv_Ini();
            PrjStaff2.Debug.Form_Status.Row_Status_Update(this, new[] { bindingSource });

            }
        private void Display_Ini()
            {
            // Copy leaves the caller's table untouched by the added columns and flags.
            this.Selected_Table = this.dataTable.Copy();
            if(!this.Selected_Table.Columns.Contains("Print_Check"))
                this.Selected_Table.Columns.Add("Print_Check", Type.GetType("System.Boolean"));

            if (!this.Selected_Table.Columns.Contains("Print_Check_Display"))
                this.Selected_Table.Columns.Add("Print_Check_Display", Type.GetType("System.String"), "IIF(Print_Check, '○','')");
            // Every row starts unflagged, even if the incoming table already carried Print_Check
            // values.
            foreach (DataRow row in this.Selected_Table.Rows)
                row["Print_Check"] = false;

                // Rows are ordered by SyokuID, then SortID, then SyokuinID, and ToTable
                // materialises that order as a new table.
                var dv = new DataView(this.Selected_Table)
                    {
                    Sort = "SyokuID ASC, SortID ASC, SyokuinID ASC"
                };
                this.Selected_Table = dv.ToTable();
            // The expression is set again on the table from ToTable, so the mark column keeps
            // following Print_Check there.
            this.Selected_Table.Columns["Print_Check_Display"].Expression = "IIF(Print_Check, '○','')";

            // Accepting the changes marks the flag reset as the baseline, so it is not treated as
            // a pending edit.
            this.Selected_Table.AcceptChanges();
            this.bindingSource.DataSource = this.Selected_Table;
            this.bindingSource.EndEdit();
            this.dataGridViewEx1.DataSource = this.bindingSource;

            if(Current_Row !=null)
            {
                    // Find searches the bound list for the row's SyokuinID given as a string, and
                    // the result becomes the grid cursor.
                    this.bindingSource.Position = this.bindingSource.Find("SyokuinID", this.Current_Row["SyokuinID"].ToString());
            }
            }
        private void dataGridViewEx1_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    {
                        Cmd_Enter_Click(Cmd_Enter, null);
                        break;
                    }

                case Keys.Escape:
                    {
                        Cmd_Cancel_Click(Cmd_Cancel, null);
                        break;
                    }

                case Keys.Space:
                    {
                        Selected_Update();
                        break;
                    }

                case Keys.Delete:
                    {
                        Selected_Delete();
                        break;
                    }
            }
        }

        /// <summary>
        /// The current row decides the new value, and every selected row gets that same value. For
        /// example, if the current row is unflagged and three rows are selected, all three become
        /// flagged, even those already flagged.
        /// </summary>
        private void Selected_Update()
        {
            if (dataGridViewEx1.SelectedRows.Count == 0)
                    return;
                bool checkflag;
                // A value that does not parse leaves checkflag false, so the selected rows are
                // cleared instead of toggled.
                if (bool.TryParse(dataGridViewEx1.CurrentRow.Cells[12].Value.ToString(), out checkflag))
                    checkflag = !checkflag;
                foreach (DataGridViewRow selectedRow in dataGridViewEx1.SelectedRows)
                {
                    selectedRow.Cells[12].Value = checkflag;
                }
                this.bindingSource.EndEdit();
        }
        /// <summary>
        /// Clears the flag on every selected row, whatever its state.
        /// </summary>
        private void Selected_Delete()
        {
            if (dataGridViewEx1.SelectedRows.Count == 0)
                return;
            foreach (DataGridViewRow selectedRow in dataGridViewEx1.SelectedRows)
            {
                selectedRow.Cells[12].Value = false;
            }
            this.bindingSource.EndEdit();
        }
        private void dataGridViewEx1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                    Selected_Update();
        }

        /// <summary>
        /// Select reads Selected_Table directly, ignoring the name filter, so flagged rows hidden
        /// by the filter still count. With nothing flagged the form stays open and only the cancel
        /// state is set.
        /// </summary>
        private void Cmd_Enter_Click(object sender, EventArgs e)
        {
            if (this.Selected_Table.Select("Print_Check = true").Count() == 0)
            {
                this.Cancel_Flag = true;
                this.Selected_Syokuin = null;
            }
            else
            {
                var syokuins = new List<string>();
                    this.Cancel_Flag = false;
                    foreach (DataRow row in this.Selected_Table.Select("Print_Check = true"))
                        syokuins.Add("'" + row["SyokuinID"].ToString() + "'");

                    syokuins.RemoveAll(s => s == "''" || s == "");
                    this.Selected_Syokuin = String.Join(",", syokuins);
                    Close();
            }
        }
        private void Cmd_Cancel_Click(object sender, EventArgs e)
        {
                this.Cancel_Flag = true;
                this.Selected_Syokuin = null;
                Close();
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // Blank or whitespace-only text removes the filter and shows every row.
            if (String.IsNullOrWhiteSpace(this.textBox1.Text))
                this.bindingSource.Filter = null;
            else
            {
                string filterstr = null;
                string[] delimiter = { " ", "　", ",", "、", "/", "／", "-", "－" };
                // Splits on half- and full-width spaces, commas, ideographic commas, slashes and
                // hyphens, and drops empty pieces.
                var strs = this.textBox1.Text.Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
                foreach (string s in strs)
                {
                    // Fragments are ORed, so "ab cd" becomes "SyokuinName Like '%ab%' Or
                    // SyokuinName Like '%cd%'" and matches names that contain either one.
                    if (filterstr == null)
                        filterstr = "SyokuinName Like '%" + Escape_Like(s) + "%'";
                    else
                        filterstr += " Or SyokuinName Like '%" + Escape_Like(s) + "%'";
                }
                this.bindingSource.Filter = filterstr;
            }
            this.bindingSource.EndEdit();
        }

        /// <summary>
        /// Makes a fragment match literally inside a DataColumn LIKE pattern. Wildcard and bracket
        /// characters are wrapped in brackets and single quotes are doubled for the string literal,
        /// so "50%" becomes "50[%]" and "O'a" becomes "O''a".
        /// </summary>
        private static string Escape_Like(string value)
        {
            var sb = new StringBuilder();
            foreach (char c in value)
            {
                if (c == '*' || c == '%' || c == '[' || c == ']')
                    sb.Append('[').Append(c).Append(']');
                else if (c == '\'')
                    sb.Append("''");
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        private void Cmd_Clear_Click(object sender, EventArgs e)
        {
                // Clearing the text also triggers TextChanged, and the filter is then reset
                // directly as well.
                this.textBox1.Text = null;
                this.bindingSource.Filter = null;
                this.bindingSource.EndEdit();
            }

        private void Form_Kurikoshi_Print_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing from the title bar or any other path without confirming leaves
            // Selected_Syokuin null, so the caller sees a cancel.
            if(this.Selected_Syokuin == null)
            {
                Cancel_Flag = true;
            }
        }
    }
}
