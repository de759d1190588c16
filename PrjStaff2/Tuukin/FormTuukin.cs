/*
 * Edits the commute records of staff. A read-only staff grid drives a detail panel of five commute
 * segments, each holding Kukan, Kyori, Tuukin, Teiki and Kingaku values, plus a bound total
 * allowance. On load the staff and commute tables are read into one DataSet joined on SyokuinID.
 * The grid binds to the staff BindingSource, and the segment boxes bind to a child BindingSource
 * that follows the relation. DataTable events trim input, prefill new rows and validate each
 * changed row. Edits stay in memory until saving, closing or printing passes GetChanges to
 * ClsTuukinDB.DB_Proc, and AcceptChanges runs only when that call succeeds.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using PrjStaff2.Ctl;
using PrjStaff2.DB;
using PrjStaff2.Print;
using PrjStaff2.Debug;
using System.Text;
using System.Drawing;

namespace PrjStaff2.Tuukin

{
    public class FormTuukin : Form
    {

        /// <summary>
        /// Receives keys before the focused control does because KeyPreview is set in
        /// InitializeComponent. F5 and F10 therefore run the same handlers as the register and
        /// close buttons, whichever box has focus.
        /// </summary>
        private void FormTuukin_KeyDown(object sender, KeyEventArgs e)
        {

            switch (e.KeyCode)
            {
                case Keys.F5: //登録
                    Cmd_Enter_Click(null, null);
                    break;
                case Keys.F10: //終了
                    Cmd_Close_Click(null, null);
                    break;
            }
        }

        /// <summary>
        /// Makes Enter act as Tab: a plain Enter moves focus forward and Shift+Enter moves it back.
        /// Enter with Ctrl or Alt falls through to the base handling. On the two command buttons,
        /// Enter runs their click handlers directly, because those buttons have TabStop off and
        /// would otherwise never be activated from the keyboard this way.
        /// </summary>
        [System.Security.Permissions.UIPermission(System.Security.Permissions.SecurityAction.Demand, Window = System.Security.Permissions.UIPermissionWindow.AllWindows)]

        protected override bool ProcessDialogKey(Keys keyData)
        {

            if ((keyData & Keys.KeyCode) == Keys.Return &&
                 (keyData & (Keys.Control | Keys.Alt)) == 0)
            {

                Control activeControl = this.ActiveControl;

                // With nothing focused, Enter is swallowed (true means the key was handled) rather
                // than passed on.
                if (activeControl == null)
                {
                    return true;
                }

                // Matches on the Name strings set in InitializeComponent, so renaming either
                // button control without changing these cases makes Enter tab past it instead of
                // clicking.
                switch (activeControl.Name)
                {
                    case "Cmd_Enter":
                        Cmd_Enter_Click(activeControl, null);
                        return false;
                    case "Cmd_Close":
                        Cmd_Close_Click(activeControl, null);
                        return false;

                    default:
                        // ProcessTabKey(true) moves forward. The Shift bit is tested separately
                        // because keyData carries modifiers: Shift+Enter gives false here and
                        // moves back.
                        this.ProcessTabKey((keyData & Keys.Shift) != Keys.Shift);
                        return true;
                }
            }
            return base.ProcessDialogKey(keyData);
        }


        public FormTuukin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order of these steps matters. Set_Controls fills the arrays that Data_Binding and
        /// DataTable_TableNewRow index. Set_DataRelation creates the tables and binding sources
        /// that Data_Binding binds to. The table event handlers are attached only after the tables
        /// are loaded and bound, so loading does not run them. Cmb_Ini fills the combo lists last.
        /// </summary>
        private void FormTuukin_Load(
           object sender,
       System.EventArgs e)
        {
            // Pinning the minimum and maximum to the designer size makes the window non-resizable.
            this.MaximumSize = this.Size;
            this.MinimumSize = this.Size;
            ClsFormCommon.Make_Shadows(this);
            Set_Controls();
            Set_DataRelation();
            Data_Binding();
            ClsFormCommon.Write_Changed_Only(this);
            dataGridViewEx1.DataSource = bindingSource_Syokuin;
            dataTable.TableNewRow += DataTable_TableNewRow;
            dataTable.ColumnChanging += DataTable_ColumnChanging;
            dataTable.RowChanged += DataTable_RowChanged;
            bindingSource_Syokuin.PositionChanged += BindingSource_PositionChanged;
            Dgv_Ini();
            Form_Status.Row_Status_Update(this, new BindingSource[] { bindingSource_Syokuin, bindingSource });
            // Called once by hand, because PositionChanged has not fired yet for the first staff
            // row, so the From labels and error icons would otherwise start empty.
            BindingSource_PositionChanged(bindingSource, null);
            Cmb_Ini();

        }

        /// <summary>
        /// Normalises every value written to the commute table. Blank or whitespace-only input
        /// becomes DBNull, and other values are trimmed, so "  X  " is stored as "X". The
        /// validation and NZ checks therefore only ever see real content or DBNull.
        /// </summary>
        private void DataTable_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            // 入力したデータに半角の空白文字を含めると入力した職員の情報が表示出来なくなる不具合の修正
            if (e.ProposedValue == null || string.IsNullOrWhiteSpace(e.ProposedValue.ToString()))
            {
                e.ProposedValue = DBNull.Value;
            }
            else
            {
                e.ProposedValue = e.ProposedValue.ToString().Trim();
            }
        }

        /// <summary>
        /// Groups the designer controls into five-element arrays. Index 0 is segment 1, so column
        /// "Kukan3" always pairs with tb_Kukan_E[2]. The DataTable handlers, the binding code and
        /// Set_SubRow all rely on this order.
        /// </summary>
        private void Set_Controls()
        {

            tb_Kukan_E = new TextBox[] { tb_Kukan_E1, tb_Kukan_E2, tb_Kukan_E3, tb_Kukan_E4, tb_Kukan_E5 };
            tb_Kyori = new TextBox[] { tb_Kyori1, tb_Kyori2, tb_Kyori3, tb_Kyori4, tb_Kyori5 };
            Cmb_Tuukin = new ComboBox[] { Cmb_Tuukin1, Cmb_Tuukin2, Cmb_Tuukin3, Cmb_Tuukin4, Cmb_Tuukin5 };
            Cmb_Teiki = new ComboBox[] { Cmb_Teiki1, Cmb_Teiki2, Cmb_Teiki3, Cmb_Teiki4, Cmb_Teiki5 };
            tb_Kingaku = new TextBox[] { tb_Kingaku1, tb_Kingaku2, tb_Kingaku3, tb_Kingaku4, tb_Kingaku5 };
        }

        /// <summary>
        /// Fires when bindingSource.AddNew in Common_Validating creates a commute row for a staff
        /// member who has none. The row is seeded from whatever is already typed in the boxes, so
        /// the value that triggered the add is not lost. NZ turns empty boxes into DBNull, which
        /// keeps them consistent with DataTable_ColumnChanging.
        /// </summary>
        private void DataTable_TableNewRow(object sender, DataTableNewRowEventArgs e)
        {
            for (int I = 1; I <= 5; I++)
            {
                e.Row["Kukan" + I.ToString()] = NZ(tb_Kukan_E[I - 1].Text);
                e.Row["Kyori" + I.ToString()] = NZ(tb_Kyori[I - 1].Text);
                e.Row["Tuukin" + I.ToString()] = NZ(Cmb_Tuukin[I - 1].Text);
                e.Row["Teiki" + I.ToString()] = NZ(Cmb_Teiki[I - 1].Text);
                e.Row["Kingaku" + I.ToString()] = NZ(tb_Kingaku[I - 1].Text);
            }
        }

        /// <summary>
        /// Refills the ten combo drop-downs from two lookup tables. Every Tuukin combo gets the
        /// Tuukin column of each DBName.通勤 row, and every Teiki combo gets the Name column of each
        /// DBName.定期券 row. Items are cleared first, so calling this again does not duplicate
        /// entries. BeginUpdate and EndUpdate suppress redraws while items are added.
        /// </summary>
        private void Cmb_Ini()
        {
            var Dc = ClsDB.SelectDB(DBName.通勤, "ID");
            foreach (ComboBox item in Cmb_Tuukin)
            {
                item.BeginUpdate();
                item.Items.Clear();
            }
            // Rows are read once and each value is added to all five combos, so the five lists
            // stay identical and in table order.
            foreach (DataRow Dr in Dc.Rows)
            {
                foreach (ComboBox item in this.Cmb_Tuukin)
                {
                    item.Items.Add(Dr["Tuukin"].ToString());
                }
            }
            foreach (ComboBox item in Cmb_Tuukin)
            {
                item.EndUpdate();
            }
            Dc = ClsDB.SelectDB(DBName.定期券, "rowid");
            foreach (ComboBox item in Cmb_Teiki)
            {
                item.BeginUpdate();
                item.Items.Clear();
            }
            foreach (DataRow Dr in Dc.Rows)
            {
                foreach (ComboBox item in this.Cmb_Teiki)
                {
                    item.Items.Add(Dr["Name"].ToString());
                }
            }
            foreach (ComboBox item in Cmb_Teiki)
            {
                item.EndUpdate();
            }
        }

        /// <summary>
        /// Runs when the selected staff member changes, including changes caused by filtering. It
        /// redraws the segment From labels and the error icons for the newly current commute row.
        /// </summary>
        private void BindingSource_PositionChanged(object sender, EventArgs e)
        {
            // Monoでは検索で空になった一覧に行が戻るとき、位置 -1 のまま呼ばれる（Current が例外になり、一覧が作り直されない）
            if (bindingSource_Syokuin.Position < 0 && bindingSource_Syokuin.Count > 0) return;

            if (bindingSource_Syokuin.Current == null)
            {
                return;
            }
            Set_SubRow();
            Set_Error_TextBox();
        }

        /// <summary>
        /// Derives the From label of segments 2 to 5 from the To value of the segment before, for
        /// example Kukan1 "A" shows "A" in lb_Kukan_B2. lb_Kukan_B1 keeps its designer text and is
        /// never touched here. When the staff member has no commute row, every box, the allowance
        /// label and the From labels are blanked.
        /// </summary>
        private void Set_SubRow()
        {
            DataRow Dr = (bindingSource.Current as DataRowView)?.Row;
            if (Dr == null)
            {
                // 通勤データの無い職員では、前の職員の表示を残さない
                foreach (Control item in new Control[] { lb_Teate }.Concat(tb_Kukan_E).Concat(tb_Kyori).Concat(Cmb_Tuukin).Concat(Cmb_Teiki).Concat(tb_Kingaku))
                {
                    item.Text = null;
                }
                lb_Kukan_B2.Text = null;
                lb_Kukan_B3.Text = null;
                lb_Kukan_B4.Text = null;
                lb_Kukan_B5.Text = null;
                return;
            }
            // A segment ending at "学校" has no successor, so the next From label is cleared rather
            // than showing "学校". For example, with Kukan2 = "学校", lb_Kukan_B3 is emptied.
            if (Dr["Kukan1"].ToString() == "学校")
            {
                lb_Kukan_B2.Text = null;
            }
            else
            {
                lb_Kukan_B2.Text = Dr["Kukan1"].ToString();
            }
            if (Dr["Kukan2"].ToString() == "学校")
            {
                lb_Kukan_B3.Text = null;
            }
            else
            {
                lb_Kukan_B3.Text = Dr["Kukan2"].ToString();
            }
            if (Dr["Kukan3"].ToString() == "学校")
            {
                lb_Kukan_B4.Text = null;
            }
            else
            {
                lb_Kukan_B4.Text = Dr["Kukan3"].ToString();
            }
            if (Dr["Kukan4"].ToString() == "学校")
            {
                lb_Kukan_B5.Text = null;
            }
            else
            {
                lb_Kukan_B5.Text = Dr["Kukan4"].ToString();
            }
        }

        /// <summary>
        /// Mirrors the current commute row's column errors onto the boxes through errorProvider.
        /// Only Kukan and Kingaku are read, because DataTable_RowChanged sets errors only on those
        /// columns. An empty GetColumnError string removes an icon, so a row whose errors were
        /// fixed clears its icons.
        /// </summary>
        private void Set_Error_TextBox()
        {
            if (bindingSource.Current == null)
            {
                errorProvider.Clear();
                return;
            }
            DataRow Dr = (bindingSource.Current as DataRowView).Row;
            if (!Dr.HasErrors)
            {
                errorProvider.Clear();
                return;
            }

            // The loop runs 1 to 5 and builds column names to match the arrays, so changing the
            // segment count means changing the arrays and every such loop together.
            for (int I = 1; I <= 5; I++)
            {
                errorProvider.SetError(this.tb_Kukan_E[I - 1], Dr.GetColumnError("Kukan" + I.ToString()));
                errorProvider.SetError(this.tb_Kingaku[I - 1], Dr.GetColumnError("Kingaku" + I.ToString()));
            }
        }

        /// <summary>
        /// Builds the in-memory model: two tables with names that DataMember and the relation refer
        /// to, one DataSet and a parent-child relation on SyokuinID. bindingSource_Syokuin drives
        /// the grid. bindingSource follows the relation, so its Current is the commute row of the
        /// selected staff member, or null when that member has none.
        /// </summary>
        private void Set_DataRelation()
        {
            ClsDB.Master_Slave_Delete(DBName.通勤台帳);
            dataTable_Syokuin = ClsDB.SelectDB(DBName.職員台帳);
            dataTable = ClsDB.SelectDB(DBName.通勤台帳);
            // The expression column treats DBNull as 0. For example, Kingaku1 = 1200, Kingaku2 =
            // DBNull and Kingaku3 = 300 give Total_Kingaku 1500. It recomputes whenever an amount
            // changes, and lb_Teate binds to it.
            dataTable.Columns.Add("Total_Kingaku", typeof(long), "IsNull(Kingaku1,0)+IsNull(Kingaku2,0)+IsNull(Kingaku3,0)+IsNull(Kingaku4,0)+IsNull(Kingaku5,0)");
            // Marks the freshly loaded rows Unchanged, so GetChanges stays null until the user
            // edits something. The save and close prompts depend on that.
            dataTable_Syokuin.AcceptChanges();
            dataTable.AcceptChanges();
            dataTable_Syokuin.TableName = "Syokuin";
            dataTable.TableName = "Tuukin";

            dataSet.Tables.Add(dataTable_Syokuin);
            dataSet.Tables.Add(dataTable);
            // Adding the relation to the DataSet also creates a unique constraint on the staff
            // SyokuinID and a foreign key on the commute rows by default. Adding it throws if a
            // commute row refers to a SyokuinID that is missing from the staff table.
            dataRelation = new DataRelation("SyokuinANDTuukin", dataTable_Syokuin.Columns["SyokuinID"], dataTable.Columns["SyokuinID"]);
            dataSet.Relations.Add(dataRelation);

            bindingSource_Syokuin.DataSource = dataSet;
            bindingSource_Syokuin.DataMember = "Syokuin";

            // Binding to the parent BindingSource plus the relation name gives a child list that
            // re-filters automatically when the staff position moves.
            bindingSource.DataSource = bindingSource_Syokuin;
            bindingSource.DataMember = dataRelation.RelationName;
            // The same sort string is reused by CopyTo_PrintTable, so printed reports list staff
            // in the same order as the grid.
            bindingSource_Syokuin.Sort = "SyokuID ASC, SortID ASC, SyokuinID ASC";


        }

        /// <summary>
        /// Styles the staff grid. The first switch picks an alignment from the column's value type,
        /// for example right alignment for Int32 and Int64. The second switch overrides it by
        /// column position, so only columns 0, 2 and 3 stay visible, with fixed headers and widths.
        /// These indexes assume the staff table's column order.
        /// </summary>
        private void Dgv_Ini()
        {

            this.dataGridViewEx1.DefaultCellStyle.Font = new Font("MS UI Gothic", 12.0F);
            this.dataGridViewEx1.ColumnHeadersDefaultCellStyle.Font = new Font("MS UI Gothic", 12.0F);
            foreach (DataGridViewColumn col in dataGridViewEx1.Columns)
            {
                col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                Console.WriteLine(col.ValueType.Name);
                switch (col.ValueType.Name)
                {
                    case nameof(Int32):
                    case nameof(Int64):
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        break;
                    case nameof(String):
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        break;
                    default:
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        break;
                }
                switch (col.Index)
                {
                    case 0:
                        col.HeaderText = "職員番号";
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        col.Width = 80;
                        break;
                    case 2:
                        col.HeaderText = "職名";
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        col.Width = 120;
                        break;
                    case 3:
                        col.HeaderText = "職員名";
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        col.Width = 130;
                        break;
                    default:
                        col.Visible = false;
                        col.Width = 150;
                        break;

                }
            }
            // Reorders the visible columns on screen to ID, name, then post without changing their
            // Index values, which the switch above keys on.
            dataGridViewEx1.Columns[0].DisplayIndex = 0;
            dataGridViewEx1.Columns[3].DisplayIndex = 1;
            dataGridViewEx1.Columns[2].DisplayIndex = 2;
        }


        /// <summary>
        /// Runs after any change to a commute row. It truncates the route after a "学校" segment,
        /// sets per-column errors, reflects the result on the selected staff row, then refreshes
        /// the From labels, the allowance label and the error icons.
        /// </summary>
        private void DataTable_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            // The handler detaches itself because the assignments and SetColumnError calls below
            // change the same row. Those changes would otherwise re-enter this method.
            dataTable.RowChanged -= DataTable_RowChanged;
            // Rows that are Detached or Unchanged, such as a row being built by NewRow or a row
            // after AcceptChanges, are not validated.
            if ((e.Row.RowState == DataRowState.Detached || e.Row.RowState == DataRowState.Unchanged))
            {
                return;
            }

            // Only segments 1 to 4 can end the route, and the first "学校" wins. For example, Kukan2
            // = "学校" sets every column of segments 3 to 5 to DBNull and stops. Columns that are
            // already DBNull are skipped, to avoid extra change notifications.
            for (int I = 1; I < 5; I++)
            {
                if (e.Row["Kukan" + I.ToString()].ToString() == "学校")
                {
                    for (int J = I + 1; J <= 5; J++)
                    {
                        if (e.Row["Kukan" + J.ToString()] != DBNull.Value)
                        {
                            e.Row["Kukan" + J.ToString()] = DBNull.Value;
                        }
                        if (e.Row["Kyori" + J.ToString()] != DBNull.Value)
                        {
                            e.Row["Kyori" + J.ToString()] = DBNull.Value;
                        }
                        if (e.Row["Tuukin" + J.ToString()] != DBNull.Value)
                        {
                            e.Row["Tuukin" + J.ToString()] = DBNull.Value;
                        }
                        if (e.Row["Teiki" + J.ToString()] != DBNull.Value)
                        {
                            e.Row["Teiki" + J.ToString()] = DBNull.Value;
                        }
                        if (e.Row["Kingaku" + J.ToString()] != DBNull.Value)
                        {
                            e.Row["Kingaku" + J.ToString()] = DBNull.Value;
                        }
                    }
                    break;
                }
            }
            // Rules per segment. If Kukan is empty but any of Kyori, Tuukin, Teiki or Kingaku has
            // a value, Kukan gets "区間を入力して下さい。". If Kukan is filled but Kingaku is empty, Kingaku
            // gets "金額を入力して下さい。". For example, Kukan3 empty with Kyori3 = 2.5 flags Kukan3, and
            // Kukan1 = "A" with Kingaku1 empty flags Kingaku1.
            for (int I = 1; I <= 5; I++)
            {
                if (string.IsNullOrWhiteSpace(e.Row["Kukan" + I.ToString()].ToString()))
                {
                    if (!(string.IsNullOrWhiteSpace(e.Row["Kyori" + I.ToString()].ToString())
                    && string.IsNullOrWhiteSpace(e.Row["Tuukin" + I.ToString()].ToString())
                    && string.IsNullOrWhiteSpace(e.Row["Teiki" + I.ToString()].ToString()))
                    || string.IsNullOrWhiteSpace(e.Row["Kingaku" + I.ToString()].ToString()) == false
                    )
                    {
                        e.Row.SetColumnError("Kukan" + I.ToString(), "区間を入力して下さい。");
                    }
                    else
                    {
                        e.Row.SetColumnError("Kukan" + I.ToString(), null);
                    }
                }
                else
                {
                    e.Row.SetColumnError("Kukan" + I.ToString(), null);
                    if (string.IsNullOrWhiteSpace(e.Row["Kingaku" + I.ToString()].ToString()))
                    {
                        e.Row.SetColumnError("Kingaku" + I.ToString(), "金額を入力して下さい。");
                    }
                    else
                    {
                        e.Row.SetColumnError("Kingaku" + I.ToString(), null);
                    }
                }
            }
            // Copies the row's error state onto the currently selected staff row as a RowError.
            // The grid can show it, and Cmd_Cancel_Click later clears it from the staff table.
            // This assumes the row being edited belongs to the staff member currently selected.
            if (e.Row.HasErrors)
            {
                (bindingSource_Syokuin.Current as DataRowView).Row.RowError = "エラーを修正してください。";
            }
            else
            {
                (bindingSource_Syokuin.Current as DataRowView).Row.RowError = null;
            }
            // Re-attached before the label updates, so the handler is active again for the next
            // edit.
            dataTable.RowChanged += new DataRowChangeEventHandler(DataTable_RowChanged);
            // Repeats the From-label logic of Set_SubRow, but reads from the row just changed
            // rather than from bindingSource.Current.
            if (e.Row["Kukan1"].ToString() == "学校")
            {
                lb_Kukan_B2.Text = null;
            }
            else
            {
                lb_Kukan_B2.Text = e.Row["Kukan1"].ToString();
            }

            if (e.Row["Kukan2"].ToString() == "学校")
            {
                lb_Kukan_B3.Text = null;
            }
            else
            {
                lb_Kukan_B3.Text = e.Row["Kukan2"].ToString();
            }

            if (e.Row["Kukan3"].ToString() == "学校")
            {
                lb_Kukan_B4.Text = null;
            }
            else
            {
                lb_Kukan_B4.Text = e.Row["Kukan3"].ToString();
            }

            if (e.Row["Kukan4"].ToString() == "学校")
            {
                lb_Kukan_B5.Text = null;
            }
            else
            {
                lb_Kukan_B5.Text = e.Row["Kukan4"].ToString();
            }

            // Monoでは式の列（手当額）のバインドが行の変更を読み直さないため、読み直す
            lb_Teate.DataBindings["Text"].ReadValue();
            // Redraws the error icons from the errors just set on the row.
            Set_Error_TextBox();

        }

        /// <summary>
        /// Wires the controls to the data. The staff labels bind to the parent source. The
        /// allowance label and all segment boxes bind to the child source, with column names built
        /// from the loop index. Only lb_Teate and the Kingaku boxes are created with formatting
        /// enabled, so the "#,##0" format shows 1200 as "1,200" in those controls.
        /// </summary>
        private void Data_Binding()
        {
            lb_SyokuinID.DataBindings.Add("Text", bindingSource_Syokuin, "SyokuinID");
            lb_SyokuMei.DataBindings.Add("Text", bindingSource_Syokuin, "SyokuMei");
            lb_SyokuinName.DataBindings.Add("Text", bindingSource_Syokuin, "SyokuinName");
            lb_Address.DataBindings.Add("Text", bindingSource_Syokuin, "Address");


            lb_Teate.DataBindings.Add("Text", bindingSource, "Total_Kingaku", true);


            for (int I = 1; I <= 5; I++)
            {
                tb_Kukan_E[I - 1].DataBindings.Add("Text", bindingSource, "Kukan" + I.ToString());
                tb_Kyori[I - 1].DataBindings.Add("Text", bindingSource, "Kyori" + I.ToString());
                Cmb_Tuukin[I - 1].DataBindings.Add("Text", bindingSource, "Tuukin" + I.ToString());
                Cmb_Teiki[I - 1].DataBindings.Add("Text", bindingSource, "Teiki" + I.ToString());
                tb_Kingaku[I - 1].DataBindings.Add("Text", bindingSource, "Kingaku" + I.ToString(), true);
            }
            // Every bound TextBox and ComboBox gets Binding_Parse, so clearing a box writes DBNull
            // back instead of an empty string.
            Set_Binding_Format(lb_Teate);
            foreach (TextBox item in tb_Kukan_E)
            {
                Set_Binding_Format(item);
            }
            foreach (TextBox item in tb_Kyori)
            {
                Set_Binding_Format(item);
            }
            foreach (ComboBox item in Cmb_Tuukin)
            {
                Set_Binding_Format(item);
            }
            foreach (ComboBox item in Cmb_Teiki)
            {
                Set_Binding_Format(item);
            }
            foreach (TextBox item in tb_Kingaku)
            {
                Set_Binding_Format(item);
            }
        }


        /// <summary>
        /// Configures the Text binding of a control that Data_Binding has already bound. It throws
        /// if called on a control without a Text binding. Labels only get a display format.
        /// TextBoxes get the format plus the parse handler. ComboBoxes get only the parse handler.
        /// </summary>
        private void Set_Binding_Format(object sender)
        {

            if (sender is Label Lbl)
            {
                var Bind = Lbl.DataBindings["Text"];
                Bind.FormatString = "#,##0";
            }
            else if (sender is TextBox Tb)
            {
                Binding Bind = Tb.DataBindings["Text"];
                Bind.Parse += Binding_Parse;
                Bind.FormatString = "#,##0";
            }
            else if (sender is ComboBox Cm)
            {
                Binding Bind = Cm.DataBindings["Text"];
                Bind.Parse += Binding_Parse;
            }
        }


        /// <summary>
        /// Converts text going back to the data row. A blank value becomes DBNull. For long
        /// columns, NumberStyles.Any accepts the thousands separators added by the display format,
        /// so "1,200" parses to 1200. Any other type is left for the binding's normal conversion.
        /// </summary>
        private void Binding_Parse(object sender, ConvertEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(e.Value.ToString()))
            {
                e.Value = DBNull.Value;
            }
            else if (e.DesiredType == typeof(long))
            {
                // 書式（#,##0）付きの金額を数値に戻す
                e.Value = long.Parse(e.Value.ToString(), System.Globalization.NumberStyles.Any);
            }
        }

        /// <summary>
        /// Maps null, empty or whitespace text to DBNull and returns other text unchanged. For
        /// example, " " becomes DBNull and "3" stays "3".
        /// </summary>
        internal static object NZ(string item)
        {
            return (string.IsNullOrWhiteSpace(item)) ? DBNull.Value : (object)item;
        }

        /// <summary>
        /// Runs the shared ClsFormCommon.Validate for the form first, then refuses to save while
        /// any commute row has errors and jumps to the first one instead.
        /// </summary>
        private void Cmd_Enter_Click(object sender, EventArgs e)
        {
            ClsFormCommon.Validate(this);
            if (dataTable.HasErrors)
            {
                Set_Error_Row();
                MessageBox.Show("エラーデータを修正してください。", "情報", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DB_Update();
        }

        /// <summary>
        /// Selects the staff member of the first commute row with errors. If the search filter
        /// hides that member, clearing the search box removes the filter through its TextChanged
        /// handler. The Find calls then succeed, and the grid scrolls so the selected row is
        /// visible.
        /// </summary>
        private void Set_Error_Row()
        {

            foreach (DataRow item in dataTable.GetErrors())
            {
                // 検索で絞り込まれて一覧に無い職員なら、検索文字を消して全件に戻す
                if (bindingSource_Syokuin.Find("SyokuinID", item["SyokuinID"].ToString()) == -1)
                {
                    tbSYokuinSerch.Text = null;
                }
                // The staff position is set first; the child list then refers to that member, so
                // the second Find looks within their commute rows.
                bindingSource_Syokuin.Position = bindingSource_Syokuin.Find("SyokuinID", item["SyokuinID"].ToString());
                bindingSource.Position = bindingSource.Find("SyokuinID", item["SyokuinID"]);
                break;
            }
            dataGridViewEx1.FirstDisplayedScrollingRowIndex = dataGridViewEx1.CurrentRow.Index;
        }

        /// <summary>
        /// Sends only the added, modified or deleted commute rows to ClsTuukinDB.DB_Proc. On
        /// success AcceptChanges resets the row states, so the next GetChanges returns null. On
        /// failure the changes stay pending and can be saved again.
        /// </summary>
        private void DB_Update()
        {
            if (dataTable.GetChanges() == null)
            {
                MessageBox.Show("更新されたデータがありません。", "情報", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                return;            // データがない。
            }
            bool Updated = ClsTuukinDB.DB_Proc(dataTable.GetChanges());
            if (Updated)
            {
                dataTable.AcceptChanges();
                dataTable.RowChanged += DataTable_RowChanged;
                MessageBox.Show("登録しました。", "情報", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show("登録に失敗しました。", "情報", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Silent variant used before printing. No pending changes counts as success, so printing
        /// goes ahead. A false result stops the print, with no message shown here.
        /// </summary>
        private bool DB_Update_Print()
        {
            if (dataTable.GetChanges() == null)
            {             // データがない。
                return true;
            }

            bool Updated = ClsTuukinDB.DB_Proc(dataTable.GetChanges());
            if (Updated)
            {
                dataTable.AcceptChanges();
                dataTable.RowChanged += DataTable_RowChanged;
                return true;
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// Closes straight away when nothing changed. With changes that have errors, it offers only
        /// discard or stay, defaulting to stay. With valid changes it offers save, discard or
        /// cancel, defaulting to cancel.
        /// </summary>
        private void Cmd_Close_Click(object sender, EventArgs e)
        {
            ClsFormCommon.Validate(this);
            if (dataTable.GetChanges() == null)
            {// データがない。
                Close();
                return;
            }
            if (dataTable.HasErrors)
            {// データエラー
                switch (MessageBox.Show("データの変更がありますが、データエラーのため登録できません。\n\n" + "データを破棄して終了しますか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                {
                    case DialogResult.Yes:
                        dataTable.RejectChanges();
                        Close();
                        break;
                    case DialogResult.No:
                        break;
                }
            }
            else
            {

                switch (MessageBox.Show("データの変更がありますが、登録されていません。\n\n" +
                  "登録して終了しますか？", "確認", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3))
                {
                    // The form closes after DB_Update returns whatever the outcome. If saving
                    // failed, the changes are still pending, so FormTuukin_FormClosing asks again
                    // before the window goes.
                    case DialogResult.Yes:
                        // Yes
                        DB_Update();
                        Close();
                        break;
                    case DialogResult.No:
                        // No
                        dataTable.RejectChanges();
                        Close();
                        break;
                    case DialogResult.Cancel:
                        //Cancel
                        break;
                }
            }
        }

        /// <summary>
        /// Highlights the focused box and selects its text. An empty ComboBox also opens its list,
        /// except when the left mouse button is held, so entering the box by a click does not force
        /// the list open.
        /// </summary>
        private void Common_Enter(object sender, EventArgs e)
        {
            if (sender is TextBox Tb)
            {
                Tb.SelectAll();
                Tb.BackColor = Color.Honeydew;
            }
            if (sender is ComboBox Cb)
            {
                Cb.SelectAll();
                Cb.BackColor = Color.Honeydew;
                if (string.IsNullOrWhiteSpace(Cb.Text) & Cb.SelectedValue == null)
                {
                    if ((MouseButtons & MouseButtons.Left) != MouseButtons.Left)
                    {
                        (sender as ComboBox).DroppedDown = true;
                    }
                }
            }
        }

        private void Common_Leave(object sender, EventArgs e)
        {

            if (sender is TextBox Tb)
            {
                Tb.BackColor = Color.White;
            }
            if (sender is ComboBox Cb)
            {
                Cb.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Commits a box's edit into the commute row when focus leaves it. If the selected staff
        /// member has no commute row, AddNew creates one first, and DataTable_TableNewRow seeds it
        /// from the boxes. TextBoxes commit only when Modified. ComboBoxes commit when their text
        /// differs from the bound column, since a selection from the list does not set a Modified
        /// flag.
        /// </summary>
        private void Common_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DataRow Row = (bindingSource.Current as DataRowView)?.Row;
            if (Row == null)
            {
                // Row stays null after this only if AddNew produced no current row, in which case
                // the ComboBox branch commits without comparing.
                bindingSource.AddNew();
                Row = (bindingSource.Current as DataRowView)?.Row;
            }
            if (sender is TextBox Tb)
            {
                if (Tb.Modified)
                {
                    bindingSource.EndEdit();
                    Tb.Modified = false;
                }
            }
            else if (sender is ComboBox Cb)
            {
                if (Row == null || Row[Get_ComboBox_Index(Cb)].ToString() != Cb.Text)
                {
                    bindingSource.EndEdit();
                }
            }
        }

        /// <summary>
        /// Maps a combo to its bound column by its position in the arrays, so Cmb_Teiki[1] gives
        /// "Teiki2". It returns null for any other combo, and only the ten array combos are wired
        /// to Common_Validating.
        /// </summary>
        private string Get_ComboBox_Index(ComboBox sender)
        {
            int I = 1;
            foreach (ComboBox item in Cmb_Tuukin)
            {
                if (sender.Equals(item))
                {
                    return "Tuukin" + I.ToString();
                }
                I++;
            }
            I = 1;
            foreach (ComboBox item in Cmb_Teiki)
            {
                if (sender.Equals(item))
                {
                    return "Teiki" + I.ToString();
                }
                I++;
            }
            return null;
        }

        /// <summary>
        /// Key filter for the Kingaku boxes: only digits and Backspace. Ctrl+V (character U+0016)
        /// is allowed only when the clipboard, with commas removed, parses as an Int32, so "1,200"
        /// can be pasted and "12a" cannot. Setting Handled drops the key.
        /// </summary>
        private void Common_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 入力を許可する文字列
            bool Flg = false;
            string Chk = "0123456789\b";

            //数値のみクリップボード でペースト可能
            int Check_Int;
            // The clipboard is read on every key press, not just on Ctrl+V.
            if (int.TryParse(Clipboard.GetText().Replace(",", ""), out Check_Int))
            {
                Chk += "\u0016";
            }

            if (Chk.Contains(e.KeyChar) == false)
            {
                Flg = true;
            }

            // キーがリストにない場合は KeyPress イベントをキャンセル
            e.Handled = Flg;
        }

        /// <summary>
        /// Key filter for the Kyori boxes: digits, '.', and Backspace. Ctrl+V is allowed when the
        /// clipboard parses as an Int32 or a Double, so "2.5" can be pasted. Commas are not
        /// stripped here, unlike Common_KeyPress.
        /// </summary>
        private void Common_KeyPress2(object sender, KeyPressEventArgs e)
        {
            // 入力を許可する文字列
            bool Flg = false;
            string Chk = "0123456789.\b";

            //数値のみクリップボード でペースト可能
            int _i;
            double _d;
            if (int.TryParse(Clipboard.GetText(), out _i) || double.TryParse(Clipboard.GetText(), out _d))
            {
                Chk += "\u0016";
            }

            if (Chk.Contains(e.KeyChar) == false)
            {
                Flg = true;
            }

            // キーがリストにない場合は KeyPress イベントをキャンセル
            e.Handled = Flg;
        }

        /// <summary>
        /// Draws a 1-based row number in each row header, right-aligned and vertically centred. The
        /// number is computed from RowIndex, so it follows the current filtered and sorted order.
        /// </summary>
        private void dataGridViewEx1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            var rectangle = e.RowBounds;
            // The text rectangle is the header width minus 18 pixels: with RowHeadersWidth 64 the
            // numbers get 46 pixels and the rest of the header stays clear.
            rectangle.Width = ((DataGridView)sender).RowHeadersWidth - 18;
            TextRenderer.DrawText(e.Graphics,
      (e.RowIndex + 1).ToString(System.Globalization.CultureInfo.CurrentCulture), e.InheritedRowStyle.Font,
      rectangle, e.InheritedRowStyle.ForeColor,
      TextFormatFlags.Right | TextFormatFlags.VerticalCenter);

        }

        /// <summary>
        /// Enter in the grid moves focus to the next tab-stop control, wrapping around, instead of
        /// moving down a row.
        /// </summary>
        private void dataGridViewEx1_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyData & Keys.Return) == Keys.Return)
            {
                SelectNextControl(dataGridViewEx1, true, true, true, true);
            }
        }

        /// <summary>
        /// Filters the staff list as the user types. Text that parses as an integer matches the
        /// start of SyokuinID, so "12" becomes "SyokuinID Like '12%'". Any other text matches
        /// anywhere in the name, so "X" becomes "SyokuinName Like '%X%'". Leading spaces are
        /// ignored, and blank text removes the filter.
        /// </summary>
        private void tbSYokuinSerch_TextChanged(object sender, EventArgs e)
        {
            int _i = 0;
            var isNumber = int.TryParse(tbSYokuinSerch.Text.TrimStart().ToString(), out _i);
            // Monoでは絞り込みで一覧が今の位置より短くなると、バインドが元の位置の行を読んで例外になる（一覧が作り直されない）ため、先頭の行から絞り込む
            bindingSource_Syokuin.Position = 0;
            if (isNumber)
            {
                bindingSource_Syokuin.Filter = "SyokuinID Like '" + Escape_Like(tbSYokuinSerch.Text.TrimStart()) + "%'";
            }
            else
            {

                bindingSource_Syokuin.Filter = "SyokuinName Like '%" + Escape_Like(tbSYokuinSerch.Text.TrimStart()) + "%'";
            }
            // Checked after the filter is set, so whitespace-only input ends with no filter, not
            // an empty-pattern filter.
            if (string.IsNullOrWhiteSpace(tbSYokuinSerch.Text))
            {
                bindingSource_Syokuin.Filter = null;
            }

        }

        /// <summary>
        /// Escapes a value for a DataView LIKE pattern. Wildcards and brackets are wrapped in
        /// brackets so they match literally, and single quotes are doubled so they cannot end the
        /// string literal. For example, "50%" becomes "50[%]" and "O'B" becomes "O''B".
        /// </summary>
        private static string Escape_Like(string value)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in value)
            {
                switch (c)
                {
                    case '*':
                    case '%':
                    case '[':
                    case ']':
                        sb.Append('[').Append(c).Append(']');
                        break;
                    case '\'':
                        sb.Append("''");
                        break;
                    default:
                        sb.Append(c);
                        break;
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Clearing the search text already removes the filter through tbSYokuinSerch_TextChanged;
        /// the filter is then also cleared directly.
        /// </summary>
        private void Cmd_Clear_Click(object sender, EventArgs e)
        {
            tbSYokuinSerch.Text = null;
            bindingSource_Syokuin.Filter = null;
        }

        /// <summary>
        /// Discards all pending commute edits after a Yes confirmation. RejectChanges returns rows
        /// to their loaded values and removes rows added since the last accept. The staff rows'
        /// RowError, set by DataTable_RowChanged, lives on the other table, so it is cleared
        /// separately.
        /// </summary>
        private void Cmd_Cancel_Click(object sender, EventArgs e)
        {

            if (dataTable.GetChanges() == null)
            {
                return;
            }
            var Ret = MessageBox.Show("データ編集を取り消します。\n\nよろしいですか？", "質問", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (Ret == DialogResult.Yes)
            {
                dataTable.RejectChanges();
                // Makes the bound boxes re-read the restored values. Set_SubRow then blanks them
                // where the staff member no longer has a row.
                bindingSource.ResetBindings(false);
                // 行が無くなった職員では、入力した値をボックスに残さない（Monoではバインドがボックスを空にしない）
                Set_SubRow();
                dataTable.TableNewRow += DataTable_TableNewRow;
                dataTable.RowChanged += DataTable_RowChanged;
                foreach (DataRow Dr in dataTable_Syokuin.GetErrors())
                {
                    Dr.ClearErrors();
                }
                Set_Error_TextBox();
            }
        }

        /// <summary>
        /// Prints the individual report for the selected staff member only. It does nothing when
        /// the filtered list is empty.
        /// </summary>
        private void Cmd_Print_Kakunin_Kojin_Click(object sender, EventArgs e)
        {

            if (bindingSource_Syokuin.Current == null)
            {
                return;
            }
            DataRow Row = (bindingSource_Syokuin.Current as DataRowView).Row;
            Print_Proc(ReportName.個人確認簿, Row["SyokuinID"].ToString());
        }

        private void Cmd_Print_Kakunin_Click(object sender, EventArgs e)
        {
            Print_Proc(ReportName.確認簿);
        }

        private void Cmd_Print_List_Click(object sender, EventArgs e)
        {
            Print_Proc(ReportName.一覧);
        }

        /// <summary>
        /// Shared print path. Printing is refused while errors exist. Pending edits are saved
        /// first, so the freshly loaded data includes them. All staff are loaded, or one when
        /// SyokuinID is given. Rows are copied into the report layout, and if none survive the
        /// filtering, a message is shown instead of a preview.
        /// </summary>
        private void Print_Proc(ReportName reportName, string SyokuinID = null)
        {
            if (dataTable.HasErrors)
            {
                MessageBox.Show("エラーデータを修正してください。", "情報", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (DB_Update_Print() == false)
            {
                return;
            }
            DataTable DTtuukin;
            if (SyokuinID == null)
            {
                DTtuukin = ClsTuukinDB.SelectDB();
            }
            else
            {
                DTtuukin = ClsTuukinDB.SelectDB(SyokuinID);
            }
            DataTable DTPrintTuukin = Get_Report_Tablelayout();
            CopyTo_PrintTable(reportName, DTtuukin, DTPrintTuukin);
            if (DTPrintTuukin.Rows.Count == 0)
            {
                MessageBox.Show("印刷データが選ありません。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            PrintPreview(DTPrintTuukin, reportName);

        }
        /// <summary>
        /// Sorts the loaded data with the grid's sort string, so the data must contain SyokuID,
        /// SortID and SyokuinID or DataView.Sort throws. It adds distance and amount totals, skips
        /// staff with no allowance when the report calls for it, and maps each remaining row to the
        /// report's column names.
        /// </summary>
        private void CopyTo_PrintTable(ReportName reportName, DataTable dataTable, DataTable dataTable_Print)
        {
            DataView dataView = new DataView(dataTable);

            dataView.Sort = bindingSource_Syokuin.Sort;
            DataTable dataTable_Sort = dataView.ToTable();

            ClsDB.Set_SyokuMei(dataTable_Sort);
            // DBNull counts as 0 in both totals. For example, Kyori1 = 2.5 and Kyori2 = 1 with the
            // rest empty give a Kyori_Sum of 3.5.
            dataTable_Sort.Columns.Add("Kyori_Sum", typeof(Double), "IsNull(Kyori1,0)+IsNull(Kyori2,0)+IsNull(Kyori3,0)+IsNull(Kyori4,0)+IsNull(Kyori5,0)");
            dataTable_Sort.Columns.Add("Money_Sum", typeof(long), "IsNull(Kingaku1,0)+IsNull(Kingaku2,0)+IsNull(Kingaku3,0)+IsNull(Kingaku4,0)+IsNull(Kingaku5,0)");

            foreach (DataRow dataRow in dataTable_Sort.Rows)
            {
                // Chk is 0 for a zero total or when parsing fails. With Out_Check ticked, only 確認簿
                // drops zero-total staff. Unticked, both 確認簿 and 一覧 drop them. 個人確認簿 never drops
                // its row.
                long.TryParse(dataRow["Money_Sum"].ToString(), out long Chk);
                if (Out_Check.Checked)
                {
                    if (Chk == 0 && reportName == ReportName.確認簿)
                    {
                        continue;
                    }
                }
                else
                {
                    if (Chk == 0 && reportName == ReportName.確認簿 | reportName == ReportName.一覧)
                    {
                        continue;
                    }
                }
                DataRow newRow = dataTable_Print.NewRow();
                /*調書情報*/

                newRow["SyokuinNo"] = dataRow["SyokuinID"];    //職員番号
                newRow["SyokuCD"] = dataRow["SyokuID"];     //職員CD
                newRow["SyokuMei"] = dataRow["SyokuMei"];    //職名
                newRow["SyokuinName"] = dataRow["SyokuinName"];   //職員名
                newRow["SyokunenKubun"] = DBNull.Value;
                newRow["Address"] = dataRow["Address"];     //居住地
                newRow["Kukan1"] = dataRow["Kukan1"];      //区間１
                newRow["Kukan2"] = dataRow["Kukan2"];      //区間２
                newRow["Kukan3"] = dataRow["Kukan3"];      //区間３
                newRow["Kukan4"] = dataRow["Kukan4"];      //区間４
                newRow["Kukan5"] = dataRow["Kukan5"];      //区間５
                newRow["Tukinn1"] = dataRow["Tuukin1"];     //通勤手段１
                newRow["Tukinn2"] = dataRow["Tuukin2"];     //通勤手段２
                newRow["Tukinn3"] = dataRow["Tuukin3"];     //通勤手段３
                newRow["Tukinn4"] = dataRow["Tuukin4"];     //通勤手段４
                newRow["Tukinn5"] = dataRow["Tuukin5"];     //通勤手段５
                newRow["Len1"] = dataRow["Kyori1"];      //通勤距離１
                newRow["Len2"] = dataRow["Kyori2"];      //通勤距離２
                newRow["Len3"] = dataRow["Kyori3"];      //通勤距離３
                newRow["Len4"] = dataRow["Kyori4"];      //通勤距離４
                newRow["Len5"] = dataRow["Kyori5"];      //通勤距離５
                newRow["Teiki1"] = dataRow["Teiki1"];      //通勤定期１
                newRow["Teiki2"] = dataRow["Teiki2"];      //通勤定期２
                newRow["Teiki3"] = dataRow["Teiki3"];      //通勤定期３
                newRow["Teiki4"] = dataRow["Teiki4"];      //通勤定期４
                newRow["Teiki5"] = dataRow["Teiki5"];      //通勤定期５
                newRow["Money1"] = dataRow["Kingaku1"];     //支給額１
                newRow["Money2"] = dataRow["Kingaku2"];     //支給額２
                newRow["Money3"] = dataRow["Kingaku3"];     //支給額３
                newRow["Money4"] = dataRow["Kingaku4"];     //支給額４
                newRow["Money5"] = dataRow["Kingaku5"];     //支給額５
                newRow["LenTatal"] = dataRow["Kyori_Sum"];    //通勤距離合計
                newRow["MoneyTotal"] = dataRow["Money_Sum"];    //支給額合計
                dataTable_Print.Rows.Add(newRow);
            }
        }

        /// <summary>
        /// Defines the 33-column table the report receives. CopyTo_PrintTable fills it by these
        /// exact names, including Tukinn, Len and LenTatal, so renaming a column here without
        /// changing it there throws ArgumentException at the row indexer.
        /// </summary>
        private DataTable Get_Report_Tablelayout()
        {
            DataTable DT = new DataTable();
            DataColumn[] dataColumns =
              {
                new DataColumn(){ColumnName="SyokuinNo",DataType=typeof(string)},
                new DataColumn(){ColumnName="SyokuCD",DataType=typeof(string)},
                new DataColumn(){ColumnName="SyokuMei",DataType=typeof(string)},
                new DataColumn(){ColumnName="SyokuinName",DataType=typeof(string)},
                new DataColumn(){ColumnName="SyokunenKubun",DataType=typeof(string)},
                new DataColumn(){ColumnName="Address",DataType=typeof(string)},
                new DataColumn(){ColumnName="Kukan1",DataType=typeof(string)},
                new DataColumn(){ColumnName="Kukan2",DataType=typeof(string)},
                new DataColumn(){ColumnName="Kukan3",DataType=typeof(string)},
                new DataColumn(){ColumnName="Kukan4",DataType=typeof(string)},
                new DataColumn(){ColumnName="Kukan5",DataType=typeof(string)},
                new DataColumn(){ColumnName="Tukinn1",DataType=typeof(string)},
                new DataColumn(){ColumnName="Tukinn2",DataType=typeof(string)},
                new DataColumn(){ColumnName="Tukinn3",DataType=typeof(string)},
                new DataColumn(){ColumnName="Tukinn4",DataType=typeof(string)},
                new DataColumn(){ColumnName="Tukinn5",DataType=typeof(string)},
                new DataColumn(){ColumnName="Len1",DataType=typeof(Double)},
                new DataColumn(){ColumnName="Len2",DataType=typeof(Double)},
                new DataColumn(){ColumnName="Len3",DataType=typeof(Double)},
                new DataColumn(){ColumnName="Len4",DataType=typeof(Double)},
                new DataColumn(){ColumnName="Len5",DataType=typeof(Double)},
                new DataColumn(){ColumnName="Teiki1",DataType=typeof(string)},
                new DataColumn(){ColumnName="Teiki2",DataType=typeof(string)},
                new DataColumn(){ColumnName="Teiki3",DataType=typeof(string)},
                new DataColumn(){ColumnName="Teiki4",DataType=typeof(string)},
                new DataColumn(){ColumnName="Teiki5",DataType=typeof(string)},
                new DataColumn(){ColumnName="Money1",DataType=typeof(long)},
                new DataColumn(){ColumnName="Money2",DataType=typeof(long)},
                new DataColumn(){ColumnName="Money3",DataType=typeof(long)},
                new DataColumn(){ColumnName="Money4",DataType=typeof(long)},
                new DataColumn(){ColumnName="Money5" ,DataType=typeof(long)},
                new DataColumn(){ColumnName="LenTatal",DataType=typeof(Double)},
                new DataColumn(){ColumnName="MoneyTotal",DataType=typeof(long)},

            };
            DT.Columns.AddRange(dataColumns);
            return DT;
        }

        /// <summary>
        /// Chooses the report layout: 1 for both confirmation reports and 2 for the list. It builds
        /// the header data with the school name and the current Japanese fiscal-year label, then
        /// opens the preview. Any exception is shown as a message box instead of ending the
        /// program.
        /// </summary>
        private void PrintPreview(DataTable dt, ReportName reportName)
        {
            int Index = 0;
            switch (reportName)
            {
                case ReportName.確認簿:
                case ReportName.個人確認簿:
                    Index = 1; break;
                default: Index = 2; break;
            }

            /* プリント設定 */
            try
            {
                // The era year "01" is written as "元", the usual form for an era's first year, so
                // year 1 prints as era + "元年度" and year 5 as era + "05年度".
                PrjStaff2.Print.ClsTuukinGlobalData GD = new PrjStaff2.Print.ClsTuukinGlobalData()
                {
                    G_Name = ClsGlobalVar._schoolName,
                    G_Nen = DateTime.Today.ToGengou_Knaji_String() + (DateTime.Today.ToWarekiYearString() == "01" ? "元" : DateTime.Today.ToWarekiYearString()) + "年度",

                };
                ClsPrintTuukin CP = new ClsPrintTuukin();

                CP.PrintPreview(dt, GD, Index);
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Also runs for the window's close box and for Close() calls in Cmd_Close_Click. It checks
        /// the whole DataSet, so any change still pending at that point asks once more, and Cancel
        /// keeps the form open.
        /// </summary>
        private void FormTuukin_FormClosing(object sender, FormClosingEventArgs e)
        {
            ClsFormCommon.Validate(this);
            if (dataSet.GetChanges() != null)
            {
                if (MessageBox.Show("データの変更がありますが、登録されていません。\n\n" +
                    "終了しますか？", "確認", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Disposes the designer's component container when it exists, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the staff search panel and grid on the left, the staff header panel
        /// and the five-row segment table on the right, and the command buttons. Each segment box
        /// shares the Enter, Leave and Validating handlers; Kyori boxes use Common_KeyPress2 and
        /// Kingaku boxes use Common_KeyPress. Buttons have TabStop off, so Tab and Enter cycle only
        /// through the entry boxes.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTuukin));
            this.Cmd_Cancel = new Button();
            this.Cmd_Enter = new Button();
            this.Cmd_Close = new Button();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.lb_Teate = new Label();
            this.label33 = new Label();
            this.lb_Address = new Label();
            this.lb_SyokuinID = new Label();
            this.lb_SyokuMei = new Label();
            this.label2 = new Label();
            this.lb_SyokuinName = new Label();
            this.label4 = new Label();
            this.label3 = new Label();
            this.label5 = new Label();
            this.label1 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.label8 = new Label();
            this.tb_Kyori1 = new TextBox();
            this.tb_Kingaku1 = new TextBox();
            this.tb_Kukan_E1 = new TextBox();
            this.Cmb_Tuukin1 = new ComboBox();
            this.Cmb_Teiki1 = new ComboBox();
            this.label9 = new Label();
            this.label10 = new Label();
            this.label11 = new Label();
            this.label12 = new Label();
            this.label13 = new Label();
            this.Cmb_Tuukin2 = new ComboBox();
            this.tb_Kyori2 = new TextBox();
            this.tb_Kingaku2 = new TextBox();
            this.label14 = new Label();
            this.label15 = new Label();
            this.label16 = new Label();
            this.label17 = new Label();
            this.tb_Kukan_E2 = new TextBox();
            this.Cmb_Teiki2 = new ComboBox();
            this.Cmb_Tuukin3 = new ComboBox();
            this.tb_Kyori3 = new TextBox();
            this.tb_Kingaku3 = new TextBox();
            this.label18 = new Label();
            this.label19 = new Label();
            this.label20 = new Label();
            this.label21 = new Label();
            this.tb_Kukan_E3 = new TextBox();
            this.Cmb_Teiki3 = new ComboBox();
            this.Cmb_Tuukin4 = new ComboBox();
            this.tb_Kyori4 = new TextBox();
            this.tb_Kingaku4 = new TextBox();
            this.label22 = new Label();
            this.label23 = new Label();
            this.label24 = new Label();
            this.label25 = new Label();
            this.tb_Kukan_E4 = new TextBox();
            this.Cmb_Teiki4 = new ComboBox();
            this.Cmb_Tuukin5 = new ComboBox();
            this.tb_Kyori5 = new TextBox();
            this.tb_Kingaku5 = new TextBox();
            this.label26 = new Label();
            this.label27 = new Label();
            this.label28 = new Label();
            this.label29 = new Label();
            this.tb_Kukan_E5 = new TextBox();
            this.Cmb_Teiki5 = new ComboBox();
            this.label30 = new Label();
            this.Cmd_Print_Kakunin = new Button();
            this.Cmd_Print_List = new Button();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.lb_Kukan_B1 = new Label();
            this.lb_Kukan_B5 = new Label();
            this.lb_Kukan_B4 = new Label();
            this.lb_Kukan_B3 = new Label();
            this.lb_Kukan_B2 = new Label();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.dataGridViewEx1 = new PrjStaff2.Ctl.DataGridViewEx();
            this.label31 = new Label();
            this.tbSYokuinSerch = new TextBox();
            this.label32 = new Label();
            this.Cmd_Clear = new Button();
            this.lbl_Title = new Label();
            this.Cmd_Print_Kakunin_Kojin = new Button();
            this.Out_Check = new CheckBox();
            this.groupBox1 = new GroupBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEx1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cmd_Cancel
            // 
            this.Cmd_Cancel.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Cancel.Location = new Point(850, 545);
            this.Cmd_Cancel.Name = "Cmd_Cancel";
            this.Cmd_Cancel.Size = new Size(100, 32);
            this.Cmd_Cancel.TabIndex = 6;
            this.Cmd_Cancel.TabStop = false;
            this.Cmd_Cancel.Text = "キャンセル";
            this.Cmd_Cancel.UseVisualStyleBackColor = true;
            this.Cmd_Cancel.Click += new EventHandler(this.Cmd_Cancel_Click);
            // 
            // Cmd_Enter
            // 
            this.Cmd_Enter.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Enter.Location = new Point(956, 545);
            this.Cmd_Enter.Name = "Cmd_Enter";
            this.Cmd_Enter.Size = new Size(100, 32);
            this.Cmd_Enter.TabIndex = 7;
            this.Cmd_Enter.TabStop = false;
            this.Cmd_Enter.Text = "登録 (F5)";
            this.Cmd_Enter.UseVisualStyleBackColor = true;
            this.Cmd_Enter.Click += new EventHandler(this.Cmd_Enter_Click);
            // 
            // Cmd_Close
            // 
            this.Cmd_Close.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Close.Location = new Point(1062, 545);
            this.Cmd_Close.Name = "Cmd_Close";
            this.Cmd_Close.Size = new Size(100, 32);
            this.Cmd_Close.TabIndex = 8;
            this.Cmd_Close.TabStop = false;
            this.Cmd_Close.Text = "閉じる (F10)";
            this.Cmd_Close.UseVisualStyleBackColor = true;
            this.Cmd_Close.Click += new EventHandler(this.Cmd_Close_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 137F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 251F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 138F));
            this.tableLayoutPanel1.Controls.Add(this.lb_Teate, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.label33, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.lb_Address, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.lb_SyokuinID, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lb_SyokuMei, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label2, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.lb_SyokuinName, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label3, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label5, 2, 0);
            this.tableLayoutPanel1.Location = new Point(440, 54);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            this.tableLayoutPanel1.Size = new Size(726, 57);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // lb_Teate
            // 
            this.lb_Teate.BackColor = Color.White;
            this.lb_Teate.BorderStyle = BorderStyle.FixedSingle;
            this.lb_Teate.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.lb_Teate.Location = new Point(588, 27);
            this.lb_Teate.Margin = new Padding(0, 0, 1, 1);
            this.lb_Teate.Name = "lb_Teate";
            this.lb_Teate.Size = new Size(137, 29);
            this.lb_Teate.TabIndex = 9;
            this.lb_Teate.Text = "手当額";
            this.lb_Teate.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label33
            // 
            this.label33.BackColor = Color.Navy;
            this.label33.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label33.ForeColor = Color.White;
            this.label33.Location = new Point(588, 0);
            this.label33.Margin = new Padding(0, 0, 1, 1);
            this.label33.Name = "label33";
            this.label33.Size = new Size(137, 26);
            this.label33.TabIndex = 8;
            this.label33.Text = "手当額";
            this.label33.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lb_Address
            // 
            this.lb_Address.BackColor = Color.White;
            this.lb_Address.BorderStyle = BorderStyle.FixedSingle;
            this.lb_Address.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.lb_Address.Location = new Point(337, 27);
            this.lb_Address.Margin = new Padding(0, 0, 1, 1);
            this.lb_Address.Name = "lb_Address";
            this.lb_Address.Size = new Size(250, 29);
            this.lb_Address.TabIndex = 7;
            this.lb_Address.Text = "住　所";
            this.lb_Address.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lb_SyokuinID
            // 
            this.lb_SyokuinID.BackColor = Color.White;
            this.lb_SyokuinID.BorderStyle = BorderStyle.FixedSingle;
            this.lb_SyokuinID.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.lb_SyokuinID.Location = new Point(0, 27);
            this.lb_SyokuinID.Margin = new Padding(0, 0, 1, 1);
            this.lb_SyokuinID.Name = "lb_SyokuinID";
            this.lb_SyokuinID.Size = new Size(99, 29);
            this.lb_SyokuinID.TabIndex = 1;
            this.lb_SyokuinID.Text = "職員番号";
            this.lb_SyokuinID.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lb_SyokuMei
            // 
            this.lb_SyokuMei.BackColor = Color.White;
            this.lb_SyokuMei.BorderStyle = BorderStyle.FixedSingle;
            this.lb_SyokuMei.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.lb_SyokuMei.Location = new Point(100, 27);
            this.lb_SyokuMei.Margin = new Padding(0, 0, 1, 1);
            this.lb_SyokuMei.Name = "lb_SyokuMei";
            this.lb_SyokuMei.Size = new Size(99, 29);
            this.lb_SyokuMei.TabIndex = 3;
            this.lb_SyokuMei.Text = "職　名";
            this.lb_SyokuMei.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = Color.Navy;
            this.label2.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(337, 0);
            this.label2.Margin = new Padding(0, 0, 1, 1);
            this.label2.Name = "label2";
            this.label2.Size = new Size(250, 26);
            this.label2.TabIndex = 6;
            this.label2.Text = "住　所";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lb_SyokuinName
            // 
            this.lb_SyokuinName.BackColor = Color.White;
            this.lb_SyokuinName.BorderStyle = BorderStyle.FixedSingle;
            this.lb_SyokuinName.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.lb_SyokuinName.Location = new Point(200, 27);
            this.lb_SyokuinName.Margin = new Padding(0, 0, 1, 1);
            this.lb_SyokuinName.Name = "lb_SyokuinName";
            this.lb_SyokuinName.Size = new Size(136, 29);
            this.lb_SyokuinName.TabIndex = 5;
            this.lb_SyokuinName.Text = "職員名";
            this.lb_SyokuinName.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.BackColor = Color.Navy;
            this.label4.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label4.ForeColor = Color.White;
            this.label4.Location = new Point(0, 0);
            this.label4.Margin = new Padding(0, 0, 1, 1);
            this.label4.Name = "label4";
            this.label4.Size = new Size(99, 26);
            this.label4.TabIndex = 0;
            this.label4.Text = "職員番号";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.BackColor = Color.Navy;
            this.label3.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(100, 0);
            this.label3.Margin = new Padding(0, 0, 1, 1);
            this.label3.Name = "label3";
            this.label3.Size = new Size(99, 26);
            this.label3.TabIndex = 2;
            this.label3.Text = "職　名";
            this.label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.BackColor = Color.Navy;
            this.label5.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label5.ForeColor = Color.White;
            this.label5.Location = new Point(200, 0);
            this.label5.Margin = new Padding(0, 0, 1, 1);
            this.label5.Name = "label5";
            this.label5.Size = new Size(136, 26);
            this.label5.TabIndex = 4;
            this.label5.Text = "職員名";
            this.label5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new Point(110, 36);
            this.label1.Margin = new Padding(0, 0, 1, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(39, 36);
            this.label1.TabIndex = 6;
            this.label1.Text = "から";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label6.Location = new Point(250, 36);
            this.label6.Margin = new Padding(0, 0, 1, 0);
            this.label6.Name = "label6";
            this.label6.Size = new Size(39, 36);
            this.label6.TabIndex = 8;
            this.label6.Text = "まで";
            this.label6.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label7.Location = new Point(350, 36);
            this.label7.Margin = new Padding(0, 0, 1, 0);
            this.label7.Name = "label7";
            this.label7.Size = new Size(39, 36);
            this.label7.TabIndex = 10;
            this.label7.Text = "km";
            this.label7.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label8.Location = new Point(690, 36);
            this.label8.Margin = new Padding(0, 0, 1, 0);
            this.label8.Name = "label8";
            this.label8.Size = new Size(39, 36);
            this.label8.TabIndex = 14;
            this.label8.Text = "円";
            this.label8.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tb_Kyori1
            // 
            this.tb_Kyori1.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.tb_Kyori1.ImeMode = ImeMode.Disable;
            this.tb_Kyori1.Location = new Point(290, 43);
            this.tb_Kyori1.Margin = new Padding(0, 7, 1, 0);
            this.tb_Kyori1.Name = "tb_Kyori1";
            this.tb_Kyori1.Size = new Size(59, 23);
            this.tb_Kyori1.TabIndex = 9;
            this.tb_Kyori1.TextAlign = HorizontalAlignment.Right;
            this.tb_Kyori1.Enter += new EventHandler(this.Common_Enter);
            this.tb_Kyori1.KeyPress += new KeyPressEventHandler(this.Common_KeyPress2);
            this.tb_Kyori1.Leave += new EventHandler(this.Common_Leave);
            this.tb_Kyori1.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // tb_Kingaku1
            // 
            this.tb_Kingaku1.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.tb_Kingaku1.ImeMode = ImeMode.Disable;
            this.tb_Kingaku1.Location = new Point(590, 43);
            this.tb_Kingaku1.Margin = new Padding(0, 7, 1, 0);
            this.tb_Kingaku1.Name = "tb_Kingaku1";
            this.tb_Kingaku1.Size = new Size(99, 23);
            this.tb_Kingaku1.TabIndex = 13;
            this.tb_Kingaku1.TextAlign = HorizontalAlignment.Right;
            this.tb_Kingaku1.Enter += new EventHandler(this.Common_Enter);
            this.tb_Kingaku1.KeyPress += new KeyPressEventHandler(this.Common_KeyPress);
            this.tb_Kingaku1.Leave += new EventHandler(this.Common_Leave);
            this.tb_Kingaku1.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // tb_Kukan_E1
            // 
            this.tb_Kukan_E1.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.tb_Kukan_E1.ImeMode = ImeMode.Hiragana;
            this.tb_Kukan_E1.Location = new Point(150, 43);
            this.tb_Kukan_E1.Margin = new Padding(0, 7, 1, 0);
            this.tb_Kukan_E1.Name = "tb_Kukan_E1";
            this.tb_Kukan_E1.Size = new Size(99, 23);
            this.tb_Kukan_E1.TabIndex = 7;
            this.tb_Kukan_E1.Enter += new EventHandler(this.Common_Enter);
            this.tb_Kukan_E1.Leave += new EventHandler(this.Common_Leave);
            this.tb_Kukan_E1.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // Cmb_Tuukin1
            // 
            this.Cmb_Tuukin1.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.Cmb_Tuukin1.FormattingEnabled = true;
            this.Cmb_Tuukin1.ImeMode = ImeMode.Hiragana;
            this.Cmb_Tuukin1.Location = new Point(390, 43);
            this.Cmb_Tuukin1.Margin = new Padding(0, 7, 1, 0);
            this.Cmb_Tuukin1.Name = "Cmb_Tuukin1";
            this.Cmb_Tuukin1.Size = new Size(99, 24);
            this.Cmb_Tuukin1.TabIndex = 11;
            this.Cmb_Tuukin1.Enter += new EventHandler(this.Common_Enter);
            this.Cmb_Tuukin1.Leave += new EventHandler(this.Common_Leave);
            this.Cmb_Tuukin1.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // Cmb_Teiki1
            // 
            this.Cmb_Teiki1.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.Cmb_Teiki1.FormattingEnabled = true;
            this.Cmb_Teiki1.ImeMode = ImeMode.Hiragana;
            this.Cmb_Teiki1.Location = new Point(490, 43);
            this.Cmb_Teiki1.Margin = new Padding(0, 7, 1, 0);
            this.Cmb_Teiki1.Name = "Cmb_Teiki1";
            this.Cmb_Teiki1.Size = new Size(99, 24);
            this.Cmb_Teiki1.TabIndex = 12;
            this.Cmb_Teiki1.Enter += new EventHandler(this.Common_Enter);
            this.Cmb_Teiki1.Leave += new EventHandler(this.Common_Leave);
            this.Cmb_Teiki1.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // label9
            // 
            this.label9.BackColor = Color.Navy;
            this.label9.BorderStyle = BorderStyle.FixedSingle;
            this.label9.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label9.ForeColor = Color.White;
            this.label9.Location = new Point(490, 0);
            this.label9.Margin = new Padding(0, 0, 1, 1);
            this.label9.Name = "label9";
            this.label9.Size = new Size(99, 35);
            this.label9.TabIndex = 3;
            this.label9.Text = "定期等";
            this.label9.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.BackColor = Color.Navy;
            this.tableLayoutPanel2.SetColumnSpan(this.label10, 5);
            this.label10.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label10.ForeColor = Color.White;
            this.label10.Location = new Point(0, 0);
            this.label10.Margin = new Padding(0, 0, 1, 1);
            this.label10.Name = "label10";
            this.label10.Size = new Size(289, 35);
            this.label10.TabIndex = 0;
            this.label10.Text = "通　勤　の　区　間";
            this.label10.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.BackColor = Color.Navy;
            this.tableLayoutPanel2.SetColumnSpan(this.label11, 2);
            this.label11.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label11.ForeColor = Color.White;
            this.label11.Location = new Point(290, 0);
            this.label11.Margin = new Padding(0, 0, 1, 1);
            this.label11.Name = "label11";
            this.label11.Size = new Size(99, 35);
            this.label11.TabIndex = 1;
            this.label11.Text = "通勤距離";
            this.label11.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.BackColor = Color.Navy;
            this.label12.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label12.ForeColor = Color.White;
            this.label12.Location = new Point(390, 0);
            this.label12.Margin = new Padding(0, 0, 1, 1);
            this.label12.Name = "label12";
            this.label12.Size = new Size(99, 35);
            this.label12.TabIndex = 2;
            this.label12.Text = "通勤方法";
            this.label12.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.BackColor = Color.Navy;
            this.tableLayoutPanel2.SetColumnSpan(this.label13, 2);
            this.label13.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label13.ForeColor = Color.White;
            this.label13.Location = new Point(590, 0);
            this.label13.Margin = new Padding(0, 0, 1, 1);
            this.label13.Name = "label13";
            this.label13.Size = new Size(139, 35);
            this.label13.TabIndex = 4;
            this.label13.Text = "金　額";
            this.label13.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Cmb_Tuukin2
            // 
            this.Cmb_Tuukin2.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.Cmb_Tuukin2.FormattingEnabled = true;
            this.Cmb_Tuukin2.ImeMode = ImeMode.Hiragana;
            this.Cmb_Tuukin2.Location = new Point(390, 115);
            this.Cmb_Tuukin2.Margin = new Padding(0, 7, 1, 0);
            this.Cmb_Tuukin2.Name = "Cmb_Tuukin2";
            this.Cmb_Tuukin2.Size = new Size(99, 24);
            this.Cmb_Tuukin2.TabIndex = 22;
            this.Cmb_Tuukin2.Enter += new EventHandler(this.Common_Enter);
            this.Cmb_Tuukin2.Leave += new EventHandler(this.Common_Leave);
            this.Cmb_Tuukin2.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // tb_Kyori2
            // 
            this.tb_Kyori2.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.tb_Kyori2.ImeMode = ImeMode.Disable;
            this.tb_Kyori2.Location = new Point(290, 115);
            this.tb_Kyori2.Margin = new Padding(0, 7, 1, 0);
            this.tb_Kyori2.Name = "tb_Kyori2";
            this.tb_Kyori2.Size = new Size(59, 23);
            this.tb_Kyori2.TabIndex = 20;
            this.tb_Kyori2.TextAlign = HorizontalAlignment.Right;
            this.tb_Kyori2.Enter += new EventHandler(this.Common_Enter);
            this.tb_Kyori2.KeyPress += new KeyPressEventHandler(this.Common_KeyPress2);
            this.tb_Kyori2.Leave += new EventHandler(this.Common_Leave);
            this.tb_Kyori2.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // tb_Kingaku2
            // 
            this.tb_Kingaku2.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.tb_Kingaku2.ImeMode = ImeMode.Disable;
            this.tb_Kingaku2.Location = new Point(590, 115);
            this.tb_Kingaku2.Margin = new Padding(0, 7, 1, 0);
            this.tb_Kingaku2.Name = "tb_Kingaku2";
            this.tb_Kingaku2.Size = new Size(99, 23);
            this.tb_Kingaku2.TabIndex = 24;
            this.tb_Kingaku2.TextAlign = HorizontalAlignment.Right;
            this.tb_Kingaku2.Enter += new EventHandler(this.Common_Enter);
            this.tb_Kingaku2.KeyPress += new KeyPressEventHandler(this.Common_KeyPress);
            this.tb_Kingaku2.Leave += new EventHandler(this.Common_Leave);
            this.tb_Kingaku2.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // label14
            // 
            this.label14.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label14.Location = new Point(690, 108);
            this.label14.Margin = new Padding(0, 0, 1, 0);
            this.label14.Name = "label14";
            this.label14.Size = new Size(39, 36);
            this.label14.TabIndex = 25;
            this.label14.Text = "円";
            this.label14.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            this.label15.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label15.Location = new Point(110, 108);
            this.label15.Margin = new Padding(0, 0, 1, 0);
            this.label15.Name = "label15";
            this.label15.Size = new Size(39, 36);
            this.label15.TabIndex = 17;
            this.label15.Text = "から";
            this.label15.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            this.label16.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label16.Location = new Point(250, 108);
            this.label16.Margin = new Padding(0, 0, 1, 0);
            this.label16.Name = "label16";
            this.label16.Size = new Size(39, 36);
            this.label16.TabIndex = 19;
            this.label16.Text = "まで";
            this.label16.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label17.Location = new Point(350, 108);
            this.label17.Margin = new Padding(0, 0, 1, 0);
            this.label17.Name = "label17";
            this.label17.Size = new Size(39, 36);
            this.label17.TabIndex = 21;
            this.label17.Text = "km";
            this.label17.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tb_Kukan_E2
            // 
            this.tb_Kukan_E2.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.tb_Kukan_E2.ImeMode = ImeMode.Hiragana;
            this.tb_Kukan_E2.Location = new Point(150, 115);
            this.tb_Kukan_E2.Margin = new Padding(0, 7, 1, 0);
            this.tb_Kukan_E2.Name = "tb_Kukan_E2";
            this.tb_Kukan_E2.Size = new Size(99, 23);
            this.tb_Kukan_E2.TabIndex = 18;
            this.tb_Kukan_E2.Enter += new EventHandler(this.Common_Enter);
            this.tb_Kukan_E2.Leave += new EventHandler(this.Common_Leave);
            this.tb_Kukan_E2.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // Cmb_Teiki2
            // 
            this.Cmb_Teiki2.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.Cmb_Teiki2.FormattingEnabled = true;
            this.Cmb_Teiki2.ImeMode = ImeMode.Hiragana;
            this.Cmb_Teiki2.Location = new Point(490, 115);
            this.Cmb_Teiki2.Margin = new Padding(0, 7, 1, 0);
            this.Cmb_Teiki2.Name = "Cmb_Teiki2";
            this.Cmb_Teiki2.Size = new Size(99, 24);
            this.Cmb_Teiki2.TabIndex = 23;
            this.Cmb_Teiki2.Enter += new EventHandler(this.Common_Enter);
            this.Cmb_Teiki2.Leave += new EventHandler(this.Common_Leave);
            this.Cmb_Teiki2.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // Cmb_Tuukin3
            // 
            this.Cmb_Tuukin3.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.Cmb_Tuukin3.FormattingEnabled = true;
            this.Cmb_Tuukin3.ImeMode = ImeMode.Hiragana;
            this.Cmb_Tuukin3.Location = new Point(390, 151);
            this.Cmb_Tuukin3.Margin = new Padding(0, 7, 1, 0);
            this.Cmb_Tuukin3.Name = "Cmb_Tuukin3";
            this.Cmb_Tuukin3.Size = new Size(99, 24);
            this.Cmb_Tuukin3.TabIndex = 32;
            this.Cmb_Tuukin3.Enter += new EventHandler(this.Common_Enter);
            this.Cmb_Tuukin3.Leave += new EventHandler(this.Common_Leave);
            this.Cmb_Tuukin3.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // tb_Kyori3
            // 
            this.tb_Kyori3.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.tb_Kyori3.ImeMode = ImeMode.Disable;
            this.tb_Kyori3.Location = new Point(290, 151);
            this.tb_Kyori3.Margin = new Padding(0, 7, 1, 0);
            this.tb_Kyori3.Name = "tb_Kyori3";
            this.tb_Kyori3.Size = new Size(59, 23);
            this.tb_Kyori3.TabIndex = 30;
            this.tb_Kyori3.TextAlign = HorizontalAlignment.Right;
            this.tb_Kyori3.Enter += new EventHandler(this.Common_Enter);
            this.tb_Kyori3.KeyPress += new KeyPressEventHandler(this.Common_KeyPress2);
            this.tb_Kyori3.Leave += new EventHandler(this.Common_Leave);
            this.tb_Kyori3.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // tb_Kingaku3
            // 
            this.tb_Kingaku3.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.tb_Kingaku3.ImeMode = ImeMode.Disable;
            this.tb_Kingaku3.Location = new Point(590, 151);
            this.tb_Kingaku3.Margin = new Padding(0, 7, 1, 0);
            this.tb_Kingaku3.Name = "tb_Kingaku3";
            this.tb_Kingaku3.Size = new Size(99, 23);
            this.tb_Kingaku3.TabIndex = 34;
            this.tb_Kingaku3.TextAlign = HorizontalAlignment.Right;
            this.tb_Kingaku3.Enter += new EventHandler(this.Common_Enter);
            this.tb_Kingaku3.KeyPress += new KeyPressEventHandler(this.Common_KeyPress);
            this.tb_Kingaku3.Leave += new EventHandler(this.Common_Leave);
            this.tb_Kingaku3.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // label18
            // 
            this.label18.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label18.Location = new Point(690, 144);
            this.label18.Margin = new Padding(0, 0, 1, 0);
            this.label18.Name = "label18";
            this.label18.Size = new Size(39, 36);
            this.label18.TabIndex = 35;
            this.label18.Text = "円";
            this.label18.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label19
            // 
            this.label19.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label19.Location = new Point(110, 144);
            this.label19.Margin = new Padding(0, 0, 1, 0);
            this.label19.Name = "label19";
            this.label19.Size = new Size(39, 36);
            this.label19.TabIndex = 27;
            this.label19.Text = "から";
            this.label19.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label20
            // 
            this.label20.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label20.Location = new Point(250, 144);
            this.label20.Margin = new Padding(0, 0, 1, 0);
            this.label20.Name = "label20";
            this.label20.Size = new Size(39, 36);
            this.label20.TabIndex = 29;
            this.label20.Text = "まで";
            this.label20.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label21
            // 
            this.label21.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label21.Location = new Point(350, 144);
            this.label21.Margin = new Padding(0, 0, 1, 0);
            this.label21.Name = "label21";
            this.label21.Size = new Size(39, 36);
            this.label21.TabIndex = 31;
            this.label21.Text = "km";
            this.label21.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tb_Kukan_E3
            // 
            this.tb_Kukan_E3.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.tb_Kukan_E3.ImeMode = ImeMode.Hiragana;
            this.tb_Kukan_E3.Location = new Point(150, 151);
            this.tb_Kukan_E3.Margin = new Padding(0, 7, 1, 0);
            this.tb_Kukan_E3.Name = "tb_Kukan_E3";
            this.tb_Kukan_E3.Size = new Size(99, 23);
            this.tb_Kukan_E3.TabIndex = 28;
            this.tb_Kukan_E3.Enter += new EventHandler(this.Common_Enter);
            this.tb_Kukan_E3.Leave += new EventHandler(this.Common_Leave);
            this.tb_Kukan_E3.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // Cmb_Teiki3
            // 
            this.Cmb_Teiki3.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.Cmb_Teiki3.FormattingEnabled = true;
            this.Cmb_Teiki3.ImeMode = ImeMode.Hiragana;
            this.Cmb_Teiki3.Location = new Point(490, 151);
            this.Cmb_Teiki3.Margin = new Padding(0, 7, 1, 0);
            this.Cmb_Teiki3.Name = "Cmb_Teiki3";
            this.Cmb_Teiki3.Size = new Size(99, 24);
            this.Cmb_Teiki3.TabIndex = 33;
            this.Cmb_Teiki3.Enter += new EventHandler(this.Common_Enter);
            this.Cmb_Teiki3.Leave += new EventHandler(this.Common_Leave);
            this.Cmb_Teiki3.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // Cmb_Tuukin4
            // 
            this.Cmb_Tuukin4.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.Cmb_Tuukin4.FormattingEnabled = true;
            this.Cmb_Tuukin4.ImeMode = ImeMode.Hiragana;
            this.Cmb_Tuukin4.Location = new Point(390, 187);
            this.Cmb_Tuukin4.Margin = new Padding(0, 7, 1, 0);
            this.Cmb_Tuukin4.Name = "Cmb_Tuukin4";
            this.Cmb_Tuukin4.Size = new Size(99, 24);
            this.Cmb_Tuukin4.TabIndex = 42;
            this.Cmb_Tuukin4.Enter += new EventHandler(this.Common_Enter);
            this.Cmb_Tuukin4.Leave += new EventHandler(this.Common_Leave);
            this.Cmb_Tuukin4.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // tb_Kyori4
            // 
            this.tb_Kyori4.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.tb_Kyori4.ImeMode = ImeMode.Disable;
            this.tb_Kyori4.Location = new Point(290, 187);
            this.tb_Kyori4.Margin = new Padding(0, 7, 1, 0);
            this.tb_Kyori4.Name = "tb_Kyori4";
            this.tb_Kyori4.Size = new Size(59, 23);
            this.tb_Kyori4.TabIndex = 40;
            this.tb_Kyori4.TextAlign = HorizontalAlignment.Right;
            this.tb_Kyori4.Enter += new EventHandler(this.Common_Enter);
            this.tb_Kyori4.KeyPress += new KeyPressEventHandler(this.Common_KeyPress2);
            this.tb_Kyori4.Leave += new EventHandler(this.Common_Leave);
            this.tb_Kyori4.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // tb_Kingaku4
            // 
            this.tb_Kingaku4.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.tb_Kingaku4.ImeMode = ImeMode.Disable;
            this.tb_Kingaku4.Location = new Point(590, 187);
            this.tb_Kingaku4.Margin = new Padding(0, 7, 1, 0);
            this.tb_Kingaku4.Name = "tb_Kingaku4";
            this.tb_Kingaku4.Size = new Size(99, 23);
            this.tb_Kingaku4.TabIndex = 44;
            this.tb_Kingaku4.TextAlign = HorizontalAlignment.Right;
            this.tb_Kingaku4.Enter += new EventHandler(this.Common_Enter);
            this.tb_Kingaku4.KeyPress += new KeyPressEventHandler(this.Common_KeyPress);
            this.tb_Kingaku4.Leave += new EventHandler(this.Common_Leave);
            this.tb_Kingaku4.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // label22
            // 
            this.label22.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label22.Location = new Point(690, 180);
            this.label22.Margin = new Padding(0, 0, 1, 0);
            this.label22.Name = "label22";
            this.label22.Size = new Size(39, 36);
            this.label22.TabIndex = 45;
            this.label22.Text = "円";
            this.label22.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label23
            // 
            this.label23.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label23.Location = new Point(110, 180);
            this.label23.Margin = new Padding(0, 0, 1, 0);
            this.label23.Name = "label23";
            this.label23.Size = new Size(39, 36);
            this.label23.TabIndex = 37;
            this.label23.Text = "から";
            this.label23.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label24
            // 
            this.label24.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label24.Location = new Point(250, 180);
            this.label24.Margin = new Padding(0, 0, 1, 0);
            this.label24.Name = "label24";
            this.label24.Size = new Size(39, 36);
            this.label24.TabIndex = 39;
            this.label24.Text = "まで";
            this.label24.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label25
            // 
            this.label25.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label25.Location = new Point(350, 180);
            this.label25.Margin = new Padding(0, 0, 1, 0);
            this.label25.Name = "label25";
            this.label25.Size = new Size(39, 36);
            this.label25.TabIndex = 41;
            this.label25.Text = "km";
            this.label25.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tb_Kukan_E4
            // 
            this.tb_Kukan_E4.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.tb_Kukan_E4.ImeMode = ImeMode.Hiragana;
            this.tb_Kukan_E4.Location = new Point(150, 187);
            this.tb_Kukan_E4.Margin = new Padding(0, 7, 1, 0);
            this.tb_Kukan_E4.Name = "tb_Kukan_E4";
            this.tb_Kukan_E4.Size = new Size(99, 23);
            this.tb_Kukan_E4.TabIndex = 38;
            this.tb_Kukan_E4.Enter += new EventHandler(this.Common_Enter);
            this.tb_Kukan_E4.Leave += new EventHandler(this.Common_Leave);
            this.tb_Kukan_E4.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // Cmb_Teiki4
            // 
            this.Cmb_Teiki4.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.Cmb_Teiki4.FormattingEnabled = true;
            this.Cmb_Teiki4.ImeMode = ImeMode.Hiragana;
            this.Cmb_Teiki4.Location = new Point(490, 187);
            this.Cmb_Teiki4.Margin = new Padding(0, 7, 1, 0);
            this.Cmb_Teiki4.Name = "Cmb_Teiki4";
            this.Cmb_Teiki4.Size = new Size(99, 24);
            this.Cmb_Teiki4.TabIndex = 43;
            this.Cmb_Teiki4.Enter += new EventHandler(this.Common_Enter);
            this.Cmb_Teiki4.Leave += new EventHandler(this.Common_Leave);
            this.Cmb_Teiki4.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // Cmb_Tuukin5
            // 
            this.Cmb_Tuukin5.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.Cmb_Tuukin5.FormattingEnabled = true;
            this.Cmb_Tuukin5.ImeMode = ImeMode.Hiragana;
            this.Cmb_Tuukin5.Location = new Point(390, 223);
            this.Cmb_Tuukin5.Margin = new Padding(0, 7, 1, 0);
            this.Cmb_Tuukin5.Name = "Cmb_Tuukin5";
            this.Cmb_Tuukin5.Size = new Size(99, 24);
            this.Cmb_Tuukin5.TabIndex = 52;
            this.Cmb_Tuukin5.Enter += new EventHandler(this.Common_Enter);
            this.Cmb_Tuukin5.Leave += new EventHandler(this.Common_Leave);
            this.Cmb_Tuukin5.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // tb_Kyori5
            // 
            this.tb_Kyori5.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.tb_Kyori5.ImeMode = ImeMode.Disable;
            this.tb_Kyori5.Location = new Point(290, 223);
            this.tb_Kyori5.Margin = new Padding(0, 7, 1, 0);
            this.tb_Kyori5.Name = "tb_Kyori5";
            this.tb_Kyori5.Size = new Size(59, 23);
            this.tb_Kyori5.TabIndex = 50;
            this.tb_Kyori5.TextAlign = HorizontalAlignment.Right;
            this.tb_Kyori5.Enter += new EventHandler(this.Common_Enter);
            this.tb_Kyori5.KeyPress += new KeyPressEventHandler(this.Common_KeyPress2);
            this.tb_Kyori5.Leave += new EventHandler(this.Common_Leave);
            this.tb_Kyori5.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // tb_Kingaku5
            // 
            this.tb_Kingaku5.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.tb_Kingaku5.ImeMode = ImeMode.Disable;
            this.tb_Kingaku5.Location = new Point(590, 223);
            this.tb_Kingaku5.Margin = new Padding(0, 7, 1, 0);
            this.tb_Kingaku5.Name = "tb_Kingaku5";
            this.tb_Kingaku5.Size = new Size(99, 23);
            this.tb_Kingaku5.TabIndex = 54;
            this.tb_Kingaku5.TextAlign = HorizontalAlignment.Right;
            this.tb_Kingaku5.Enter += new EventHandler(this.Common_Enter);
            this.tb_Kingaku5.KeyPress += new KeyPressEventHandler(this.Common_KeyPress);
            this.tb_Kingaku5.Leave += new EventHandler(this.Common_Leave);
            this.tb_Kingaku5.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // label26
            // 
            this.label26.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label26.Location = new Point(690, 216);
            this.label26.Margin = new Padding(0, 0, 1, 0);
            this.label26.Name = "label26";
            this.label26.Size = new Size(39, 36);
            this.label26.TabIndex = 55;
            this.label26.Text = "円";
            this.label26.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label27
            // 
            this.label27.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label27.Location = new Point(110, 216);
            this.label27.Margin = new Padding(0, 0, 1, 0);
            this.label27.Name = "label27";
            this.label27.Size = new Size(39, 36);
            this.label27.TabIndex = 47;
            this.label27.Text = "から";
            this.label27.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label28
            // 
            this.label28.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label28.Location = new Point(250, 216);
            this.label28.Margin = new Padding(0, 0, 1, 0);
            this.label28.Name = "label28";
            this.label28.Size = new Size(39, 36);
            this.label28.TabIndex = 49;
            this.label28.Text = "まで";
            this.label28.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label29
            // 
            this.label29.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label29.Location = new Point(350, 216);
            this.label29.Margin = new Padding(0, 0, 1, 0);
            this.label29.Name = "label29";
            this.label29.Size = new Size(39, 36);
            this.label29.TabIndex = 51;
            this.label29.Text = "km";
            this.label29.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tb_Kukan_E5
            // 
            this.tb_Kukan_E5.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.tb_Kukan_E5.ImeMode = ImeMode.Hiragana;
            this.tb_Kukan_E5.Location = new Point(150, 223);
            this.tb_Kukan_E5.Margin = new Padding(0, 7, 1, 0);
            this.tb_Kukan_E5.Name = "tb_Kukan_E5";
            this.tb_Kukan_E5.Size = new Size(99, 23);
            this.tb_Kukan_E5.TabIndex = 48;
            this.tb_Kukan_E5.Enter += new EventHandler(this.Common_Enter);
            this.tb_Kukan_E5.Leave += new EventHandler(this.Common_Leave);
            this.tb_Kukan_E5.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // Cmb_Teiki5
            // 
            this.Cmb_Teiki5.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.Cmb_Teiki5.FormattingEnabled = true;
            this.Cmb_Teiki5.ImeMode = ImeMode.Hiragana;
            this.Cmb_Teiki5.Location = new Point(490, 223);
            this.Cmb_Teiki5.Margin = new Padding(0, 7, 1, 0);
            this.Cmb_Teiki5.Name = "Cmb_Teiki5";
            this.Cmb_Teiki5.Size = new Size(99, 24);
            this.Cmb_Teiki5.TabIndex = 53;
            this.Cmb_Teiki5.Enter += new EventHandler(this.Common_Enter);
            this.Cmb_Teiki5.Leave += new EventHandler(this.Common_Leave);
            this.Cmb_Teiki5.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
            // 
            // label30
            // 
            this.label30.BackColor = Color.SteelBlue;
            this.tableLayoutPanel2.SetColumnSpan(this.label30, 11);
            this.label30.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label30.ForeColor = Color.White;
            this.label30.Location = new Point(0, 72);
            this.label30.Margin = new Padding(0, 0, 1, 1);
            this.label30.Name = "label30";
            this.label30.Size = new Size(729, 35);
            this.label30.TabIndex = 15;
            this.label30.Text = "※　通勤区間が１段の場合は、以下の欄には入力の必要はありません。";
            this.label30.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Cmd_Print_Kakunin
            // 
            this.Cmd_Print_Kakunin.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Print_Kakunin.Location = new Point(596, 468);
            this.Cmd_Print_Kakunin.Name = "Cmd_Print_Kakunin";
            this.Cmd_Print_Kakunin.Size = new Size(145, 32);
            this.Cmd_Print_Kakunin.TabIndex = 1;
            this.Cmd_Print_Kakunin.TabStop = false;
            this.Cmd_Print_Kakunin.Text = "確認簿　印刷";
            this.Cmd_Print_Kakunin.UseVisualStyleBackColor = true;
            this.Cmd_Print_Kakunin.Click += new EventHandler(this.Cmd_Print_Kakunin_Click);
            // 
            // Cmd_Print_List
            // 
            this.Cmd_Print_List.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Print_List.Location = new Point(76, 49);
            this.Cmd_Print_List.Name = "Cmd_Print_List";
            this.Cmd_Print_List.Size = new Size(145, 32);
            this.Cmd_Print_List.TabIndex = 2;
            this.Cmd_Print_List.TabStop = false;
            this.Cmd_Print_List.Text = "一覧　印刷";
            this.Cmd_Print_List.UseVisualStyleBackColor = true;
            this.Cmd_Print_List.Click += new EventHandler(this.Cmd_Print_List_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = SystemColors.InactiveCaption;
            this.tableLayoutPanel2.ColumnCount = 11;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel2.Controls.Add(this.lb_Kukan_B1, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.lb_Kukan_B5, 1, 6);
            this.tableLayoutPanel2.Controls.Add(this.lb_Kukan_B4, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.lb_Kukan_B3, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.lb_Kukan_B2, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.label26, 10, 6);
            this.tableLayoutPanel2.Controls.Add(this.label30, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.tb_Kingaku5, 9, 6);
            this.tableLayoutPanel2.Controls.Add(this.label10, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.Cmb_Teiki5, 8, 6);
            this.tableLayoutPanel2.Controls.Add(this.Cmb_Tuukin5, 7, 6);
            this.tableLayoutPanel2.Controls.Add(this.label11, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.label22, 10, 5);
            this.tableLayoutPanel2.Controls.Add(this.label29, 6, 6);
            this.tableLayoutPanel2.Controls.Add(this.tb_Kyori5, 5, 6);
            this.tableLayoutPanel2.Controls.Add(this.label12, 7, 0);
            this.tableLayoutPanel2.Controls.Add(this.label9, 8, 0);
            this.tableLayoutPanel2.Controls.Add(this.label28, 4, 6);
            this.tableLayoutPanel2.Controls.Add(this.label13, 9, 0);
            this.tableLayoutPanel2.Controls.Add(this.tb_Kukan_E5, 3, 6);
            this.tableLayoutPanel2.Controls.Add(this.label27, 2, 6);
            this.tableLayoutPanel2.Controls.Add(this.tb_Kingaku4, 9, 5);
            this.tableLayoutPanel2.Controls.Add(this.label1, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.Cmb_Tuukin4, 7, 5);
            this.tableLayoutPanel2.Controls.Add(this.tb_Kukan_E1, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.Cmb_Teiki4, 8, 5);
            this.tableLayoutPanel2.Controls.Add(this.label18, 10, 4);
            this.tableLayoutPanel2.Controls.Add(this.label6, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.tb_Kyori1, 5, 1);
            this.tableLayoutPanel2.Controls.Add(this.label7, 6, 1);
            this.tableLayoutPanel2.Controls.Add(this.label25, 6, 5);
            this.tableLayoutPanel2.Controls.Add(this.tb_Kyori4, 5, 5);
            this.tableLayoutPanel2.Controls.Add(this.Cmb_Tuukin1, 7, 1);
            this.tableLayoutPanel2.Controls.Add(this.Cmb_Teiki1, 8, 1);
            this.tableLayoutPanel2.Controls.Add(this.tb_Kingaku1, 9, 1);
            this.tableLayoutPanel2.Controls.Add(this.label24, 4, 5);
            this.tableLayoutPanel2.Controls.Add(this.tb_Kingaku3, 9, 4);
            this.tableLayoutPanel2.Controls.Add(this.tb_Kukan_E4, 3, 5);
            this.tableLayoutPanel2.Controls.Add(this.label8, 10, 1);
            this.tableLayoutPanel2.Controls.Add(this.label23, 2, 5);
            this.tableLayoutPanel2.Controls.Add(this.label15, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.Cmb_Tuukin3, 7, 4);
            this.tableLayoutPanel2.Controls.Add(this.Cmb_Teiki3, 8, 4);
            this.tableLayoutPanel2.Controls.Add(this.tb_Kukan_E2, 3, 3);
            this.tableLayoutPanel2.Controls.Add(this.label14, 10, 3);
            this.tableLayoutPanel2.Controls.Add(this.label16, 4, 3);
            this.tableLayoutPanel2.Controls.Add(this.tb_Kyori2, 5, 3);
            this.tableLayoutPanel2.Controls.Add(this.label21, 6, 4);
            this.tableLayoutPanel2.Controls.Add(this.tb_Kyori3, 5, 4);
            this.tableLayoutPanel2.Controls.Add(this.label17, 6, 3);
            this.tableLayoutPanel2.Controls.Add(this.Cmb_Tuukin2, 7, 3);
            this.tableLayoutPanel2.Controls.Add(this.Cmb_Teiki2, 8, 3);
            this.tableLayoutPanel2.Controls.Add(this.label20, 4, 4);
            this.tableLayoutPanel2.Controls.Add(this.tb_Kingaku2, 9, 3);
            this.tableLayoutPanel2.Controls.Add(this.tb_Kukan_E3, 3, 4);
            this.tableLayoutPanel2.Controls.Add(this.label19, 2, 4);
            this.tableLayoutPanel2.Location = new Point(440, 126);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 7;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
            this.tableLayoutPanel2.Size = new Size(726, 256);
            this.tableLayoutPanel2.TabIndex = 3;
            // 
            // lb_Kukan_B1
            // 
            this.lb_Kukan_B1.BackColor = Color.White;
            this.lb_Kukan_B1.BorderStyle = BorderStyle.FixedSingle;
            this.lb_Kukan_B1.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.lb_Kukan_B1.Location = new Point(10, 43);
            this.lb_Kukan_B1.Margin = new Padding(0, 7, 1, 0);
            this.lb_Kukan_B1.Name = "lb_Kukan_B1";
            this.lb_Kukan_B1.Size = new Size(99, 23);
            this.lb_Kukan_B1.TabIndex = 56;
            this.lb_Kukan_B1.Text = "住居";
            this.lb_Kukan_B1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lb_Kukan_B5
            // 
            this.lb_Kukan_B5.BackColor = Color.White;
            this.lb_Kukan_B5.BorderStyle = BorderStyle.FixedSingle;
            this.lb_Kukan_B5.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.lb_Kukan_B5.Location = new Point(10, 223);
            this.lb_Kukan_B5.Margin = new Padding(0, 7, 1, 0);
            this.lb_Kukan_B5.Name = "lb_Kukan_B5";
            this.lb_Kukan_B5.Size = new Size(99, 23);
            this.lb_Kukan_B5.TabIndex = 19;
            this.lb_Kukan_B5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lb_Kukan_B4
            // 
            this.lb_Kukan_B4.BackColor = Color.White;
            this.lb_Kukan_B4.BorderStyle = BorderStyle.FixedSingle;
            this.lb_Kukan_B4.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.lb_Kukan_B4.Location = new Point(10, 187);
            this.lb_Kukan_B4.Margin = new Padding(0, 7, 1, 0);
            this.lb_Kukan_B4.Name = "lb_Kukan_B4";
            this.lb_Kukan_B4.Size = new Size(99, 23);
            this.lb_Kukan_B4.TabIndex = 19;
            this.lb_Kukan_B4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lb_Kukan_B3
            // 
            this.lb_Kukan_B3.BackColor = Color.White;
            this.lb_Kukan_B3.BorderStyle = BorderStyle.FixedSingle;
            this.lb_Kukan_B3.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.lb_Kukan_B3.Location = new Point(10, 151);
            this.lb_Kukan_B3.Margin = new Padding(0, 7, 1, 0);
            this.lb_Kukan_B3.Name = "lb_Kukan_B3";
            this.lb_Kukan_B3.Size = new Size(99, 23);
            this.lb_Kukan_B3.TabIndex = 19;
            this.lb_Kukan_B3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lb_Kukan_B2
            // 
            this.lb_Kukan_B2.BackColor = Color.White;
            this.lb_Kukan_B2.BorderStyle = BorderStyle.FixedSingle;
            this.lb_Kukan_B2.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.lb_Kukan_B2.Location = new Point(10, 115);
            this.lb_Kukan_B2.Margin = new Padding(0, 7, 1, 0);
            this.lb_Kukan_B2.Name = "lb_Kukan_B2";
            this.lb_Kukan_B2.Size = new Size(99, 23);
            this.lb_Kukan_B2.TabIndex = 18;
            this.lb_Kukan_B2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 315F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 156F));
            this.tableLayoutPanel3.Controls.Add(this.dataGridViewEx1, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.label31, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.tbSYokuinSerch, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.label32, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.Cmd_Clear, 1, 0);
            this.tableLayoutPanel3.Location = new Point(12, 53);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 4;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 448F));
            this.tableLayoutPanel3.Size = new Size(422, 522);
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // dataGridViewEx1
            // 
            this.dataGridViewEx1.AllowUserToAddRows = false;
            this.dataGridViewEx1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = SystemColors.GradientInactiveCaption;
            this.dataGridViewEx1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewEx1.BorderStyle = BorderStyle.Fixed3D;
            this.dataGridViewEx1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tableLayoutPanel3.SetColumnSpan(this.dataGridViewEx1, 2);
            this.dataGridViewEx1.Location = new Point(1, 79);
            this.dataGridViewEx1.Margin = new Padding(1);
            this.dataGridViewEx1.MultiSelect = false;
            this.dataGridViewEx1.Name = "dataGridViewEx1";
            this.dataGridViewEx1.ReadOnly = true;
            this.dataGridViewEx1.RowHeadersWidth = 64;
            this.dataGridViewEx1.RowTemplate.Height = 26;
            this.dataGridViewEx1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewEx1.Size = new Size(414, 416);
            this.dataGridViewEx1.StandardTab = true;
            this.dataGridViewEx1.TabIndex = 4;
            this.dataGridViewEx1.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dataGridViewEx1_RowPostPaint);
            this.dataGridViewEx1.KeyDown += new KeyEventHandler(this.dataGridViewEx1_KeyDown);
            // 
            // label31
            // 
            this.label31.BackColor = Color.LightSteelBlue;
            this.label31.BorderStyle = BorderStyle.FixedSingle;
            this.label31.Font = new Font("ＭＳ ゴシック", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label31.ForeColor = Color.Black;
            this.label31.Location = new Point(0, 0);
            this.label31.Margin = new Padding(0, 0, 1, 1);
            this.label31.Name = "label31";
            this.label31.Size = new Size(314, 26);
            this.label31.TabIndex = 0;
            this.label31.Text = "職員名　職員番号　検索";
            this.label31.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tbSYokuinSerch
            // 
            this.tbSYokuinSerch.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.tbSYokuinSerch.ImeMode = ImeMode.Hiragana;
            this.tbSYokuinSerch.Location = new Point(0, 29);
            this.tbSYokuinSerch.Margin = new Padding(0, 2, 1, 1);
            this.tbSYokuinSerch.Name = "tbSYokuinSerch";
            this.tbSYokuinSerch.Size = new Size(314, 23);
            this.tbSYokuinSerch.TabIndex = 1;
            this.tbSYokuinSerch.TabStop = false;
            this.tbSYokuinSerch.TextChanged += new EventHandler(this.tbSYokuinSerch_TextChanged);
            this.tbSYokuinSerch.Enter += new EventHandler(this.Common_Enter);
            this.tbSYokuinSerch.Leave += new EventHandler(this.Common_Leave);
            // 
            // label32
            // 
            this.label32.BackColor = Color.Gray;
            this.label32.BorderStyle = BorderStyle.FixedSingle;
            this.tableLayoutPanel3.SetColumnSpan(this.label32, 2);
            this.label32.Font = new Font("ＭＳ ゴシック", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label32.ForeColor = Color.White;
            this.label32.Location = new Point(0, 54);
            this.label32.Margin = new Padding(0, 0, 1, 1);
            this.label32.Name = "label32";
            this.label32.Size = new Size(415, 23);
            this.label32.TabIndex = 3;
            this.label32.Text = "職員一覧";
            this.label32.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Cmd_Clear
            // 
            this.Cmd_Clear.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Clear.Location = new Point(315, 0);
            this.Cmd_Clear.Margin = new Padding(0, 0, 1, 1);
            this.Cmd_Clear.Name = "Cmd_Clear";
            this.tableLayoutPanel3.SetRowSpan(this.Cmd_Clear, 2);
            this.Cmd_Clear.Size = new Size(100, 53);
            this.Cmd_Clear.TabIndex = 2;
            this.Cmd_Clear.TabStop = false;
            this.Cmd_Clear.Text = "条件削除";
            this.Cmd_Clear.UseVisualStyleBackColor = true;
            this.Cmd_Clear.Click += new EventHandler(this.Cmd_Clear_Click);
            // 
            // lbl_Title
            // 
            this.lbl_Title.BackColor = Color.MidnightBlue;
            this.lbl_Title.Font = new Font("MS UI Gothic", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Title.ForeColor = SystemColors.Window;
            this.lbl_Title.Location = new Point(12, 9);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new Size(1153, 36);
            this.lbl_Title.TabIndex = 0;
            this.lbl_Title.Text = "通勤事実確認簿登録編集";
            this.lbl_Title.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Cmd_Print_Kakunin_Kojin
            // 
            this.Cmd_Print_Kakunin_Kojin.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Print_Kakunin_Kojin.Location = new Point(440, 468);
            this.Cmd_Print_Kakunin_Kojin.Name = "Cmd_Print_Kakunin_Kojin";
            this.Cmd_Print_Kakunin_Kojin.Size = new Size(145, 32);
            this.Cmd_Print_Kakunin_Kojin.TabIndex = 4;
            this.Cmd_Print_Kakunin_Kojin.TabStop = false;
            this.Cmd_Print_Kakunin_Kojin.Text = "個人確認簿　印刷";
            this.Cmd_Print_Kakunin_Kojin.UseVisualStyleBackColor = true;
            this.Cmd_Print_Kakunin_Kojin.Click += new EventHandler(this.Cmd_Print_Kakunin_Kojin_Click);
            // 
            // Out_Check
            // 
            this.Out_Check.AutoSize = true;
            this.Out_Check.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.Out_Check.Location = new Point(18, 22);
            this.Out_Check.Name = "Out_Check";
            this.Out_Check.Size = new Size(260, 20);
            this.Out_Check.TabIndex = 0;
            this.Out_Check.Text = "通勤手当の出ない職員も出力する。";
            this.Out_Check.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Out_Check);
            this.groupBox1.Controls.Add(this.Cmd_Print_List);
            this.groupBox1.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.groupBox1.Location = new Point(747, 419);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(297, 87);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "一覧表";
            // 
            // FormTuukin
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1174, 589);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Cmd_Print_Kakunin);
            this.Controls.Add(this.Cmd_Print_Kakunin_Kojin);
            this.Controls.Add(this.lbl_Title);
            this.Controls.Add(this.tableLayoutPanel3);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.Cmd_Cancel);
            this.Controls.Add(this.Cmd_Enter);
            this.Controls.Add(this.Cmd_Close);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FormTuukin";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "通勤事実確認簿";
            this.FormClosing += new FormClosingEventHandler(this.FormTuukin_FormClosing);
            this.Load += new EventHandler(this.FormTuukin_Load);
            this.KeyDown += new KeyEventHandler(this.FormTuukin_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEx1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Parent source over the staff table. Its position selects the staff member whose commute
        /// row is being edited.
        /// </summary>
        private BindingSource bindingSource_Syokuin = new BindingSource();
        /// <summary>
        /// Child source bound through the SyokuinID relation. Its Current is null when the selected
        /// staff member has no commute row yet.
        /// </summary>
        private BindingSource bindingSource = new BindingSource();
        private DataTable dataTable_Syokuin;
        private DataTable dataTable;
        private DataRelation dataRelation;
        private DataSet dataSet = new DataSet();

        /// <summary>
        /// Icons stay still instead of blinking, so errors stay visible while the user corrects
        /// them.
        /// </summary>
        private ErrorProvider errorProvider = new ErrorProvider
        {
            BlinkStyle = ErrorBlinkStyle.NeverBlink
        };

        /// <summary>
        /// Filled by Set_Controls. Each of these five arrays holds segments 1 to 5 at indexes 0 to
        /// 4, and stays null until the form loads.
        /// </summary>
        private TextBox[] tb_Kukan_E;
        private TextBox[] tb_Kyori;
        private ComboBox[] Cmb_Tuukin;
        private ComboBox[] Cmb_Teiki;
        private TextBox[] tb_Kingaku;

        /// <summary>
        /// Holds designer components for Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Button Cmd_Cancel;
        private Button Cmd_Enter;
        private Button Cmd_Close;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lb_SyokuinName;
        private Label lb_SyokuMei;
        private Label lb_SyokuinID;
        private Label label5;
        private Label label3;
        private Label label4;
        private Label lb_Address;
        private Label label2;
        private Label label30;
        private Label label26;
        private TextBox tb_Kingaku5;
        private ComboBox Cmb_Tuukin5;
        private Label label22;
        private ComboBox Cmb_Teiki5;
        private TextBox tb_Kyori5;
        private TextBox tb_Kingaku4;
        private Label label29;
        private ComboBox Cmb_Tuukin4;
        private Label label18;
        private Label label28;
        private Label label27;
        private ComboBox Cmb_Teiki4;
        private TextBox tb_Kukan_E5;
        private TextBox tb_Kyori4;
        private TextBox tb_Kingaku3;
        private Label label25;
        private ComboBox Cmb_Tuukin3;
        private Label label14;
        private Label label24;
        private ComboBox Cmb_Teiki3;
        private TextBox tb_Kukan_E4;
        private TextBox tb_Kyori3;
        private TextBox tb_Kingaku2;
        private Label label21;
        private ComboBox Cmb_Tuukin2;
        private Label label13;
        private Label label20;
        private Label label19;
        private ComboBox Cmb_Teiki2;
        private TextBox tb_Kukan_E3;
        private TextBox tb_Kyori2;
        private Label label9;
        private Label label17;
        private ComboBox Cmb_Tuukin1;
        private Label label12;
        private Label label16;
        private Label label15;
        private Label label11;
        private TextBox tb_Kukan_E2;
        private Label label10;
        private TextBox tb_Kyori1;
        private TextBox tb_Kingaku1;
        private Label label8;
        private Label label1;
        private Label label6;
        private Label label7;
        private TextBox tb_Kukan_E1;
        private ComboBox Cmb_Teiki1;
        private Label label23;
        private Button Cmd_Print_Kakunin;
        private Button Cmd_Print_List;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel3;
        private Label label31;
        private TextBox tbSYokuinSerch;
        private Button Cmd_Clear;
        private Label label32;
        private Label lb_Teate;
        private Label label33;
        private Label lbl_Title;
        private Label lb_Kukan_B1;
        private Label lb_Kukan_B5;
        private Label lb_Kukan_B4;
        private Label lb_Kukan_B3;
        private Label lb_Kukan_B2;
        private PrjStaff2.Ctl.DataGridViewEx dataGridViewEx1;
        private Button Cmd_Print_Kakunin_Kojin;
        private CheckBox Out_Check;
        private GroupBox groupBox1;

    }
}
