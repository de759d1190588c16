/*
 * Edits public holidays year by year. Display_Ini loads the holiday rows, splits each date into
 * year, month and day columns, and links them to a five-year list through a DataRelation, so the
 * year combo box decides which holidays the grid shows. Grid edits pass through the Holidays
 * table's ColumnChanging and ColumnChanged handlers, which tidy the input and rebuild Date and
 * DayOfWeek from Year, Month and Day. Error_Chk marks missing or duplicate dates and missing names
 * on the selected year's rows, and DB_Update sends only the changed rows, accepting them on
 * success. Rows can also come from a CSV file or be copied from the previous year, and bulk steps
 * detach the grid or handlers and reattach them afterwards.
 */
namespace PrjStaff2.Holiday
{
    using Microsoft.VisualBasic.FileIO;
    using PrjStaff2.Ctl;
    using PrjStaff2.Debug;
    using PrjStaff2.DB;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;

    public class FormHoliday : Form
    {
        /// <summary>
        /// Relation from Years.Year to Holidays.Year; Error_Chk fetches the selected year's rows
        /// through it, and Child_bindingSource binds through its name.
        /// </summary>
        private DataRelation dataRelation;
        /// <summary>
        /// Set while Error_Chk runs from ListChanged, so the error marks it sets, which raise
        /// ListChanged again, don't start a nested check.
        /// </summary>
        private bool checking;
        private ComboBox CmbYear;
        private Button Cmd_Csv;
        private DataGridViewEx dataGridViewEx1;
        private Button Cmd_Enter;
        private Button Cmd_Delete;
        /// <summary>
        /// Parent list over the Years table, sorted newest first; its current row picks the year
        /// for the combo box, the grid, new rows and Error_Chk.
        /// </summary>
        private BindingSource bindingSource = new BindingSource();
        /// <summary>
        /// Child list bound through the relation to bindingSource, so it holds only holidays whose
        /// Year equals the selected year; the grid binds to it.
        /// </summary>
        private BindingSource Child_bindingSource = new BindingSource();
        /// <summary>
        /// Filled by Create_Year_Table with the columns Year and Display.
        /// </summary>
        private DataTable dataTable = new DataTable("Years");
        /// <summary>
        /// Replaced in Display_Ini by the table loaded from the database; the handlers are attached
        /// to that new instance.
        /// </summary>
        private DataTable dataTable_Holidays = new DataTable("Holidays");
        /// <summary>
        /// Holds both tables and the relation; FormHoliday_FormClosing asks it for pending changes.
        /// </summary>
        private DataSet dataSet = new DataSet();
        private IContainer components = null;
        private Label lbl_Title;
        private Button Cmd_Close;
        private Button Cmd_Cancel;
        private Button Cmd_Copy;

        public FormHoliday()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Delete is off when there is no current row, or when the current row is new and not yet
        /// added to the table.
        /// </summary>
        private void Child_bindingSource_CurrentChanged(object sender, EventArgs e)
        {
            if ((this.Child_bindingSource.Current == null) || (((DataRowView) this.Child_bindingSource.Current).Row.RowState == DataRowState.Detached))
            {
                this.Cmd_Delete.Enabled = false;
            }
            else
            {
                this.Cmd_Delete.Enabled = true;
            }
        }

        private void Child_bindingSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            // ItemAdded is left out, so a new row is only checked once it is edited or another row
            // is deleted. Error_Chk's own error marks raise ListChanged again (Mono's BindingSource,
            // unlike .NET's, passes them on), so they are not checked again.
            if (!this.checking && ((e.ListChangedType == ListChangedType.ItemChanged) || (e.ListChangedType == ListChangedType.ItemDeleted)))
            {
                // The flag is cleared in finally, so a check that throws doesn't block every later
                // check.
                this.checking = true;
                try { this.Error_Chk(); } finally { this.checking = false; }
            }
        }

        /// <summary>
        /// Asks only when the Holidays table has pending changes. RejectChanges drops added rows
        /// and restores edited and deleted ones; the loop then clears any error marks left on the
        /// rows that remain.
        /// </summary>
        private void Cmd_Cancel_Click(object sender, EventArgs e)
        {
            if (this.dataTable_Holidays.GetChanges() != null)
            {
                DialogResult result = MessageBox.Show("データ編集を取り消します。\n\nよろしいですか？", "質問", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    this.dataTable_Holidays.RejectChanges();
                    foreach (DataRow row1 in this.dataTable_Holidays.Rows)
                    {
                        row1.ClearErrors();
                    }
                }
            }
        }

        private void Cmd_Close_Click(object sender, EventArgs e)
        {
            ClsFormCommon.Validate(this);
            // Closes at once when the Years table has no errors and the Holidays table has no
            // pending changes.
            if (!(this.dataTable.HasErrors | (this.dataTable_Holidays.GetChanges() != null)))
            {
                // The ListChanged handler is removed first, so no further list change runs
                // Error_Chk while the form closes.
                this.Child_bindingSource.ListChanged -= new ListChangedEventHandler(this.Child_bindingSource_ListChanged);
                base.Close();
            }
            else if (this.dataTable_Holidays.HasErrors)
            {
                // With errors present, saving isn't offered: the first error row is shown and the
                // only choice is to discard, with No as the default button.
                this.Select_Error_Column();
                DialogResult result3 = MessageBox.Show("データの変更がありますが、データエラーのため登録できません。\n\nデータを破棄して終了しますか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (result3 == DialogResult.Yes)
                {
                    this.Child_bindingSource.ListChanged -= new ListChangedEventHandler(this.Child_bindingSource_ListChanged);
                    // Rejecting before Close leaves nothing pending, so FormHoliday_FormClosing
                    // doesn't ask a second time.
                    this.dataTable_Holidays.RejectChanges();
                    base.Close();
                }
            }
            else
            {
                switch (MessageBox.Show("データの変更がありますが、登録されていません。\n\n登録して終了しますか？", "確認", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3))
                {
                    case DialogResult.Yes:
                        // If DB_Update fails, the changes stay pending, so the Close that follows
                        // makes FormHoliday_FormClosing ask again whether to leave without saving.
                        this.DB_Update();
                        base.Close();
                        break;

                    case DialogResult.No:
                        this.Child_bindingSource.ListChanged -= new ListChangedEventHandler(this.Child_bindingSource_ListChanged);
                        this.dataTable_Holidays.RejectChanges();
                        base.Close();
                        break;

                    // Cancel leaves the form open with its edits intact.
                    case DialogResult.Cancel:
                        break;
                }
            }
        }

        /// <summary>
        /// Replaces the selected year's holidays with copies of the previous year's month, day and
        /// name. When the previous year has no rows, nothing happens and no message is shown.
        /// </summary>
        private void Cmd_Copy_Click(object sender, EventArgs e)
        {
            DataRow row1 = ((DataRowView) this.bindingSource.Current).Row;
            // Year of the row chosen in the combo box, say Y; the rows copied are those with Year
            // = Y - 1.
            int year = int.Parse(row1["Year"].ToString());
            if (this.dataTable_Holidays.Select("Year = " + (year - 1).ToString()).Count<DataRow>() != 0)
            {
                if (MessageBox.Show("当年度のデータを削除して、前年度のデータをコピーします。", "質問", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.No)
                {
                    // The current year's rows are deleted before the copies are added. Otherwise
                    // the copies would show as duplicates of the old dates.
                    // Monoでは行の削除・追加のたびにグリッドが行の揃う前に位置を合わせようとして行と合わなくなるため、
                    // 間はグリッドを外し一覧の通知（エラーチェックの再描画）も止め、位置を直してから結び直す
                    this.dataGridViewEx1.DataSource = null;
                    this.Child_bindingSource.RaiseListChangedEvents = false;
                    foreach (DataRow row2 in this.dataTable_Holidays.Select("Year = " + year.ToString()))
                    {
                        // Delete marks loaded rows as Deleted and removes rows added since the
                        // last accept outright.
                        row2.Delete();
                    }
                    foreach (DataRow row3 in this.dataTable_Holidays.Select("Year = " + (year - 1).ToString()))
                    {
                        // NewRow raises TableNewRow, which gives the copy a fresh rowid and the
                        // selected year, so the copy lands in year Y.
                        DataRow row4 = this.dataTable_Holidays.NewRow();
                        // Setting Month and then Day runs DataTable_Holidays_ColumnChanged, which
                        // builds Date from Y and these values; a February 29 copied into a year
                        // without one fails to parse and leaves Date null, which Error_Chk later
                        // reports.
                        row4["Month"] = row3["Month"];
                        row4["Day"] = row3["Day"];
                        row4["Name"] = row3["Name"];
                        this.dataTable_Holidays.Rows.Add(row4);
                    }
                    // ResetBindings raises a reset, which Child_bindingSource_ListChanged ignores,
                    // so the copies aren't checked until a row is edited or Enter is pressed;
                    // dgv_Ini then binds the grid again.
                    this.Child_bindingSource.RaiseListChangedEvents = true;
                    this.Child_bindingSource.ResetBindings(false);
                    this.dgv_Ini();
                }
            }
        }

        /// <summary>
        /// The ColumnChanged handler is off during the import, so the Year, Month and Day values
        /// csv_read writes are kept as given rather than rebuilding Date from them; it is attached
        /// again afterwards.
        /// </summary>
        private void Cmd_Csv_Click(object sender, EventArgs e)
        {
            this.dataTable_Holidays.ColumnChanged -= new DataColumnChangeEventHandler(this.DataTable_Holidays_ColumnChanged);
            this.csv_read();
            this.dataTable_Holidays.ColumnChanged += new DataColumnChangeEventHandler(this.DataTable_Holidays_ColumnChanged);
        }

        /// <summary>
        /// Rows that are new or added since the last accept are removed without asking. Rows loaded
        /// from or saved to the database need a Yes first, with No as the default button.
        /// </summary>
        private void Cmd_Delete_Click(object sender, EventArgs e)
        {
            if (this.Child_bindingSource.Current != null)
            {
                DataRow row1 = ((DataRowView) this.Child_bindingSource.Current).Row;
                switch (row1.RowState)
                {
                    case DataRowState.Detached:
                    case DataRowState.Added:
                        this.Child_bindingSource.RemoveCurrent();
                        break;

                    default:
                        if (MessageBox.Show("削除しますか。", "質問", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            this.Child_bindingSource.RemoveCurrent();
                        }
                        break;
                }
            }
        }

        private void Cmd_Enter_Click(object sender, EventArgs e)
        {
            ClsFormCommon.Validate(this);
            // Error_Chk checks only the selected year, but HasErrors covers the whole table, so
            // errors still marked on another year also block saving, and Select_Error_Column moves
            // to them.
            this.Error_Chk();
            if (this.dataTable_Holidays.HasErrors)
            {
                this.Select_Error_Column();
                MessageBox.Show("エラーデータを修正してください。", "情報", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                this.DB_Update();
            }
        }

        /// <summary>
        /// Adds five rows from three years before the current year to one year after: if Today.Year
        /// is Y, the rows are Y-3 through Y+1, since the loop stops before Y+2. Display joins
        /// ToWarekinenString's text with the Western year in parentheses.
        /// </summary>
        private void Create_Year_Table(DataTable dataTable)
        {
            if (dataTable != null)
            {
                dataTable.Columns.Add("Year", typeof(int));
                dataTable.Columns.Add("Display", typeof(string));
                for (int x = DateTime.Today.Year - 3; x < (DateTime.Today.Year + 2); x++)
                {
                    DataRow row1 = dataTable.NewRow();
                    row1["Year"] = x;
                    row1["Display"] = new DateTime(x, 1, 1).ToWarekinenString(false) + " ( " + x.ToString() + " )";
                    dataTable.Rows.Add(row1);
                }
            }
        }

        /// <summary>
        /// Merges rows from TextFieldParser_ver into the Holidays table, matched on the Date text.
        /// A date not yet present is added as a new row; an existing one is overwritten with the
        /// file's name and date parts. Rows whose Date can't be parsed or whose Name is blank are
        /// skipped, and a null result changes nothing.
        /// </summary>
        private void csv_read()
        {
            DateTime time;
            DataTable table1 = new DataTable();
            table1 = this.TextFieldParser_ver();
            if (table1 != null)
            {
                foreach (DataRow row1 in table1.Rows)
                {
                    if (DateTime.TryParse(row1["Date"].ToString(), out time) && !string.IsNullOrWhiteSpace(row1["Name"].ToString()))
                    {
                        // Column 0 of the imported row is its date and column 1 its name; target
                        // columns 1 to 6 are Date, Name, Year, Month, Day and DayOfWeek.
                        if (this.dataTable_Holidays.Select("Date = '" + row1[0].ToString() + "'").Count<DataRow>() == 0)
                        {
                            // TableNewRow sets rowid and the selected year, then index 3 replaces
                            // the year with the one from the file, so a row can land in any year;
                            // years outside the five listed are kept but not shown.
                            DataRow row2 = this.dataTable_Holidays.NewRow();
                            row2[1] = row1[0];
                            row2[2] = row1[1];
                            row2[3] = ((DateTime) row1[0]).Year;
                            row2[4] = ((DateTime) row1[0]).Month;
                            row2[5] = ((DateTime) row1[0]).Day;
                            row2[6] = ((DateTime) row1[0]).ToString("ddd");
                            this.dataTable_Holidays.Rows.Add(row2);
                        }
                        else
                        {
                            // If several rows share the date, only the first match is updated.
                            DataRow[] rowArray1 = this.dataTable_Holidays.Select("Date = '" + row1[0].ToString() + "'");
                            rowArray1[0][1] = row1[0];
                            rowArray1[0][2] = row1[1];
                            rowArray1[0][3] = ((DateTime) row1[0]).Year;
                            rowArray1[0][4] = ((DateTime) row1[0]).Month;
                            rowArray1[0][5] = ((DateTime) row1[0]).Day;
                            rowArray1[0][6] = ((DateTime) row1[0]).ToString("ddd");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Ignores changes to rowid and Year, which TableNewRow sets; for Month or Day it rebuilds
        /// Date and DayOfWeek. Year Y, Month 5, Day 3 gives the text "Y/5/3", which is parsed and
        /// stored as a short date with its weekday abbreviation; Month 13 fails to parse and clears
        /// both.
        /// </summary>
        private void DataTable_Holidays_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            DateTime time;
            string s = null;
            if ((e.Column.ColumnName != "rowid") && (e.Column.ColumnName != "Year"))
            {
                // The handler detaches itself while it writes Date and DayOfWeek, so those writes
                // don't re-enter it.
                this.dataTable_Holidays.ColumnChanged -= new DataColumnChangeEventHandler(this.DataTable_Holidays_ColumnChanged);
                if ((e.Column.ColumnName == "Month") || (e.Column.ColumnName == "Day"))
                {
                    // If any of Year, Month or Day is null, Date becomes null and Error_Chk later
                    // reports the date as missing.
                    if (((e.Row["Year"] == DBNull.Value) || (e.Row["Month"] == DBNull.Value)) || (e.Row["Day"] == DBNull.Value))
                    {
                        e.Row["Date"] = DBNull.Value;
                        e.Row["DayOfWeek"] = DBNull.Value;
                    }
                    else
                    {
                        s = e.Row["Year"].ToString() + "/" + e.Row["Month"].ToString() + "/" + e.Row["Day"].ToString();
                        if (DateTime.TryParse(s, out time))
                        {
                            e.Row["Date"] = time.ToShortDateString();
                            e.Row["DayOfWeek"] = time.ToString("ddd");
                        }
                        else
                        {
                            e.Row["Date"] = DBNull.Value;
                            e.Row["DayOfWeek"] = DBNull.Value;
                        }
                    }
                }
                this.dataTable_Holidays.ColumnChanged += new DataColumnChangeEventHandler(this.DataTable_Holidays_ColumnChanged);
                // Any handled edit enables Delete, which also covers a new row that CurrentChanged
                // had disabled while it was detached.
                this.Cmd_Delete.Enabled = true;
            }
        }

        /// <summary>
        /// Runs before each column value is stored. Null, empty and blank values become DBNull, so
        /// Error_Chk sees them as missing; any other value is passed on as its trimmed string form,
        /// for example " New Year " becomes "New Year".
        /// </summary>
        private void DataTable_Holidays_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            if ((e.ProposedValue == null) || string.IsNullOrWhiteSpace(e.ProposedValue.ToString()))
            {
                e.ProposedValue = DBNull.Value;
            }
            else
            {
                e.ProposedValue = e.ProposedValue.ToString().Trim();
            }
        }

        /// <summary>
        /// A deleted row drops the error marks Error_Chk set on it.
        /// </summary>
        private void DataTable_Holidays_RowDeleted(object sender, DataRowChangeEventArgs e)
        {
            e.Row.ClearErrors();
        }

        /// <summary>
        /// Every new row, whether from the grid, Cmd_Copy or csv_read, gets the next rowid and the
        /// Year of the row selected in the combo box, which keeps it under the shown year through
        /// the relation.
        /// </summary>
        private void DataTable_Holidays_TableNewRow(object sender, DataTableNewRowEventArgs e)
        {
            e.Row["rowid"] = this.Max_Rowid();
            e.Row["Year"] = ((DataRowView) this.bindingSource.Current).Row[0];
        }

        /// <summary>
        /// Editing a cell with no current row first creates a row through the child list, so the
        /// edit has a row to go into.
        /// </summary>
        private void dataGridViewEx1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (this.Child_bindingSource.Current == null)
            {
                this.Child_bindingSource.AddNew();
            }
        }

        /// <summary>
        /// Commits a changed cell to its DataRow as the cell is left, which runs the column
        /// handlers and raises the ItemChanged that triggers Error_Chk.
        /// </summary>
        private void dataGridViewEx1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (this.dataGridViewEx1.IsCurrentCellDirty)
            {
                this.Child_bindingSource.EndEdit();
            }
        }

        /// <summary>
        /// With several cells selected, a new value in a Name, Month or Day text cell is copied to
        /// the other selected cells of the same column; for example, typing 5 into Month with three
        /// Month cells selected sets all three to 5. The handler is detached during the loop so
        /// these writes don't re-enter it.
        /// </summary>
        private void dataGridViewEx1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dataGridViewEx1.SelectedCells.Count > 1)
            {
                if (((e.ColumnIndex == 2) || (e.ColumnIndex == 4)) || (e.ColumnIndex == 5))
                {
                    if (this.dataGridViewEx1.CurrentCell is DataGridViewTextBoxCell)
                    {
                        this.dataGridViewEx1.CellValueChanged -= new DataGridViewCellEventHandler(this.dataGridViewEx1_CellValueChanged);
                        foreach (DataGridViewCell cell2 in this.dataGridViewEx1.SelectedCells)
                        {
                            if (((cell2 is DataGridViewTextBoxCell) && (((cell2.ColumnIndex == 2) || (cell2.ColumnIndex == 4)) || (cell2.ColumnIndex == 5))) && ((cell2 != this.dataGridViewEx1.CurrentCell) & (e.ColumnIndex == cell2.ColumnIndex)))
                            {
                                // DBNull is copied as DBNull; otherwise a cell is written only
                                // when its value object differs from the current cell's.
                                if (this.dataGridViewEx1.CurrentCell.Value == DBNull.Value)
                                {
                                    if (cell2.Value != DBNull.Value)
                                    {
                                        cell2.Value = DBNull.Value;
                                    }
                                }
                                else if (cell2.Value != this.dataGridViewEx1.CurrentCell.Value)
                                {
                                    cell2.Value = this.dataGridViewEx1.CurrentCell.Value;
                                }
                            }
                        }
                        this.dataGridViewEx1.CellValueChanged += new DataGridViewCellEventHandler(this.dataGridViewEx1_CellValueChanged);
                    }
                }
            }
        }

        /// <summary>
        /// Acts on the focused control. With Delete or Close focused, e.Cancel is false so the
        /// button's action can go on, and Close also rejects changes on the Years table. Anywhere
        /// else the value is refused, Delete is enabled and a message is shown.
        /// </summary>
        private void dataGridViewEx1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            if (this.ActiveControl.Equals(this.Cmd_Delete))
            {
                e.Cancel = false;
            }
            else if (this.ActiveControl.Equals(this.Cmd_Close))
            {
                this.dataTable.RejectChanges();
                e.Cancel = false;
            }
            else
            {
                e.Cancel = true;
                this.Cmd_Delete.Enabled = true;
                MessageBox.Show("入力できないデータ形式です。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Turns the input method off for Month and Day, which take numbers, and on for Name; other
        /// columns keep their setting.
        /// </summary>
        private void dataGridViewEx1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                DataGridView view1 = (DataGridView) sender;
                TextBox box1 = (TextBox) e.Control;
                switch (view1.CurrentCell.OwningColumn.Name)
                {
                    case "Month":
                        box1.ImeMode = ImeMode.Disable;
                        break;

                    case "Day":
                        box1.ImeMode = ImeMode.Disable;
                        break;

                    case "Name":
                        box1.ImeMode = ImeMode.On;
                        break;
                }
            }
        }

        /// <summary>
        /// Draws the 1-based row number right-aligned in the row header, in a box 18 pixels
        /// narrower than the header: with RowHeadersWidth 65 the text area is 47 pixels wide.
        /// </summary>
        private void dataGridViewEx1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            Rectangle rowBounds = e.RowBounds;
            rowBounds.Width = ((DataGridView) sender).RowHeadersWidth - 0x12;
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), e.InheritedRowStyle.Font, rowBounds, e.InheritedRowStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }

        /// <summary>
        /// Splits each loaded row's Date into Year, Month, Day and DayOfWeek. Rows whose Date
        /// doesn't parse get nulls there, so through the relation they belong to no year and aren't
        /// shown.
        /// </summary>
        private void Date_Ini(DataTable dataTable)
        {
            if (dataTable != null)
            {
                DateTime time;
                foreach (DataRow row in dataTable.Rows)
                {
                    if (DateTime.TryParse(row["Date"].ToString(), out time))
                    {
                        row["Year"] = time.Year;
                        row["Month"] = time.Month;
                        row["Day"] = time.Day;
                        row["DayOfWeek"] = time.ToString("ddd");
                    }
                    else
                    {
                        row["Year"] = DBNull.Value;
                        row["Month"] = DBNull.Value;
                        row["Day"] = DBNull.Value;
                        row["DayOfWeek"] = DBNull.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Sends only the changed rows to ClsHolidayDB.DB_Update. AcceptChanges runs only when that
        /// returns true, so after a failure the edits stay pending and can be saved again.
        /// </summary>
        private void DB_Update()
        {
            if (this.dataTable_Holidays.GetChanges() == null)
            {
                MessageBox.Show("更新されたデータがありません。", "情報", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                bool flag = ClsHolidayDB.DB_Update(DBName.祝日, this.dataTable_Holidays.GetChanges());
                if (flag)
                {
                    this.dataTable_Holidays.AcceptChanges();
                    MessageBox.Show("登録しました。", "情報", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("登録に失敗しました。", "情報", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Order matters here. Columns are added and filled before AcceptChanges, so the derived
        /// Year, Month, Day and DayOfWeek values don't count as pending changes, and the table and
        /// list handlers are attached only after loading and binding, so setup runs none of them.
        /// </summary>
        private void Display_Ini()
        {
            this.Create_Year_Table(this.dataTable);
            this.dataTable_Holidays = ClsDB.SelectDB_RowID(DBName.祝日, "Date ASC;");
            this.dataTable_Holidays.Columns.Add("Year", typeof(int));
            this.dataTable_Holidays.Columns.Add("Month", typeof(int));
            this.dataTable_Holidays.Columns.Add("Day", typeof(int));
            this.dataTable_Holidays.Columns.Add("DayOfWeek", typeof(string));
            this.Date_Ini(this.dataTable_Holidays);
            this.dataTable.AcceptChanges();
            this.dataTable_Holidays.AcceptChanges();
            // The names must match the DataMember "Years" and the tables used by the relation
            // below.
            this.dataTable.TableName = "Years";
            this.dataTable_Holidays.TableName = "Holidays";
            this.dataSet.Tables.Add(this.dataTable);
            this.dataSet.Tables.Add(this.dataTable_Holidays);
            // The relation adds no foreign key, so holidays of years outside Create_Year_Table's
            // five are kept but not listed.
            this.dataRelation = new DataRelation("YearANDHolidays", this.dataTable.Columns["Year"], this.dataTable_Holidays.Columns["Year"], false);
            this.dataSet.Relations.Add(this.dataRelation);
            this.bindingSource.DataSource = this.dataSet;
            this.bindingSource.DataMember = "Years";
            // Binding the child to the parent binding source with the relation name makes it
            // follow the selected year.
            this.Child_bindingSource.DataSource = this.bindingSource;
            this.Child_bindingSource.DataMember = "YearANDHolidays";
            this.CmbYear.DataSource = this.bindingSource;
            this.CmbYear.DisplayMember = "Display";
            // With the list sorted newest first, a position isn't an index into dataTable, so rows
            // are located with Find on Year.
            this.bindingSource.Sort = "Year DESC";
            this.dataTable_Holidays.TableNewRow += new DataTableNewRowEventHandler(this.DataTable_Holidays_TableNewRow);
            this.dataTable_Holidays.ColumnChanged += new DataColumnChangeEventHandler(this.DataTable_Holidays_ColumnChanged);
            this.dataTable_Holidays.ColumnChanging += new DataColumnChangeEventHandler(this.DataTable_Holidays_ColumnChanging);
            this.dataTable_Holidays.RowDeleted += new DataRowChangeEventHandler(this.DataTable_Holidays_RowDeleted);
            this.Child_bindingSource.CurrentChanged += new EventHandler(this.Child_bindingSource_CurrentChanged);
            this.Child_bindingSource.ListChanged += new ListChangedEventHandler(this.Child_bindingSource_ListChanged);
            // Today's year is always one of the five rows, so Find returns a valid position.
            this.bindingSource.Position = this.bindingSource.Find("Year", DateTime.Today.Year);
            // Monoでは年を切り替えて一覧を作り直すとき、グリッドが前の年の位置の行へ移ろうとして例外になるため、切替の間はグリッドを外す
            this.bindingSource.CurrentChanged += (s, e) => this.dataGridViewEx1.DataSource = null;
            // These handlers are added after the first positioning, so only later year changes
            // detach the grid; after each change, PositionChanged binds it again through dgv_Ini.
            this.bindingSource.PositionChanged += (s, e) => this.dgv_Ini();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Styles columns by index. Indices 1 to 6 are the Date, Name, Year, Month, Day and
        /// DayOfWeek columns csv_read writes. Only Month, Day, DayOfWeek and Name are shown, in
        /// that order through DisplayIndex, and DayOfWeek is read-only because ColumnChanged fills
        /// it; any further column is shown right-aligned.
        /// </summary>
        private void dgv_Column_Edit()
        {
            this.dataGridViewEx1.ColumnHeadersDefaultCellStyle.Font = new Font("MS UI Gothic", 12f);
            this.dataGridViewEx1.DefaultCellStyle.Font = new Font("MS UI Gothic", 12f);
            foreach (DataGridViewColumn column1 in this.dataGridViewEx1.Columns)
            {
                switch (column1.Index)
                {
                    case 0:
                        column1.HeaderText = "No";
                        column1.Width = 100;
                        column1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        column1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        column1.Visible = false;
                        break;

                    case 1:
                        column1.HeaderText = "日付";
                        column1.Width = 100;
                        column1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        column1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        column1.Visible = false;
                        break;

                    case 2:
                        column1.HeaderText = "祝日名";
                        column1.Width = 200;
                        column1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        column1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        column1.DisplayIndex = 4;
                        break;

                    case 3:
                        column1.HeaderText = "年";
                        column1.Width = 50;
                        column1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        column1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        column1.DisplayIndex = 0;
                        column1.Visible = false;
                        break;

                    case 4:
                        column1.HeaderText = "月";
                        column1.Width = 50;
                        column1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        column1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        column1.DisplayIndex = 1;
                        column1.Visible = true;
                        break;

                    case 5:
                        column1.HeaderText = "日";
                        column1.Width = 50;
                        column1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        column1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        column1.DisplayIndex = 2;
                        column1.Visible = true;
                        break;

                    case 6:
                        column1.HeaderText = "曜日";
                        column1.Width = 50;
                        column1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        column1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        column1.DisplayIndex = 3;
                        column1.Visible = true;
                        column1.ReadOnly = true;
                        break;

                    default:
                        column1.Width = 50;
                        column1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        column1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        column1.Visible = true;
                        break;
                }
                // Sorting is off, so grid rows keep the child list's order, which the positions
                // set by Select_Error_Column rely on.
                column1.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// Binds the grid to the child list and restyles its columns. It is called on load, after
        /// Cmd_Copy and after each year change, since each binding generates the columns anew.
        /// </summary>
        private void dgv_Ini()
        {
            this.dataGridViewEx1.DataSource = this.Child_bindingSource;
            this.dgv_Column_Edit();
            // Monoでは結び付けたときに先頭の列（rowid、隠す列）の編集を始めてその値を出すため、現在のセルを外す
            this.dataGridViewEx1.CurrentCell = null;
        }

        /// <summary>
        /// Checks only the selected year's rows. Errors are cleared and set again on each live row:
        /// a null Date, or a Date text shared with another live row, marks Month; a null Name marks
        /// Name; and any marked row also gets a row error. Two rows with the same Date both get the
        /// duplicate mark, since each finds the other. Refresh redraws the grid so the marks show.
        /// </summary>
        private void Error_Chk()
        {
            DataRow[] rows = ((DataRowView) this.bindingSource.Current).Row.GetChildRows(this.dataRelation);
            foreach (DataRow row1 in rows)
            {
                row1.ClearErrors();
                // Deleted and detached rows keep no marks and are never compared.
                if ((row1.RowState == DataRowState.Detached) || (row1.RowState == DataRowState.Deleted))
                {
                    continue;
                }
                if (row1["Date"] == DBNull.Value)
                {
                    row1.SetColumnError("Month", "日付を入力してください。");
                }
                else if (rows.Length > 1)
                {
                    foreach (DataRow row2 in rows)
                    {
                        if ((row2.RowState == DataRowState.Detached) || (row2.RowState == DataRowState.Deleted))
                        {
                            continue;
                        }
                        if ((row1 != row2) && (row1["Date"].ToString() == row2["Date"].ToString()))
                        {
                            row1.SetColumnError("Month", "日付が重複しています。");
                            row1.RowError = "エラーを修正してください。";
                            break;
                        }
                    }
                }
                if (row1["Name"] == DBNull.Value)
                {
                    row1.SetColumnError("Name", "祝日名を入力してください。");
                }
                if (row1.HasErrors)
                {
                    row1.RowError = "エラーを修正してください。";
                }
            }
            this.dataGridViewEx1.Refresh();
        }

        /// <summary>
        /// Runs on every close, including those from Cmd_Close. If the data set still has changes,
        /// as after a failed DB_Update, OK closes without saving and Cancel keeps the form open.
        /// </summary>
        private void FormHoliday_FormClosing(object sender, FormClosingEventArgs e)
        {
            ClsFormCommon.Validate(this);
            if (this.dataSet.GetChanges() != null)
            {
                if (MessageBox.Show("データの変更がありますが、登録されていません。\n\n終了しますか？", "確認", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form from any control: F5 saves like Enter and
        /// F10 closes like Close.
        /// </summary>
        private void FormHoliday_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F5:
                    this.Cmd_Enter_Click(this.Cmd_Enter, null);
                    break;

                case Keys.F10:
                    this.Cmd_Close_Click(this.Cmd_Close, null);
                    break;
            }
        }

        /// <summary>
        /// Display_Ini must run before dgv_Ini, which binds the grid to the child list that
        /// Display_Ini sets up. The form's design size becomes its minimum size.
        /// </summary>
        private void FormHoliday_Load(object sender, EventArgs e)
        {
            this.MinimumSize = this.Size;
            ClsFormCommon.Make_Shadows(this);
            this.Display_Ini();
            this.dgv_Ini();
            Form_Status.Row_Status_Update(this, new BindingSource[] { this.bindingSource, this.Child_bindingSource });
        }

        /// <summary>
        /// Starts editing the Month cell (column index 4) of the first row, so typing can begin at
        /// once.
        /// </summary>
        private void FormHoliday_Shown(object sender, EventArgs e)
        {
            this.dataGridViewEx1.Select();
            this.dataGridViewEx1.CurrentCell = this.dataGridViewEx1[4, 0];
            this.dataGridViewEx1.BeginEdit(false);
        }

        /// <summary>
        /// Returns one more than the largest rowid in the table, so 7 gives 8. On an empty table
        /// MAX yields DBNull, whose empty text fails to parse, so the first rowid is 1.
        /// </summary>
        private long Max_Rowid()
        {
            long rowid;
            if (long.TryParse(this.dataTable_Holidays.Compute("MAX(rowid)", "").ToString(), out rowid))
            {
                return rowid + 1L;
            }
            return 1L;
        }

        /// <summary>
        /// Moves to the first row with errors by selecting its year and then its rowid in the child
        /// list, then scrolls the grid to the child list's position.
        /// </summary>
        private void Select_Error_Column()
        {
            DataRow[] errorRows = this.dataTable_Holidays.GetErrors();
            if (errorRows.Length > 0)
            {
                DataRow row1 = errorRows[0];
                this.bindingSource.Position = this.bindingSource.Find("Year", row1["Year"]);
                this.Child_bindingSource.Position = this.Child_bindingSource.Find("rowid", row1["rowid"]);
            }
            // 現在のセルが無いこともある（Monoでは新規行からフォーカスが移ると外れる）ため、一覧の位置の行を表示する
            this.dataGridViewEx1.FirstDisplayedScrollingRowIndex = this.Child_bindingSource.Position;
        }

        /// <summary>
        /// Reads a CSV file the user picks into a table shaped by ClsDB.SelectDB_Schema. It returns
        /// null when the dialog is cancelled or an ArgumentException occurs, and an empty table
        /// when a line is malformed.
        /// </summary>
        private DataTable TextFieldParser_ver()
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.FileName = "syukujitsu.csv";
            dialog.InitialDirectory = "R:\\";
            dialog.Filter = "CSVファイル(*.csv;*.csv)|*.csv;*.csv|すべてのファイル(*.*)|*.*";
            dialog.FilterIndex = 1;
            dialog.RestoreDirectory = true;
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return null;
            }
            string fileName = dialog.FileName;
            long lineNumber = 0L;
            DataTable table1 = new DataTable();
            table1 = ClsDB.SelectDB_Schema(DBName.祝日, false);
            // The file is read as Shift_JIS, split on commas, with quoted fields allowed and
            // spaces kept.
            using (TextFieldParser parser = new TextFieldParser(fileName, Encoding.GetEncoding("Shift_JIS")))
            {
                parser.TextFieldType = FieldType.Delimited;
                parser.SetDelimiters(new string[] { "," });
                parser.HasFieldsEnclosedInQuotes = true;
                parser.TrimWhiteSpace = false;
                try
                {
                    while (!parser.EndOfData)
                    {
                        // LineNumber is read before ReadFields, so the value 1 marks the first
                        // line, which is skipped as a header.
                        lineNumber = parser.LineNumber;
                        string[] fields = parser.ReadFields();
                        if (lineNumber != 1L)
                        {
                            DataRow row1 = table1.NewRow();
                            // Lines whose field count differs from the schema's column count are
                            // dropped without notice.
                            if (table1.Columns.Count == fields.Length)
                            {
                                // Setting ItemArray converts each text field to its column's type;
                                // a field that can't be converted throws the ArgumentException
                                // caught below.
                                row1.ItemArray = fields;
                                table1.Rows.Add(row1);
                            }
                        }
                    }
                }
                catch (ArgumentException)
                {
                    MessageBox.Show("読み込めない形式のCSVファイルです。", "情報", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return null;
                }
                catch (MalformedLineException ex)
                {
                    MessageBox.Show(ex.Message + "\r\nError at line {" + parser.LineNumber.ToString() + "}: {" + parser.ErrorLine.ToString() + "}", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    // Rows read before the bad line are discarded, so csv_read gets an empty table
                    // and changes nothing.
                    table1.Rows.Clear();
                    table1.AcceptChanges();
                    return table1;
                }
                table1.AcceptChanges();
            }
            return table1;
        }

        /// <summary>
        /// Creates and lays out the controls and wires their events; Load, Shown, FormClosing and
        /// KeyDown are attached here, and KeyPreview lets the form see key presses first.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormHoliday));
            this.CmbYear = new ComboBox();
            this.Cmd_Csv = new Button();
            this.Cmd_Enter = new Button();
            this.Cmd_Delete = new Button();
            this.lbl_Title = new Label();
            this.Cmd_Close = new Button();
            this.Cmd_Cancel = new Button();
            this.Cmd_Copy = new Button();
            this.dataGridViewEx1 = new DataGridViewEx();
            ((ISupportInitialize) this.dataGridViewEx1).BeginInit();
            this.SuspendLayout();
            // 
            // CmbYear
            // 
            this.CmbYear.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CmbYear.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte) 128);
            this.CmbYear.FormattingEnabled = true;
            this.CmbYear.Location = new Point(14, 52);
            this.CmbYear.Name = "CmbYear";
            this.CmbYear.Size = new Size(206, 24);
            this.CmbYear.TabIndex = 1;
            this.CmbYear.TabStop = false;
            // 
            // Cmd_Csv
            // 
            this.Cmd_Csv.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.Cmd_Csv.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte) 128);
            this.Cmd_Csv.Location = new Point(120, 651);
            this.Cmd_Csv.Name = "Cmd_Csv";
            this.Cmd_Csv.Size = new Size(100, 32);
            this.Cmd_Csv.TabIndex = 4;
            this.Cmd_Csv.Text = "CSV";
            this.Cmd_Csv.UseVisualStyleBackColor = true;
            this.Cmd_Csv.Click += new EventHandler(this.Cmd_Csv_Click);
            // 
            // Cmd_Enter
            // 
            this.Cmd_Enter.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.Cmd_Enter.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte) 128);
            this.Cmd_Enter.Location = new Point(332, 651);
            this.Cmd_Enter.Name = "Cmd_Enter";
            this.Cmd_Enter.Size = new Size(100, 32);
            this.Cmd_Enter.TabIndex = 6;
            this.Cmd_Enter.Text = "登\u3000録 (F5)";
            this.Cmd_Enter.UseVisualStyleBackColor = true;
            this.Cmd_Enter.Click += new EventHandler(this.Cmd_Enter_Click);
            // 
            // Cmd_Delete
            // 
            this.Cmd_Delete.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.Cmd_Delete.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte) 128);
            this.Cmd_Delete.Location = new Point(226, 651);
            this.Cmd_Delete.Name = "Cmd_Delete";
            this.Cmd_Delete.Size = new Size(100, 32);
            this.Cmd_Delete.TabIndex = 5;
            this.Cmd_Delete.Text = "削\u3000除";
            this.Cmd_Delete.UseVisualStyleBackColor = true;
            this.Cmd_Delete.Click += new EventHandler(this.Cmd_Delete_Click);
            // 
            // lbl_Title
            // 
            this.lbl_Title.BackColor = Color.MidnightBlue;
            this.lbl_Title.Font = new Font("MS UI Gothic", 15.75f, FontStyle.Regular, GraphicsUnit.Point, (byte) 128);
            this.lbl_Title.ForeColor = SystemColors.Window;
            this.lbl_Title.Location = new Point(12, 9);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new Size(526, 36);
            this.lbl_Title.TabIndex = 0;
            this.lbl_Title.Text = "祝日編集";
            this.lbl_Title.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Cmd_Close
            // 
            this.Cmd_Close.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.Cmd_Close.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte) 128);
            this.Cmd_Close.Location = new Point(438, 651);
            this.Cmd_Close.Name = "Cmd_Close";
            this.Cmd_Close.Size = new Size(100, 32);
            this.Cmd_Close.TabIndex = 7;
            this.Cmd_Close.TabStop = false;
            this.Cmd_Close.Text = "閉じる (F10)";
            this.Cmd_Close.UseVisualStyleBackColor = true;
            this.Cmd_Close.Click += new EventHandler(this.Cmd_Close_Click);
            // 
            // Cmd_Cancel
            // 
            this.Cmd_Cancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.Cmd_Cancel.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte) 128);
            this.Cmd_Cancel.Location = new Point(14, 651);
            this.Cmd_Cancel.Name = "Cmd_Cancel";
            this.Cmd_Cancel.Size = new Size(100, 32);
            this.Cmd_Cancel.TabIndex = 3;
            this.Cmd_Cancel.TabStop = false;
            this.Cmd_Cancel.Text = "キャンセル";
            this.Cmd_Cancel.UseVisualStyleBackColor = true;
            this.Cmd_Cancel.Click += new EventHandler(this.Cmd_Cancel_Click);
            // 
            // Cmd_Copy
            // 
            this.Cmd_Copy.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte) 128);
            this.Cmd_Copy.Location = new Point(332, 52);
            this.Cmd_Copy.Name = "Cmd_Copy";
            this.Cmd_Copy.Size = new Size(206, 23);
            this.Cmd_Copy.TabIndex = 8;
            this.Cmd_Copy.Text = "前年のデータをコピーする。";
            this.Cmd_Copy.UseVisualStyleBackColor = true;
            this.Cmd_Copy.Click += new EventHandler(this.Cmd_Copy_Click);
            // 
            // dataGridViewEx1
            // 
            this.dataGridViewEx1.AllowUserToDeleteRows = false;
            alternatingStyle.BackColor = SystemColors.GradientInactiveCaption;
            this.dataGridViewEx1.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.dataGridViewEx1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.dataGridViewEx1.ColumnHeadersHeight = 26;
            this.dataGridViewEx1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewEx1.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dataGridViewEx1.Location = new Point(14, 82);
            this.dataGridViewEx1.Name = "dataGridViewEx1";
            this.dataGridViewEx1.RowHeadersWidth = 65;
            this.dataGridViewEx1.RowTemplate.Height = 26;
            this.dataGridViewEx1.Size = new Size(524, 548);
            this.dataGridViewEx1.TabIndex = 2;
            this.dataGridViewEx1.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.dataGridViewEx1_CellBeginEdit);
            this.dataGridViewEx1.CellValidating += new DataGridViewCellValidatingEventHandler(this.dataGridViewEx1_CellValidating);
            this.dataGridViewEx1.CellValueChanged += new DataGridViewCellEventHandler(this.dataGridViewEx1_CellValueChanged);
            this.dataGridViewEx1.DataError += new DataGridViewDataErrorEventHandler(this.dataGridViewEx1_DataError);
            this.dataGridViewEx1.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dataGridViewEx1_EditingControlShowing);
            this.dataGridViewEx1.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dataGridViewEx1_RowPostPaint);
            // 
            // FormHoliday
            // 
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(554, 695);
            this.Controls.Add(this.Cmd_Copy);
            this.Controls.Add(this.Cmd_Cancel);
            this.Controls.Add(this.Cmd_Close);
            this.Controls.Add(this.lbl_Title);
            this.Controls.Add(this.Cmd_Delete);
            this.Controls.Add(this.Cmd_Enter);
            this.Controls.Add(this.dataGridViewEx1);
            this.Controls.Add(this.Cmd_Csv);
            this.Controls.Add(this.CmbYear);
            this.Icon = (Icon) resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.Name = "FormHoliday";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "祝日編集";
            this.FormClosing += new FormClosingEventHandler(this.FormHoliday_FormClosing);
            this.Load += new EventHandler(this.FormHoliday_Load);
            this.Shown += new EventHandler(this.FormHoliday_Shown);
            this.KeyDown += new KeyEventHandler(this.FormHoliday_KeyDown);
            ((ISupportInitialize) this.dataGridViewEx1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
