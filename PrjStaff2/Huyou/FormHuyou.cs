/*
 * Edits the dependents of each staff member, with the staff list on the left and that member's
 * dependents in a grid with a two-row header. Relation_Ini loads the staff and dependent tables
 * into one DataSet and links them by SyokuinID. It also binds both grids through two chained
 * BindingSources and then attaches the change handlers. When a birthday cell is edited,
 * ColumnChanging trims the value or turns it into DBNull, and ColumnChanged rebuilds Birthday and
 * Nenrei and sets the row errors. Saving, cancelling, closing and printing all check the DataSet's
 * pending changes and HasErrors. Pending changes are accepted only after DB_Update has written
 * them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Linq;
using System.Security.Permissions;
using System.Text;
using System.Windows.Forms;

using PrjStaff2.Ctl;
using PrjStaff2.DB;
using PrjStaff2.Debug;
using PrjStaff2.Properties;
using PrjStaff2.Huyoudaityou;

namespace PrjStaff2.Huyou
{
    /// <summary>
    /// Both grids, the labels and the checkbox share one DataSet. The staff table is the parent and
    /// the dependent table is the child.
    /// </summary>
    public class FormHuyou : System.Windows.Forms.Form
    {
        /// <summary>
        /// Binds the staff table. Its Current row feeds the ID and name labels and the checkbox,
        /// limits the dependent list, and gives new dependents their SyokuinID.
        /// </summary>
        private BindingSource bindingSource = new BindingSource();
        /// <summary>
        /// Bound to bindingSource through the relation name, so its list is rebuilt whenever the
        /// staff position moves.
        /// </summary>
        private BindingSource Child_bindingSource = new BindingSource();

        /// <summary>
        /// Relation_Ini replaces both tables with the results of ClsDB.SelectDB and then sets the
        /// same table names again.
        /// </summary>
        DataTable dataTable = new DataTable("Syokuin");
        DataTable dataTable_Huyou = new DataTable("Huyou");

        /// <summary>
        /// Filled once, in Relation_Ini. A second run would add tables and a relation under names
        /// that are already in use.
        /// </summary>
        DataSet dataSet = new DataSet();

        /// <summary>
        /// Its name, SyokuinANDHuyou, is also the DataMember of Child_bindingSource.
        /// </summary>
        DataRelation dataRelation;
        private Label label9;
        private Label label10;
        private Button Cmd_Delete;
        private Label lbSyokuinName;
        private Label lbSyokuinID;
        private Button Cmd_Enter;
        private Button Cmd_Close;
        private TableLayoutPanel tableLayoutPanel5;
        private DataGridViewEx dataGridViewEx2;
        private Button Cmd_Cancel;
        private TableLayoutPanel tableLayoutPanel9;
        private DataGridViewEx dataGridViewEx1;
        private Label label30;
        private TextBox tbSYokuinSerch;
        private Label label35;
        private Button Cmd_Clear;
        private Label lbl_Title;
        private Label label1;
        private CheckBox chk_Tokurei;
        private Button Cmd_Print;
        /// <summary>
        /// The dependent grid the user sees. Its columns are replaced and arranged by index in
        /// dgv_Column_Edit(CustomHeaderDataGridView).
        /// </summary>
        private CustomHeaderDataGridView customHeaderDataGridView1;

        /// <summary>
        /// Only builds the controls. Data is loaded and bound in FormHuyou_Load.
        /// </summary>
        public FormHuyou()
        {
            InitializeComponent();
        }

        [UIPermissionAttribute(SecurityAction.Demand, Window = UIPermissionWindow.AllWindows)]
        // EnterキーをTabキーと同等にする
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Enter moves focus like Tab and Shift+Enter moves back. Enter with Ctrl or Alt goes
            // to the default handling.
            if ((keyData & Keys.KeyCode) == Keys.Return && (keyData & (Keys.Control | Keys.Alt)) == 0)
            {
                // ProcessTabKey(true) moves forward, so the argument is the opposite of the Shift
                // state.
                bool shift = (keyData & Keys.Shift) == Keys.Shift;
                ProcessTabKey(shift == false);
                // Returning true marks the key as handled, so the focused grid or button does not
                // act on Enter as well.
                return (true);
            }

            // Any other key, including Enter with Ctrl or Alt, gets the normal dialog-key
            // handling.
            return (base.ProcessDialogKey(keyData));
        }

        private void FormHuyouDaityou_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // These keys reach the form because KeyPreview is set. The handlers are called
                // with null EventArgs.
                case Keys.F5: Cmd_Enter_Click(Cmd_Enter, null); break;
                // F10 goes through the same change and error checks as the close button.
                case Keys.F10: Cmd_Close_Click(Cmd_Close, null); break;
                default: break;
            }
        }

        /// <summary>
        /// Loads, relates and binds the two tables. Everything it changes before AcceptChanges
        /// counts as the original state, not as an edit.
        /// </summary>
        private void Relation_Ini()
        {
            // Runs before both selects, so the loaded rows reflect what it leaves in 扶養台帳.
            ClsDB.Master_Slave_Delete(DBName.扶養台帳);

            dataTable = ClsDB.SelectDB(DBName.職員台帳_簡易, null);
            dataTable_Huyou = ClsDB.SelectDB(DBName.扶養台帳, "SyokuinID ASC, Birthday ASC, ZokugaraID ASC");
            // YMD adds the era, year, month, day and age columns and fills them from each stored
            // Birthday. It runs before AcceptChanges, so the filled rows do not appear as changes.
            YMD(dataTable_Huyou);
            // Sets null TokureiCheck values to false, also before AcceptChanges, so this
            // normalisation is never saved unless the user edits the row.
            Tokurei_Check_Update(dataTable);

            // 初期状態に設定
            dataTable.AcceptChanges();
            dataTable_Huyou.AcceptChanges();

            // The relation, the binding members and DB_Update find the tables by these names.
            dataTable.TableName = "Syokuin";
            dataTable_Huyou.TableName = "Huyou";

            // Both tables must be in the same DataSet before the relation between them can be
            // added.
            foreach (DataTable dataTableSort in new DataTable[] { dataTable, dataTable_Huyou })
            {
                dataSet.Tables.Add(dataTableSort);
            }

            // リレーション
            dataRelation = new DataRelation("SyokuinANDHuyou",
                dataTable.Columns["SyokuinID"],
                dataTable_Huyou.Columns["SyokuinID"]);

            // Adding the relation also creates a unique constraint on the staff SyokuinID and a
            // foreign key on the dependents. Every loaded dependent must therefore match a loaded
            // staff row, or this call throws.
            dataSet.Relations.Add(dataRelation);

            // BindingSourceにセット
            bindingSource.DataSource = dataSet;
            // Uses the table name assigned above, not the name returned by SelectDB.
            bindingSource.DataMember = "Syokuin";
            Child_bindingSource.DataSource = bindingSource;
            // Bound through the parent BindingSource and the relation name, so the dependent grid
            // shows only the current staff member's rows.
            Child_bindingSource.DataMember = "SyokuinANDHuyou";

            // dataGridViewにセット
            dataGridViewEx1.DataSource = bindingSource;
            // The staff grid generates its columns from the staff table, and dgv_Column_Edit later
            // hides or labels them by position.
            customHeaderDataGridView1.DataSource = Child_bindingSource;

            // Sorts the staff list by SyokuID, then SortID, then SyokuinID, as returned by the
            // 職員台帳_簡易 select.
            bindingSource.Sort = "SyokuID ASC, SortID ASC, SyokuinID ASC";

            // Handlers are attached only after loading and AcceptChanges, so filling the derived
            // columns does not trim values, re-run validation or mark rows modified.
            dataTable_Huyou.TableNewRow += DataTable_Huyou_TableNewRow;
            dataTable_Huyou.ColumnChanging += DataTable_Huyou_ColumnChanging;
            dataTable_Huyou.ColumnChanged += DataTable_Huyou_ColumnChanged;
            Child_bindingSource.CurrentChanged += Child_bindingSource_CurrentChanged;
        }

        private void DataTable_Huyou_TableNewRow(object sender, DataTableNewRowEventArgs e)
        {
            // A new dependent takes its SyokuinID from the current staff row, so a staff row must
            // be current when a detail row is added.
            e.Row["SyokuinID"] = ((DataRowView)this.bindingSource.Current).Row["SyokuinID"];
            // A new row is still detached while TableNewRow runs, so its own HuyouID is not yet
            // counted by the MAX in Max_HuyouID.
            e.Row["HuyouID"] = Max_HuyouID();
        }

        private long Max_HuyouID()
        {
            long id;

            // MAX covers the whole Huyou table, including unsaved added rows, so IDs are unique
            // across all staff. An empty table gives DBNull, whose text fails TryParse and yields
            // 1. If the maximum is 17, the result is 18.
            if (long.TryParse(this.dataSet.Tables["Huyou"].Compute("MAX(HuyouID)", "").ToString(), out id))
            {
                return id + 1;
            }
            else
            {
                return 1;
            }
        }

        /// <summary>
        /// The delete button is enabled only when the current dependent already belongs to the
        /// table. A Detached current row is a new row that has not been committed yet. With no
        /// current row, the button keeps its previous state.
        /// </summary>
        private void Child_bindingSource_CurrentChanged(object sender, EventArgs e)
        {
            BindingSource source = (BindingSource)sender;

            if (source.Current == null)
            { //処理なし
            }
            else if (source.Current == null ||
                ((DataRowView)source.Current).Row.RowState == DataRowState.Detached)
            {
                Cmd_Delete.Enabled = false;
            }
            else
            {
                Cmd_Delete.Enabled = true;
            }
        }

        private void DataTable_Huyou_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            DateTime date;

            // The Japanese calendar on ja-JP lets "gg" read an era name and "yy" an era year. For
            // example, "平成10年3月1日" parses to 1998-03-01.
            System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("ja-JP", true);
            culture.DateTimeFormat.Calendar = new System.Globalization.JapaneseCalendar();

            string YMD = null;

            // Assigning the parent ID to a new row skips derivation and validation.
            if (e.Column.ColumnName == "SyokuinID") { return; }

            // Detached while Birthday and Nenrei are written, because those writes would re-enter
            // this handler. It is attached again at the end. ColumnChanging still runs for these
            // writes.
            dataTable_Huyou.ColumnChanged -= DataTable_Huyou_ColumnChanged;

            // Only the four birthday part columns lead to a new Birthday and Nenrei. Other
            // columns, such as Name, go straight to the error check.
            switch (e.Column.ColumnName)
            {
                case "BirthdayGengou":
                case "BirthdayYear":
                case "BirthdayMonth":
                case "BirthdayDay":
                    if (e.Row["BirthdayYear"] == DBNull.Value || e.Row["BirthdayMonth"] == DBNull.Value || e.Row["BirthdayDay"] == DBNull.Value)
                    {
                        e.Row["Birthday"] = DBNull.Value;
                        e.Row["Nenrei"] = DBNull.Value;
                    }
                    else
                    {
                        // ColumnChanging has already turned blank cells into DBNull, so a missing
                        // part fails the check above. An empty era gives a string without an era
                        // name, which fails to parse and clears Birthday.
                        YMD = e.Row["BirthdayGengou"].ToString()
                            + e.Row["BirthdayYear"].ToString() + "年"
                            + e.Row["BirthdayMonth"].ToString() + "月"
                            + e.Row["BirthdayDay"].ToString() + "日";

                        // M and d accept one or two digits. The year is written the way Set_Ymd
                        // stores it, padded to two digits, for example 05 rather than 5.
                        if (DateTime.TryParseExact(YMD, "ggyy年M月d日", culture, System.Globalization.DateTimeStyles.None, out date))
                        {
                            // ToShortDateString uses the thread culture, not the Japanese-calendar
                            // culture above, so Birthday is stored in Gregorian form and can be
                            // re-read by Set_Ymd.
                            e.Row["Birthday"] = date.ToShortDateString();
                            // The age is computed against today when the part is edited, and it
                            // changes only when a birthday part is edited again.
                            e.Row["Nenrei"] = ClsCommon.GetAge(date, DateTime.Today);
                        }
                        else
                        {
                            e.Row["Birthday"] = DBNull.Value;
                            e.Row["Nenrei"] = DBNull.Value;
                        }
                    }
                    break;
                default:
                    break;
            }

            // Runs for every column except SyokuinID, so a Name edit also re-checks the birthday,
            // and the other way round.
            Error_Chk(e.Row);

            // The row-level error is derived from the column errors. Setting or clearing it keeps
            // dataSet.HasErrors, which blocks save and print, in step with Error_Chk.
            if (e.Row.GetColumnsInError().Length > 0)
            {
                e.Row.RowError = "エラーを修正してください。";
            }
            else
            {
                e.Row.RowError = null;
            }
            dataTable_Huyou.ColumnChanged += DataTable_Huyou_ColumnChanged;
        }

        /// <summary>
        /// Runs on every column change, so an error set here clears as soon as the value becomes
        /// valid.
        /// </summary>
        private void Error_Chk(DataRow row)
        {
            // 扶養家族名
            if (row["Name"] == DBNull.Value)
            {
                // Only DBNull is checked. ColumnChanging has already turned blank or space-only
                // names into DBNull, so those count as missing too.
                row.SetColumnError("Name", "被扶養者名を入力してください。");
            }
            else
            {
                row.SetColumnError("Name", null);
            }

            // A birthday that is missing or fails to parse is reported on BirthdayYear, an
            // editable cell, because Birthday is derived from the parts.
            if (row["Birthday"] == DBNull.Value)
            {
                row.SetColumnError("BirthdayYear", "誕生日を入力してください。");
            }
            else
            {
                row.SetColumnError("BirthdayYear", null);
            }
        }

        /// <summary>
        /// データセットから変更されるときのイベント
        /// </summary>
        private void DataTable_Huyou_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            // 空白のみの入力はDBNull.Valueとして扱う

            if (e.ProposedValue == null || string.IsNullOrWhiteSpace(e.ProposedValue.ToString()))
            {
                // Every column passes through here, including values set in code. Non-null values
                // become trimmed strings, which the DataTable converts back to the column type,
                // and whitespace-only input becomes DBNull.
                e.ProposedValue = DBNull.Value;
            }
            else
            {
                e.ProposedValue = e.ProposedValue.ToString().Trim();
            }
        }

        /// <summary>
        /// Adds the derived columns to the loaded dependent table and fills every row. It runs
        /// once, from Relation_Ini, because adding the same column names again would throw.
        /// </summary>
        private void YMD(DataTable dataTable)
        {
            // The derived columns are added as strings before Set_Ymd fills them, so month and day
            // numbers are stored as text.
            dataTable.Columns.Add(new DataColumn("BirthdayGengou", Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("BirthdayYear", Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("BirthdayMonth", Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("BirthdayDay", Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("Nenrei", Type.GetType("System.String")));

            // Writing these values marks the rows Modified until Relation_Ini calls AcceptChanges.
            foreach (DataRow dataRow in dataTable.Rows)
            {
                Set_Ymd(dataRow);
            }
        }
        /// <summary>
        /// Runs on the staff table before AcceptChanges and before the checkbox is bound, so every
        /// row has a boolean to show.
        /// </summary>
        private void Tokurei_Check_Update(DataTable dataTable)
        {
            foreach (DataRow dataRow in dataTable.Rows)
            {
                if (dataRow["TokureiCheck"] == DBNull.Value)
                {
                    // A null TokureiCheck becomes false so the Checked binding has a boolean.
                    dataRow["TokureiCheck"] = false;
                }
            }
        }

        /// <summary>
        /// Works in the opposite direction to DataTable_Huyou_ColumnChanged. It splits a stored
        /// Birthday into the era name, the two-digit era year, the month, the day and the age.
        /// </summary>
        private void Set_Ymd(DataRow row)
        {
            DateTime date;

            // Parsed with the thread culture. A birthday that fails to parse leaves the parts and
            // Nenrei as DBNull.
            if (DateTime.TryParse(row["Birthday"].ToString(), out date))
            {
                row["BirthdayGengou"] = date.ToGengou_Knaji_String(false);
                // ToWarekiYearString pads to two digits, so 2023 gives 2023 − 2018 = 5, stored as
                // "05", which the yy in the ColumnChanged format reads back.
                row["BirthdayYear"] = date.ToWarekiYearString(false);
                // Month and Day are ints written into string columns, so April is stored as "4",
                // not "04".
                row["BirthdayMonth"] = date.Month;
                row["BirthdayDay"] = date.Day;
                row["Nenrei"] = ClsCommon.GetAge(date, DateTime.Today);
            }
        }

        private void FormHuyou_Load(object sender, EventArgs e)
        {
            // Setting both the minimum and maximum to the designer size keeps the form from being
            // resized.
            this.MinimumSize = this.Size;
            this.MaximumSize = this.Size;

            // Binding must come first, because the column setup below works on the columns the
            // grids generate from the data.
            this.Relation_Ini();
            this.data_Binding();
            ClsFormCommon.Write_Changed_Only(this);

            this.dgv_Ini();
            this.dgv_Column_Edit();
            this.dgv_Column_Edit(customHeaderDataGridView1);

            ClsFormCommon.Make_Shadows(this);
            Form_Status.Row_Status_Update(this, new BindingSource[] { bindingSource, Child_bindingSource });
        }

        /// <summary>
        /// Gives both grids' cells and headers the same 12-point MS UI Gothic that the designer
        /// uses for the other controls.
        /// </summary>
        private void dgv_Ini()
        {
            dataGridViewEx1.DefaultCellStyle.Font 
                = new Font("MS UI Gothic", 12);
            dataGridViewEx1.ColumnHeadersDefaultCellStyle.Font 
                = new Font("MS UI Gothic", 12);

            customHeaderDataGridView1.DefaultCellStyle.Font
                = new Font("MS UI Gothic", 12);
            customHeaderDataGridView1.ColumnHeadersDefaultCellStyle.Font
                = new Font("MS UI Gothic", 12);
        }

        private void dgv_Column_Edit()
        {
            foreach (DataGridViewColumn Col in dataGridViewEx1.Columns)
            {
                Col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                Col.SortMode = DataGridViewColumnSortMode.NotSortable;

                // The indexes follow the column order of 職員台帳_簡易. Only ID, name and job stay
                // visible.
                switch (Col.Index)
                {
                    // Data column 0 is shown first, then column 3 and then column 2, so the
                    // display order differs from the order of the select.
                    case 0:
                        Col.HeaderText = "職員番号";
                        Col.Width = 80;
                        Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        Col.DisplayIndex = 0;
                        break;
                    case 3:
                        Col.HeaderText = "職員名";
                        Col.Width = 130;
                        Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        Col.DisplayIndex = 1;
                        break;
                    case 2:
                        Col.HeaderText = "職";
                        Col.Width = 120;
                        Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        Col.DisplayIndex = 2;
                        break;
                    default:
                        Col.Width = 50;
                        Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        Col.Visible = false;
                        break;
                }
            }
        }

        private void dgv_Column_Edit(CustomHeaderDataGridView dgv)
        {
            // The combo boxes replace their columns first so the header and width setup below
            // applies to the final columns.
            this.Add_Combobox(dgv);

            dgv.ColumnHeaderBorderStyle = CustomHeaderDataGridView.HeaderCellBorderStyle.SingleLine;
            // Two header rows of 30 pixels each, replacing the 17-pixel rows set in the designer.
            dgv.ColumnHeaderRowCount = 2;
            dgv.ColumnHeaderRowHeight = 30;

            // 被扶養者名
            HeaderCell header = new HeaderCell
            {
                Column = 2,
                Row = 0,
                ColumnSpan = 1,
                RowSpan = 2,
                SortVisible = false,
                Text = "被扶養者名",
                TextAlign = DataGridViewContentAlignment.MiddleCenter
            };
            // The column numbers in these header cells are grid positions after Add_Combobox,
            // which keeps every column at its original index.
            dgv.HeaderCells.Add(header);

            // 続柄
            header = new HeaderCell
            {
                Column = 4,
                Row = 0,
                ColumnSpan = 1,
                RowSpan = 2,
                SortVisible = false,
                Text = "続　柄",
                TextAlign = DataGridViewContentAlignment.MiddleCenter
            };
            dgv.HeaderCells.Add(header);

            // 在学先
            header = new HeaderCell
            {
                Column = 5,
                Row = 0,
                ColumnSpan = 1,
                RowSpan = 2,
                SortVisible = false,
                Text = "在　学",
                TextAlign = DataGridViewContentAlignment.MiddleCenter
            };
            dgv.HeaderCells.Add(header);

            // 学年
            header = new HeaderCell
            {
                Column = 6,
                Row = 0,
                ColumnSpan = 1,
                RowSpan = 2,
                SortVisible = false,
                Text = "学　年",
                TextAlign = DataGridViewContentAlignment.MiddleCenter
            };
            dgv.HeaderCells.Add(header);

            // 手当
            header = new HeaderCell
            {
                Column = 7,
                Row = 0,
                ColumnSpan = 1,
                RowSpan = 2,
                SortVisible = false,
                Text = "扶養手当",
                TextAlign = DataGridViewContentAlignment.MiddleCenter
            };
            dgv.HeaderCells.Add(header);
                        
            // 生年月日
            header = new HeaderCell
            {
                Column = 8,
                Row = 0,
                ColumnSpan = 5,
                RowSpan = 1,
                SortVisible = false,
                Text = "誕　生　日",
                TextAlign = DataGridViewContentAlignment.MiddleCenter
            };
            // One header cell spans the five birthday columns (8 to 12) on the top row, and the
            // parts are labelled below it.
            dgv.HeaderCells.Add(header);

            header = new HeaderCell
            {
                Column = 8,
                Row = 1,
                ColumnSpan = 1,
                RowSpan = 1,
                SortVisible = false,
                Text = "元号",
                TextAlign = DataGridViewContentAlignment.MiddleCenter
            };
            dgv.HeaderCells.Add(header);

            header = new HeaderCell
            {
                Column = 9,
                Row = 1,
                ColumnSpan = 1,
                RowSpan = 1,
                SortVisible = false,
                Text = "年",
                TextAlign = DataGridViewContentAlignment.MiddleCenter
            };
            dgv.HeaderCells.Add(header);

            header = new HeaderCell
            {
                Column = 10,
                Row = 1,
                ColumnSpan = 1,
                RowSpan = 1,
                SortVisible = false,
                Text = "月",
                TextAlign = DataGridViewContentAlignment.MiddleCenter
            };
            dgv.HeaderCells.Add(header);
            
            header = new HeaderCell
            {
                Column = 11,
                Row = 1,
                ColumnSpan = 1,
                RowSpan = 1,
                SortVisible = false,
                Text = "日",
                TextAlign = DataGridViewContentAlignment.MiddleCenter
            };
            dgv.HeaderCells.Add(header);
            
            header = new HeaderCell
            {
                Column = 12,
                Row = 1,
                ColumnSpan = 1,
                RowSpan = 1,
                SortVisible = false,
                Text = "年齢",
                TextAlign = DataGridViewContentAlignment.MiddleCenter
            };
            dgv.HeaderCells.Add(header);

            // Data columns 1 and 3, and any past 12, fall to the default case and are hidden.
            // Column 0 is hidden explicitly.
            foreach(DataGridViewColumn Col in dgv.Columns)
            {
                Col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                Col.SortMode = DataGridViewColumnSortMode.NotSortable;

                switch (Col.Index)
                {
                    case 0:
                        Col.HeaderText = "HuyouID";
                        Col.Width = 120;
                        Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        // HuyouID stays in the grid but hidden. It is assigned by Max_HuyouID and
                        // is used by Select_Error_Column to find a row.
                        Col.Visible = false;
                        break;
                    case 2:
                        Col.HeaderText = "被扶養者名";
                        Col.Width = 120;
                        Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        break;
                    case 4:
                        Col.HeaderText = "続　柄";
                        Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        Col.Width = 100;
                        break;
                    case 5:
                        Col.HeaderText = "在　学";
                        Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        Col.Width = 100;
                        break;
                    case 6:
                        Col.HeaderText = "学　年";
                        Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        Col.Width = 100;
                        break;
                    case 7:
                        Col.HeaderText = "扶養手当";
                        Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        Col.Width = 100;
                        break;
                    case 8:
                        Col.HeaderText = "誕生日";
                        Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        Col.Width = 65;
                        break;
                    case 9:
                        Col.HeaderText = "年";
                        Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        Col.Width = 40;
                        break;
                    case 10:
                        Col.HeaderText = "月";
                        Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        Col.Width = 40;
                        break;
                    case 11:
                        Col.HeaderText = "日";
                        Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        Col.Width = 40;
                        break;
                    case 12:
                        Col.HeaderText = "年齢";
                        Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        Col.Width = 50;
                        // Nenrei is derived from the birthday parts, so it cannot be edited.
                        Col.ReadOnly = true;
                        break;
                    default:
                        Col.Width = 50;
                        Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        Col.Visible = false;
                        break;
                }
            }


            // Turned off once setup is done, so a later DataSource change cannot rebuild the
            // columns and drop the combo boxes and header layout.
            dgv.AutoGenerateColumns = false;
            dgv.Columns[2].DisplayIndex = 0;    // 被扶養者名
            dgv.Columns[8].DisplayIndex = 1;    // 誕生日（Gengou（元号））
            dgv.Columns[9].DisplayIndex = 2;    // 誕生日（年）
            dgv.Columns[10].DisplayIndex = 3;   // 誕生日（月）
            dgv.Columns[11].DisplayIndex = 4;   // 誕生日（日）
            dgv.Columns[12].DisplayIndex = 5;   // 年齢（年齢）
            dgv.Columns[4].DisplayIndex = 6;    // 続柄
            dgv.Columns[5].DisplayIndex = 7;    // 在学先
            dgv.Columns[6].DisplayIndex = 8;    // 学年
            dgv.Columns[7].DisplayIndex = 9;    // 手当
            // Given the same order as the DisplayIndex lines above: the name, the birthday parts
            // and age, then relationship, school, grade and allowance.
            DataGridViewEx.Set_DisplayOrder(dgv, 2, 8, 9, 10, 11, 12, 4, 5, 6, 7);
        }

        /// <summary>
        /// The era column uses a fixed list of names. The relationship and school columns use
        /// lookup tables whose ID is stored in the row.
        /// </summary>
        private void Add_Combobox(DataGridView dgv)
        {
            
            this.Add_Combobox(dgv, "BirthdayGengou");
            this.Add_Combobox(dgv, "ZokugaraID", DBName.続柄);
            this.Add_Combobox(dgv, "SchoolID", DBName.在学);
        }

        private void Add_Combobox(DataGridView dgv, string ColumName)
        {
            DataGridViewComboBoxColumn comboBox = new DataGridViewComboBoxColumn();

            // This column has no DataSource. A stored era must equal one of these strings, or the
            // grid raises DataError.
            foreach (string val in ClsCommon.Get_GengoList())
            {
                comboBox.Items.Add(val);
            }

            comboBox.DataPropertyName = ColumName;
            // The combo box is inserted at the old column's index before that column is removed,
            // so later columns keep their indexes. dgv_Column_Edit and the IME switch rely on
            // those index numbers.
            dgv.Columns.Insert(dgv.Columns[ColumName].Index, comboBox);
            dgv.Columns.Remove(ColumName);
            // Named only after the old column has been removed. Had the new column been named
            // earlier, Remove by name would find the new column first, because it sits at the same
            // index before the old one.
            comboBox.Name = ColumName;
            comboBox.DisplayStyleForCurrentCellOnly = true;
            comboBox.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
        }

        private void Add_Combobox(DataGridView dgv, string ColumName, DBName dBName)
        {
            DataGridViewComboBoxColumn comboBox = new DataGridViewComboBoxColumn();

            // The lookup table is read fresh each time this method runs and belongs to the combo
            // box alone.
            DataTable table = ClsDB.SelectDB(dBName, null);
            // A blank entry with ID -1 is added. Sorting by ID puts it first, since the ID values
            // here are assumed non-negative. The row layout assumes the lookup table's first two
            // columns are ID and display text.
            table.Rows.Add(new Object[] { -1, "" });
            // A DataView sort does not reorder its table, so ToTable is needed to give the combo
            // box the sorted rows.
            table = new DataView(table) { Sort = "ID ASC"}.ToTable();

            comboBox.DataPropertyName = ColumName;
            // With ValueMember set to the ID column, the row stores the ID and the cell shows the
            // text. Choosing the blank entry writes -1 to the row.
            comboBox.DataSource = table;
            comboBox.ValueMember= table.Columns[0].ColumnName;
            comboBox.DisplayMember = table.Columns[1].ColumnName;

            dgv.Columns.Insert(dgv.Columns[ColumName].Index, comboBox);
            dgv.Columns.Remove(ColumName);
            // Named after Remove, for the same reason as in the era overload.
            comboBox.Name = ColumName;
            comboBox.DisplayStyleForCurrentCellOnly = false;
            comboBox.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            // The drop-down list is wider than the 100-pixel column, so long names can be read.
            comboBox.DropDownWidth = 240;
        }

        private void data_Binding()
        {
            //Text
            this.lbSyokuinID.DataBindings.Add("Text", bindingSource, "SyokuinID");
            this.lbSyokuinName.DataBindings.Add("Text", bindingSource, "SyokuinName");
            // formattingEnabled is false, and OnPropertyChanged pushes each click into the row at
            // once. chk_Tokurei_CheckStateChanged then ends the edit.
            this.chk_Tokurei.DataBindings.Add("Checked", bindingSource, "TokureiCheck", false, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// 閉じるボタン押下処理
        /// </summary>
        private void Cmd_Close_Click(object sender, EventArgs e)
        {
            //エラー処理があれば停止
            ClsFormCommon.Validate(this);

            // GetChanges is null when no row in either table has been added, modified or deleted,
            // so the form closes without asking.
            if (dataSet.GetChanges() == null)
            {
                Close();
                return;
            }

            //エラーがあれば確認後、編集なしの状態に戻して閉じる
            if (dataSet.HasErrors)
            {
                // Moves both grids to the first dependent in error before asking, so the user can
                // see what blocks saving.
                Select_Error_Column();

                DialogResult result = MessageBox.Show("データの変更がありますが、データエラーのため登録できません。\n\n" +
                  "データを破棄して終了しますか？", "確認", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                switch (result)
                {
                    case DialogResult.Yes:
                        // The changes are rejected before Close, so FormClosing finds nothing
                        // pending and does not ask a second time.
                        dataSet.RejectChanges();
                        Close();
                        break;
                    case DialogResult.No:
                        break;
                }
                return;
            }

            //変更が残っていれば保存して閉じるか確認
            else
            {
                DialogResult result = MessageBox.Show("データの変更がありますが、登録されていません。\n\n" +
                      "登録して終了しますか？", "確認",
                        MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);

                switch (result)
                {
                    case DialogResult.Yes:
                        // Close raises FormClosing. If the save failed, the changes are still
                        // pending and FormClosing asks again.
                        DB_Update();
                        Close();
                        break;
                    case DialogResult.No:
                        // As in the error branch, rejecting the changes first keeps FormClosing
                        // from asking again.
                        dataSet.RejectChanges();
                        Close();
                        break;
                    case DialogResult.Cancel:
                        break;
                }
            }
        }

        private void Cmd_Enter_Click(object sender, EventArgs e)
        {
            //エラー処理があれば停止
            ClsFormCommon.Validate(this);

            // HasErrors is true while any row has a row or column error, and
            // DataTable_Huyou_ColumnChanged sets those errors on dependent rows.
            if (dataSet.HasErrors)
            {
                Select_Error_Column();
                MessageBox.Show("エラーデータを修正してください。", "情報", 
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else { DB_Update(); }
        }

        private void Select_Error_Column()
        {
            DataRow[] rs = dataTable_Huyou.GetErrors();

            for (int i = 0; i < rs.Length; i++)
            {
                DataRow row = rs[i];

                // 検索で絞り込まれて一覧に無い職員なら、検索文字を消して全件に戻す
                if (bindingSource.Find("SyokuinID", row["SyokuinID"]) == -1)
                {
                    // Setting Text to null raises TextChanged, which removes the filter, so the
                    // search below can find every staff row.
                    tbSYokuinSerch.Text = null;
                }
                // The staff row is positioned first, so the child list holds that member's
                // dependents before the HuyouID is looked up.
                bindingSource.Position = bindingSource.Find("SyokuinID", row["SyokuinID"]);
                Child_bindingSource.Position = Child_bindingSource.Find("HuyouID", row["HuyouID"]);

                // 最初のエラー行を表示
                break;
            }
        }

        /// <summary>
        /// DB格納 主処理
        /// </summary>
        private void DB_Update()
        {
            //更新のないデータセットの場合
            if (dataSet.HasChanges() == false)
            {
                MessageBox.Show("更新されたデータがありません。", "情報", 
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            bool blnResult = false;

            // With no staff changes, this part counts as a success, and only the dependent write
            // decides the result.
            if (dataTable.GetChanges() == null) { blnResult = true; }
            else
            {
                // TokureiCheck edits on the staff rows are written through 職員台帳, not the 簡易 table
                // they were read from.
                blnResult = ClsHuyoudaityouDB.DB_Proc(DBName.職員台帳, dataSet.Tables["Syokuin"].GetChanges());
            }

            // This branch is empty when no dependent rows changed, and blnResult keeps the staff
            // result.
            if (dataSet.Tables["Huyou"].GetChanges() == null) { }
            else
            {
                // "&=" keeps an earlier staff-table failure in the result.
                blnResult &= ClsHuyoudaityouDB.DB_Proc(DBName.扶養台帳, dataSet.Tables["Huyou"].GetChanges());
            }

            if (blnResult) { 
                // Changes are accepted only after a successful write, so after a failure they stay
                // pending and can be retried or are prompted for at close.
                dataSet.AcceptChanges();
                MessageBox.Show("登録しました。", "情報",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else {
                MessageBox.Show("登録に失敗しました。", "情報",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            
        }

        private void Cmd_Delete_Click(object sender, EventArgs e)
        {
            if (Child_bindingSource.Current == null) 
            {
                return;
            }

            DataRow drTarget = ((DataRowView)Child_bindingSource.Current).Row;
            // The state is read before any removal, because removing an Added row takes it out of
            // the table.
            DataRowState source = drTarget.RowState;

            switch (source) {
                // An added row exists only in memory, so it is removed without confirmation. The
                // handler is called directly so the delete button state follows the new current
                // row.
                case DataRowState.Added:
                    Child_bindingSource.RemoveCurrent();
                    Child_bindingSource_CurrentChanged(Child_bindingSource, null);
                    return;
                default: break;
            }

            // Button2 makes No the default, so pressing Enter on the dialog does not delete
            // anything.
            DialogResult result = MessageBox.Show("扶養家族を削除しますか。", "質問", MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2);
            if(result == DialogResult.Yes)
            {
                // For a saved row, removing it marks it Deleted, and the row is removed from the
                // database at the next save.
                Child_bindingSource.RemoveCurrent();

                MessageBox.Show("扶養家族を削除しました。", "情報", 
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            
        }

        private void dataGridViewEx1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            var grid = sender as DataGridView;
            // Row index 0 is drawn as "1". Both grids use this handler.
            var rowIdx = (e.RowIndex + 1).ToString();

            Rectangle headerBounds = e.RowBounds;

            // The row number is 1-based and right-aligned. Its width is reduced to leave room for
            // the header glyph. Both grids use this.
            headerBounds.Width = grid.RowHeadersWidth - 18;

            TextRenderer.DrawText(e.Graphics, rowIdx,
                e.InheritedRowStyle.Font, headerBounds, e.InheritedRowStyle.ForeColor,
                TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        }

        private void tbSYokuinSerch_TextChanged(object sender, EventArgs e)
        {
            int temp;

            // Text that parses as an int filters by ID prefix, and other text filters by name
            // substring. For example, "12" gives SyokuinID Like '12%'. A leading sign counts as
            // numeric, and digit strings beyond int range fall to the name search.
            // Monoでは絞り込みで一覧が今の位置より短くなると、バインドが元の位置の行を読んで例外になる（一覧が作り直されない）ため、先頭の行から絞り込む
            bindingSource.Position = 0;
            if (int.TryParse(tbSYokuinSerch.Text.TrimStart(), out temp))
            {
                // For example, the text "12" becomes SyokuinID Like '12%', and the text "Tanaka"
                // uses the branch below as SyokuinName Like '%Tanaka%'.
                bindingSource.Filter = "SyokuinID Like '" + Escape_Filter(tbSYokuinSerch.Text.TrimStart()) + "%'";
            }
            else
            {
                bindingSource.Filter = "SyokuinName Like '%" + Escape_Filter(tbSYokuinSerch.Text.TrimStart()) + "%'";
            }

            // Checked after the filter is built, so whitespace-only text leaves no filter.
            if (String.IsNullOrWhiteSpace(tbSYokuinSerch.Text))
            {
                bindingSource.Filter = null;
            }

        }

        private static string Escape_Filter(string value)
        {
            StringBuilder sb = new StringBuilder();

            foreach (char c in value)
            {
                // Wildcards are bracketed and quotes doubled for the DataColumn expression syntax,
                // so "50%" becomes "50[%]" and "a'b" becomes "a''b".
                if (c == '*' || c == '%' || c == '[' || c == ']') { sb.Append('[').Append(c).Append(']'); }
                else if (c == '\'') { sb.Append("''"); }
                else { sb.Append(c); }
            }
            return sb.ToString();
        }

        private void Cmd_Clear_Click(object sender, EventArgs e)
        {
            // Clearing the text also clears the filter through TextChanged, and the filter is set
            // to null here as well.
            tbSYokuinSerch.Text = null;
            bindingSource.Filter = null;
        }

        private void dataGridViewEx2_RowValidated(object sender, DataGridViewCellEventArgs e)
        {

            if (Child_bindingSource.Current == null) { return; }

            DataRow row = ((DataRowView)Child_bindingSource.Current).Row;

            switch (row.RowState)
            {
                case DataRowState.Detached:
                    // 新規レコード入力後、別レコードを選択したときに編集中のキャッシュを削除する
                    Child_bindingSource.CancelEdit();
                    break;
                // 新規レコード入力終了時処理
                case DataRowState.Added:
                    break;
                default:
                    break;
            }

            // The search box is enabled after each dependent row is validated.
            tbSYokuinSerch.Enabled = true;
        }

        /// <summary>
        /// 編集行を取り消しキャンセルするイベント
        /// </summary>
        private void Cmd_Cancel_Click(object sender, EventArgs e)
        {
            // With nothing pending, the button does nothing and shows no dialog.
            if (dataSet.GetChanges() == null) { return; }
            DialogResult result = MessageBox.Show("データ編集を取り消します。\n\nよろしいですか？", "質問",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            // データセットを変更前の状態に戻す
            if (result == DialogResult.Yes)
            {
                // 変更された行をキャンセル
                dataSet.RejectChanges();

                // Errorがある行の場合
                foreach (DataRow row in dataTable_Huyou.Rows)
                {
                    // Errors are cleared explicitly after rejecting changes, so HasErrors no
                    // longer blocks saving or printing.
                    if (row.HasErrors) { row.ClearErrors(); }
                }
            }
        }

        private void dataGridViewEx2_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Combo-box cells, such as the era and the lookups, are not text boxes and keep their
            // own IME setting.
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                DataGridView dgv = (DataGridView)sender;
                DataGridViewTextBoxEditingControl t = (DataGridViewTextBoxEditingControl)e.Control;

                // Applies only to text-box cells. The name column gets Hiragana input, and the
                // numeric columns have IME turned off.
                switch (dgv.CurrentCell.ColumnIndex)
                {
                    case 2:
                        t.ImeMode = ImeMode.Hiragana;
                        break;
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                    case 9:
                    case 10:
                    case 11:
                    case 12:
                        t.ImeMode = ImeMode.Disable;
                        break;
                    default:
                        break;
                }
            }
        }

        private void dataGridViewEx2_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Refresh repaints the whole grid, so values set in DataTable_Huyou_ColumnChanged,
            // such as the age, are shown without waiting for the row to be redrawn.
            DataGridView dgv = (DataGridView)sender;
            //IsCurrentCellDirtyプロパティを調べ、編集中かどうか確認する
            if (dgv.IsCurrentCellDirty)
            {
                //編集中であれば、EndEditメソッドを呼ぶ
                Child_bindingSource.EndEdit();
            }
            //その他の処理
            dgv.Refresh();
        }

        /// <summary>
        /// Also attached to Cmd_Clear. Enter moves focus to the next tab stop after the staff grid
        /// and wraps at the end. The staff grid's StandardTab setting lets Tab leave it the same
        /// way.
        /// </summary>
        private void dataGridViewEx1_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyData & Keys.KeyCode) == Keys.Return) 
            {
                this.SelectNextControl(dataGridViewEx1, true, true, true, true);
            }
        }

        /// <summary>
        /// Only adds the print columns to the table it is given and adds no rows. Calling it on a
        /// table that already has these columns throws.
        /// </summary>
        internal static void Make_Print_Table(DataTable dataTable)
        {
            dataTable.Columns.Add(new DataColumn("SyokuID", Type.GetType("System.Int32")));
            dataTable.Columns.Add(new DataColumn("SyokuinID", Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("Birthday", Type.GetType("System.DateTime")));
            dataTable.Columns.Add(new DataColumn("No", Type.GetType("System.Int32")));
            dataTable.Columns.Add(new DataColumn("SyokuinNo", Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("SyokuinName", Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("HifuyousyaName", Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("BirthdayYMDCast", Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("Nenrei", Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("Zokugara", Type.GetType("System.String")));
        }
        
        private void dataGridViewEx2_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Only this exact combination of contexts shows the digits message. Every other data
            // error is cancelled silently.
            if (e.Context == (DataGridViewDataErrorContexts.Parsing
              | DataGridViewDataErrorContexts.Commit
              | DataGridViewDataErrorContexts.CurrentCellChange))
            {
                // Cancelling keeps the grid from showing its default error dialog. The user's text
                // stays in the cell to be corrected.
                e.Cancel = true;

                MessageBox.Show("数字で入力してください。", "エラー", 
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                e.Cancel = true;
            }
        }

        private void chk_Tokurei_CheckStateChanged(object sender, EventArgs e)
        {
            // Ends the edit at once so a checkbox change becomes a row change that HasChanges and
            // GetChanges see.
            bindingSource.EndEdit();
        }

        private void Cmd_Print_Click(object sender, EventArgs e)
        {
            if (dataTable_Huyou.HasErrors)
            {
                MessageBox.Show("エラーを修正してください。", "確認",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // FormHuyou_Print receives the DataSet through its field before it is shown.
            FormHuyou_Print frm = new FormHuyou_Print();

            // The print form gets the live DataSet, so unsaved edits are printed. Only
            // dependent-table errors are checked first.
            frm.dataSet = this.dataSet;
            frm.ShowDialog();
            // The print form is disposed as soon as its modal dialog closes.
            frm.Dispose();
        }

        private void FormHuyou_FormClosing(object sender, FormClosingEventArgs e)
        {
            //エラー処理があれば停止
            ClsFormCommon.Validate(this);

            // Closing with pending changes asks first, and Cancel keeps the form open.
            if (dataSet.GetChanges() != null) {
                // This also runs after Cmd_Close_Click has called Close. That handler rejects or
                // saves the changes first, so this prompt appears only when they are still
                // pending, for example after a failed save.
                DialogResult result = MessageBox.Show("データの変更がありますが、登録されていません。\n\n" +
                        "終了しますか？", "確認",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                if(result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }

        private void dataGridViewEx2_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Starting an edit with no current dependent adds a row, which fires TableNewRow.
            if (Child_bindingSource.Current == null)
            {
                // AddNew makes the new row current in Child_bindingSource. The row's SyokuinID and
                // HuyouID are set in DataTable_Huyou_TableNewRow.
                Child_bindingSource.AddNew();
            }
        }

        /// <summary>
        /// The designer's component container. InitializeComponent here adds nothing to it, so it
        /// stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            DataGridViewCellStyle dataGridViewCellStyle30 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle31 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle32 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormHuyou));
            this.lbSyokuinName = new Label();
            this.lbSyokuinID = new Label();
            this.label10 = new Label();
            this.label9 = new Label();
            this.Cmd_Delete = new Button();
            this.Cmd_Enter = new Button();
            this.Cmd_Close = new Button();
            this.tableLayoutPanel5 = new TableLayoutPanel();
            this.label1 = new Label();
            this.chk_Tokurei = new CheckBox();
            this.Cmd_Cancel = new Button();
            this.tableLayoutPanel9 = new TableLayoutPanel();
            this.label30 = new Label();
            this.tbSYokuinSerch = new TextBox();
            this.label35 = new Label();
            this.Cmd_Clear = new Button();
            this.lbl_Title = new Label();
            this.Cmd_Print = new Button();
            this.customHeaderDataGridView1 = new CustomHeaderDataGridView();
            this.dataGridViewEx1 = new DataGridViewEx();
            this.dataGridViewEx2 = new DataGridViewEx();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            ((ISupportInitialize)(this.customHeaderDataGridView1)).BeginInit();
            ((ISupportInitialize)(this.dataGridViewEx1)).BeginInit();
            ((ISupportInitialize)(this.dataGridViewEx2)).BeginInit();
            this.SuspendLayout();
            // 
            // lbSyokuinName
            // 
            this.lbSyokuinName.BackColor = Color.White;
            this.lbSyokuinName.BorderStyle = BorderStyle.FixedSingle;
            this.lbSyokuinName.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(128)));
            this.lbSyokuinName.Location = new Point(101, 29);
            this.lbSyokuinName.Margin = new Padding(1, 1, 0, 0);
            this.lbSyokuinName.Name = "lbSyokuinName";
            this.lbSyokuinName.Size = new Size(137, 27);
            this.lbSyokuinName.TabIndex = 3;
            this.lbSyokuinName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbSyokuinID
            // 
            this.lbSyokuinID.BackColor = Color.White;
            this.lbSyokuinID.BorderStyle = BorderStyle.FixedSingle;
            this.lbSyokuinID.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(128)));
            this.lbSyokuinID.Location = new Point(1, 29);
            this.lbSyokuinID.Margin = new Padding(1, 1, 0, 0);
            this.lbSyokuinID.Name = "lbSyokuinID";
            this.lbSyokuinID.Size = new Size(99, 27);
            this.lbSyokuinID.TabIndex = 1;
            this.lbSyokuinID.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.BackColor = Color.DarkBlue;
            this.label10.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(128)));
            this.label10.ForeColor = Color.White;
            this.label10.Location = new Point(1, 1);
            this.label10.Margin = new Padding(1, 1, 0, 0);
            this.label10.Name = "label10";
            this.label10.Size = new Size(99, 27);
            this.label10.TabIndex = 0;
            this.label10.Text = "職員番号";
            this.label10.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.BackColor = Color.DarkBlue;
            this.label9.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(128)));
            this.label9.ForeColor = Color.White;
            this.label9.Location = new Point(101, 1);
            this.label9.Margin = new Padding(1, 1, 0, 0);
            this.label9.Name = "label9";
            this.label9.Size = new Size(137, 27);
            this.label9.TabIndex = 2;
            this.label9.Text = "職員名";
            this.label9.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Cmd_Delete
            // 
            this.Cmd_Delete.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(128)));
            this.Cmd_Delete.Location = new Point(12, 582);
            this.Cmd_Delete.Name = "Cmd_Delete";
            this.Cmd_Delete.Size = new Size(100, 32);
            this.Cmd_Delete.TabIndex = 4;
            this.Cmd_Delete.TabStop = false;
            this.Cmd_Delete.Text = "削　除";
            this.Cmd_Delete.UseVisualStyleBackColor = true;
            this.Cmd_Delete.Click += Cmd_Delete_Click;
            // 
            // Cmd_Enter
            // 
            this.Cmd_Enter.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(128)));
            this.Cmd_Enter.Location = new Point(1072, 582);
            this.Cmd_Enter.Name = "Cmd_Enter";
            this.Cmd_Enter.Size = new Size(100, 32);
            this.Cmd_Enter.TabIndex = 6;
            this.Cmd_Enter.TabStop = false;
            this.Cmd_Enter.Text = "登録 (F5)";
            this.Cmd_Enter.UseVisualStyleBackColor = true;
            this.Cmd_Enter.Click += Cmd_Enter_Click;
            // 
            // Cmd_Close
            // 
            this.Cmd_Close.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(128)));
            this.Cmd_Close.Location = new Point(1180, 582);
            this.Cmd_Close.Name = "Cmd_Close";
            this.Cmd_Close.Size = new Size(100, 32);
            this.Cmd_Close.TabIndex = 7;
            this.Cmd_Close.TabStop = false;
            this.Cmd_Close.Text = "閉じる (F10)";
            this.Cmd_Close.UseVisualStyleBackColor = true;
            this.Cmd_Close.Click += Cmd_Close_Click;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 4;
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 138F));
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 82F));
            this.tableLayoutPanel5.Controls.Add(this.lbSyokuinName, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.lbSyokuinID, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.label9, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.label10, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.label1, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.chk_Tokurei, 2, 1);
            this.tableLayoutPanel5.Location = new Point(439, 49);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel5.Size = new Size(400, 56);
            this.tableLayoutPanel5.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.BackColor = Color.DarkBlue;
            this.label1.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(128)));
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(239, 1);
            this.label1.Margin = new Padding(1, 1, 0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(79, 27);
            this.label1.TabIndex = 4;
            this.label1.Text = "特例給付";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // chk_Tokurei
            // 
            this.chk_Tokurei.CheckAlign = ContentAlignment.MiddleCenter;
            this.chk_Tokurei.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(128)));
            this.chk_Tokurei.Location = new Point(241, 31);
            this.chk_Tokurei.Name = "chk_Tokurei";
            this.chk_Tokurei.Size = new Size(74, 22);
            this.chk_Tokurei.TabIndex = 5;
            this.chk_Tokurei.TabStop = false;
            this.chk_Tokurei.UseVisualStyleBackColor = true;
            this.chk_Tokurei.CheckStateChanged += chk_Tokurei_CheckStateChanged;
            // 
            // Cmd_Cancel
            // 
            this.Cmd_Cancel.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(128)));
            this.Cmd_Cancel.Location = new Point(118, 582);
            this.Cmd_Cancel.Name = "Cmd_Cancel";
            this.Cmd_Cancel.Size = new Size(100, 32);
            this.Cmd_Cancel.TabIndex = 5;
            this.Cmd_Cancel.TabStop = false;
            this.Cmd_Cancel.Text = "キャンセル";
            this.Cmd_Cancel.UseVisualStyleBackColor = true;
            this.Cmd_Cancel.Click += Cmd_Cancel_Click;
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.ColumnCount = 2;
            this.tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 315F));
            this.tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 107F));
            this.tableLayoutPanel9.Controls.Add(this.dataGridViewEx1, 0, 3);
            this.tableLayoutPanel9.Controls.Add(this.label30, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.tbSYokuinSerch, 0, 1);
            this.tableLayoutPanel9.Controls.Add(this.label35, 0, 2);
            this.tableLayoutPanel9.Controls.Add(this.Cmd_Clear, 1, 0);
            this.tableLayoutPanel9.Location = new Point(12, 54);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 4;
            this.tableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            this.tableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            this.tableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this.tableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Absolute, 448F));
            this.tableLayoutPanel9.Size = new Size(422, 522);
            this.tableLayoutPanel9.TabIndex = 1;
            // 
            // label30
            // 
            this.label30.BackColor = Color.LightSteelBlue;
            this.label30.BorderStyle = BorderStyle.FixedSingle;
            this.label30.Font = new Font("ＭＳ ゴシック", 12F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(128)));
            this.label30.ForeColor = Color.Black;
            this.label30.Location = new Point(0, 0);
            this.label30.Margin = new Padding(0, 0, 1, 1);
            this.label30.Name = "label30";
            this.label30.Size = new Size(314, 26);
            this.label30.TabIndex = 0;
            this.label30.Text = "職員名　職員番号　検索";
            this.label30.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tbSYokuinSerch
            // 
            this.tbSYokuinSerch.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(128)));
            this.tbSYokuinSerch.ImeMode = ImeMode.Hiragana;
            this.tbSYokuinSerch.Location = new Point(0, 29);
            this.tbSYokuinSerch.Margin = new Padding(0, 2, 1, 1);
            this.tbSYokuinSerch.Name = "tbSYokuinSerch";
            this.tbSYokuinSerch.Size = new Size(314, 23);
            this.tbSYokuinSerch.TabIndex = 1;
            this.tbSYokuinSerch.TabStop = false;
            this.tbSYokuinSerch.TextChanged += tbSYokuinSerch_TextChanged;
            // 
            // label35
            // 
            this.label35.BackColor = Color.Gray;
            this.label35.BorderStyle = BorderStyle.FixedSingle;
            this.tableLayoutPanel9.SetColumnSpan(this.label35, 2);
            this.label35.Font = new Font("ＭＳ ゴシック", 12F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(128)));
            this.label35.ForeColor = Color.White;
            this.label35.Location = new Point(0, 54);
            this.label35.Margin = new Padding(0, 0, 1, 1);
            this.label35.Name = "label35";
            this.label35.Size = new Size(414, 23);
            this.label35.TabIndex = 3;
            this.label35.Text = "職員一覧";
            this.label35.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Cmd_Clear
            // 
            this.Cmd_Clear.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(128)));
            this.Cmd_Clear.Location = new Point(315, 0);
            this.Cmd_Clear.Margin = new Padding(0, 0, 1, 1);
            this.Cmd_Clear.Name = "Cmd_Clear";
            this.tableLayoutPanel9.SetRowSpan(this.Cmd_Clear, 2);
            this.Cmd_Clear.Size = new Size(100, 53);
            this.Cmd_Clear.TabIndex = 2;
            this.Cmd_Clear.TabStop = false;
            this.Cmd_Clear.Text = "条件削除";
            this.Cmd_Clear.UseVisualStyleBackColor = true;
            this.Cmd_Clear.Click += Cmd_Clear_Click;
            this.Cmd_Clear.KeyDown += dataGridViewEx1_KeyDown;
            // 
            // lbl_Title
            // 
            this.lbl_Title.BackColor = Color.MidnightBlue;
            this.lbl_Title.Font = new Font("MS UI Gothic", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(128)));
            this.lbl_Title.ForeColor = SystemColors.Window;
            this.lbl_Title.Location = new Point(12, 9);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new Size(1268, 36);
            this.lbl_Title.TabIndex = 0;
            this.lbl_Title.Text = "扶養台帳登録編集";
            this.lbl_Title.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Cmd_Print
            // 
            this.Cmd_Print.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(128)));
            this.Cmd_Print.Location = new Point(966, 582);
            this.Cmd_Print.Name = "Cmd_Print";
            this.Cmd_Print.Size = new Size(100, 32);
            this.Cmd_Print.TabIndex = 12;
            this.Cmd_Print.TabStop = false;
            this.Cmd_Print.Text = "印刷";
            this.Cmd_Print.UseVisualStyleBackColor = true;
            this.Cmd_Print.Click += this.Cmd_Print_Click;
            // 
            // customHeaderDataGridView1
            // 
            this.customHeaderDataGridView1.AllowUserToDeleteRows = false;
            this.customHeaderDataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle30.BackColor = SystemColors.GradientInactiveCaption;
            this.customHeaderDataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle30;
            this.customHeaderDataGridView1.ColumnHeaderBorderStyle = CustomHeaderDataGridView.HeaderCellBorderStyle.SingleLine;
            this.customHeaderDataGridView1.ColumnHeaderRowCount = 2;
            this.customHeaderDataGridView1.ColumnHeaderRowHeight = 17;
            this.customHeaderDataGridView1.ColumnHeadersHeight = 36;
            this.customHeaderDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.customHeaderDataGridView1.EditMode = DataGridViewEditMode.EditOnEnter;
            this.customHeaderDataGridView1.GridColor = SystemColors.ActiveCaption;
            this.customHeaderDataGridView1.Location = new Point(440, 108);
            this.customHeaderDataGridView1.Name = "customHeaderDataGridView1";
            this.customHeaderDataGridView1.RowHeadersWidth = 65;
            this.customHeaderDataGridView1.RowTemplate.Height = 32;
            this.customHeaderDataGridView1.ScrollBars = ScrollBars.Vertical;
            this.customHeaderDataGridView1.Size = new Size(840, 450);
            this.customHeaderDataGridView1.TabIndex = 13;
            this.customHeaderDataGridView1.CellBeginEdit += this.dataGridViewEx2_CellBeginEdit;
            this.customHeaderDataGridView1.CellValidating += this.dataGridViewEx2_CellValidating;
            this.customHeaderDataGridView1.DataError += this.dataGridViewEx2_DataError;
            this.customHeaderDataGridView1.EditingControlShowing += this.dataGridViewEx2_EditingControlShowing;
            this.customHeaderDataGridView1.RowPostPaint += this.dataGridViewEx1_RowPostPaint;
            this.customHeaderDataGridView1.RowValidated += this.dataGridViewEx2_RowValidated;
            // 
            // dataGridViewEx1
            // 
            this.dataGridViewEx1.AllowUserToAddRows = false;
            this.dataGridViewEx1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle31.BackColor = SystemColors.GradientInactiveCaption;
            this.dataGridViewEx1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle31;
            this.dataGridViewEx1.BorderStyle = BorderStyle.Fixed3D;
            this.dataGridViewEx1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tableLayoutPanel9.SetColumnSpan(this.dataGridViewEx1, 2);
            this.dataGridViewEx1.Location = new Point(1, 79);
            this.dataGridViewEx1.Margin = new Padding(1);
            this.dataGridViewEx1.MultiSelect = false;
            this.dataGridViewEx1.Name = "dataGridViewEx1";
            this.dataGridViewEx1.ReadOnly = true;
            this.dataGridViewEx1.RowHeadersWidth = 64;
            this.dataGridViewEx1.RowTemplate.Height = 26;
            this.dataGridViewEx1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewEx1.Size = new Size(414, 417);
            this.dataGridViewEx1.StandardTab = true;
            this.dataGridViewEx1.TabIndex = 4;
            this.dataGridViewEx1.RowPostPaint += this.dataGridViewEx1_RowPostPaint;
            this.dataGridViewEx1.KeyDown += this.dataGridViewEx1_KeyDown;
            // 
            // dataGridViewEx2
            // 
            this.dataGridViewEx2.AllowUserToDeleteRows = false;
            this.dataGridViewEx2.AllowUserToResizeRows = false;
            dataGridViewCellStyle32.BackColor = SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle32.ForeColor = Color.Black;
            this.dataGridViewEx2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle32;
            this.dataGridViewEx2.ColumnHeadersHeight = 32;
            this.dataGridViewEx2.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dataGridViewEx2.GridColor = SystemColors.ActiveCaption;
            this.dataGridViewEx2.Location = new Point(440, 108);
            this.dataGridViewEx2.Name = "dataGridViewEx2";
            this.dataGridViewEx2.RowHeadersWidth = 65;
            this.dataGridViewEx2.RowTemplate.Height = 32;
            this.dataGridViewEx2.ScrollBars = ScrollBars.Vertical;
            this.dataGridViewEx2.Size = new Size(840, 450);
            this.dataGridViewEx2.TabIndex = 3;
            this.dataGridViewEx2.Visible = false;
            this.dataGridViewEx2.CellBeginEdit += this.dataGridViewEx2_CellBeginEdit;
            this.dataGridViewEx2.CellValidating += this.dataGridViewEx2_CellValidating;
            this.dataGridViewEx2.DataError += this.dataGridViewEx2_DataError;
            this.dataGridViewEx2.EditingControlShowing += this.dataGridViewEx2_EditingControlShowing;
            this.dataGridViewEx2.RowPostPaint += this.dataGridViewEx1_RowPostPaint;
            this.dataGridViewEx2.RowValidated += this.dataGridViewEx2_RowValidated;
            // 
            // FormHuyou
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1295, 632);
            this.Controls.Add(this.customHeaderDataGridView1);
            this.Controls.Add(this.Cmd_Print);
            this.Controls.Add(this.lbl_Title);
            this.Controls.Add(this.tableLayoutPanel9);
            this.Controls.Add(this.Cmd_Cancel);
            this.Controls.Add(this.dataGridViewEx2);
            this.Controls.Add(this.tableLayoutPanel5);
            this.Controls.Add(this.Cmd_Enter);
            this.Controls.Add(this.Cmd_Close);
            this.Controls.Add(this.Cmd_Delete);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FormHuyou";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "扶養台帳登録修正";
            this.FormClosing += this.FormHuyou_FormClosing;
            this.Load += this.FormHuyou_Load;
            this.KeyDown += this.FormHuyouDaityou_KeyDown;
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            ((ISupportInitialize)(this.customHeaderDataGridView1)).EndInit();
            ((ISupportInitialize)(this.dataGridViewEx1)).EndInit();
            ((ISupportInitialize)(this.dataGridViewEx2)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
