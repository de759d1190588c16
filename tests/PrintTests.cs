/*
 * Drives the attendance and leave printing form and the holiday editor through their handlers and
 * keys, against databases reset at the start of every test. Button handlers are run while a
 * Windows Forms timer watches for the modal forms they open. Print previews hand back their report
 * pages, which are compared line by line: first index is the preview, then the page, then the
 * line. Holiday tests add, edit, delete, copy, import and cancel rows in the form's holiday table,
 * then read the Holidays table back with SQL. Besides the databases, the tests share only the
 * static school name and the year read once at class load.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using jp.co.systembase.report;
using jp.co.systembase.report.renderer.gdi;
using PrjStaff2.Holiday;
using PrjStaff2.SyukkinKyuuka;
using Xunit;

namespace Tests
{
    /// <summary>出勤簿・休暇処理簿 and 祝日編集.</summary>
    public class PrintTests
    {
        /// <summary>
        /// Read once when the class loads, while the forms read the clock themselves, so a run that
        /// crosses New Year would compare against the old year.
        /// </summary>
        private static readonly int ThisYear = DateTime.Today.Year;

        /// <summary>Fresh databases with two staff (a 教諭 and a 事務) and the school name.</summary>
        private static void TwoStaff()
        {
            TestDb.Fresh();
            TestDb.Exec("INSERT INTO Syoku (ID, SyokuMei) VALUES (1, '教諭'), (2, '事務')");
            TestDb.Exec("INSERT INTO SyokuinDaityou (SyokuinID, SyokuID, SyokuMei, SyokuinName) VALUES ('000002', 2, '', '鈴木　花子'), ('000001', 1, '', '山田 太郎')");
            // Static and shared by every test; the cover and list layouts print it as G_Name.
            ClsGlobalVar._schoolName = "県立第一高校";
        }

        /// <summary>Runs a click that opens modal forms of type T; each is handed to look at, then closed.</summary>
        private static List<T> Modal<T>(Action click, Action<T> look = null) where T : Form
        {
            // Forms of type T that are already open go into seen first, so the tick never closes
            // them and Skip(already) leaves them out of the result.
            var seen = Application.OpenForms.OfType<T>().ToList();
            int already = seen.Count;
            using (var timer = new Timer { Interval = 100 })
            {
                // A Windows Forms timer ticks on the UI thread's message loop, which keeps running
                // inside ShowDialog. The tick can therefore close a modal form and let click()
                // return. look runs before Close, so it still sees the open form. Message boxes
                // are matched by type name and left alone.
                timer.Tick += (s, e) =>
                {
                    foreach (T form in Application.OpenForms.OfType<T>().Where(f => f.Visible && !seen.Contains(f) && f.GetType().Name != "MessageBoxForm").ToArray())
                    {
                        seen.Add(form);
                        look?.Invoke(form);
                        form.Close();
                    }
                };
                timer.Start();
                // Runs synchronously; the timer is disposed when the using ends, so a form opened
                // after click() returns is never caught.
                click();
            }
            // Only forms caught during this call, in the order they were seen; empty when the
            // click opened none.
            return seen.Skip(already).ToList();
        }

        /// <summary>The pages each preview opened by the click showed.</summary>
        private static List<ReportPages> Previews(Action click)
        {
            var pages = new List<ReportPages>();
            // Each preview form holds a printer whose pages are captured before the tick closes
            // the form.
            Modal<FmPrintPreview>(click, f => pages.Add(Ui.Get<ReportPages>(Ui.Get<Printer>(f, "printer"), "pages")));
            return pages;
        }

        private static FormSyukkinKyuuka OpenSyukkin()
        {
            // The report layouts go into place before the form opens, so every print handler can
            // find them.
            TestDb.InstallLayouts();
            return Ui.Show(new FormSyukkinKyuuka());
        }

        /// <summary>
        /// Searches nested containers too and takes the first match; an unknown name throws.
        /// Checking one radio button unchecks the others in its group.
        /// </summary>
        private static void Check(Form form, string name)
        {
            ((RadioButton)form.Controls.Find(name, true)[0]).Checked = true;
        }

        [Fact]
        public void Open_ChooseYear_Search_SelectStaff()
        {
            TwoStaff();
            using (var f = OpenSyukkin())
            {
                // The combo lists years in descending order from ThisYear + 1: index 0 is next
                // year, 1 this year and 2 last year. The form opens on index 1.
                Assert.Equal(ThisYear, Ui.Get<int>(f, "Year"));
                var combo = Ui.Get<ComboBox>(f, "Cmb_Year");
                combo.SelectedIndex = 0;
                Assert.Equal(ThisYear + 1, Ui.Get<int>(f, "Year"));

                var search = Ui.Get<TextBox>(f, "tbSYokuinSerch");
                var binding = Ui.Get<BindingSource>(f, "bindingSource");
                // "鈴木" matches one name; "00000" matches both IDs by prefix.
                search.Text = "鈴木";
                Assert.Equal(1, binding.Count);
                search.Text = "00000";
                Assert.Equal(2, binding.Count);
                // A * typed as a wildcard is looked for as a letter.
                search.Text = null;
                Ui.Click(search);
                Ui.Type(f, "鈴*");
                // No name contains the literal text 鈴*, so the wildcard matches nothing.
                Assert.Equal(0, binding.Count);
                Ui.Call(f, "Cmd_Clear_Click");
                Assert.Null(binding.Filter);

                var grid = Ui.Get<DataGridView>(f, "dataGridViewEx1");
                // Selecting grid rows switches the print scope to the selected-staff option.
                grid.SelectAll();
                Assert.True(Ui.Get<RadioButton>(f, "rb_Select").Checked);
            }
        }

        [Fact]
        public void AttendanceCover_PrintsTitleAndSchool()
        {
            TwoStaff();
            using (var f = OpenSyukkin())
            {
                var pages = Previews(() => Ui.Call(f, "Cmd_Hyoushi1_Click"));
                Assert.Single(pages);
                Assert.Equal("出勤簿", pages[0][0][0]);
                Assert.Contains("G_Name: 県立第一高校", pages[0][0]);
                // The reference date is 1 January of the chosen year.
                Assert.Contains("KijyunYMD: " + ThisYear + "/01/01", pages[0][0]);
            }
        }

        [Fact]
        public void Attendance_JanToJun_OneRowPerStaffAndMonth_WeekendsAndHolidaysNamed()
        {
            TwoStaff();
            TestDb.Exec("INSERT INTO Holidays (Date, Name) VALUES ('" + ThisYear + "-02-11', '建国記念の日'), ('" + ThisYear + "-11-03', '文化の日')");
            using (var f = OpenSyukkin())
            {
                // With the extra true argument the table holds six monthly rows per staff member,
                // January to June: 2 staff × 6 = 12. Without it (see the leave test) there is one
                // row per staff member.
                var table = (DataTable)Ui.Call(f, "Make_Print_Table", Ui.Get<DataTable>(f, "dataTable"), true);
                Assert.Equal(12, table.Rows.Count);
                // Grid order: SyokuID, so 山田 (教諭) first; one row per month, dated the 1st.
                Assert.Equal("山田 太郎", table.Rows[0]["SyokuinName"]);
                Assert.Equal("教諭", table.Rows[0]["SyokuMei"]);
                // Rows run staff by staff and then month by month, so index 5 is 山田's June and
                // index 6 begins 鈴木's January.
                Assert.Equal(new DateTime(ThisYear, 6, 1), table.Rows[5]["PrintDate"]);
                DataRow feb = table.Rows[1];
                Assert.Equal("建国記念の日", feb["Date11"]);
                // The loop stops at 28 so it works in leap and common years alike. Day 11 is
                // skipped because the holiday name replaces the weekday there. Weekend cells hold
                // the culture's short day name, and every other cell is empty.
                for (int d = 1; d <= 28; d++)
                {
                    var day = new DateTime(ThisYear, 2, d);
                    if (d == 11) continue;
                    bool weekend = day.DayOfWeek == DayOfWeek.Saturday || day.DayOfWeek == DayOfWeek.Sunday;
                    Assert.Equal(weekend ? day.ToString("ddd") : "", feb["Date" + d.ToString("00")].ToString());
                }

                // 職員 layout, staff numbers printed.
                Ui.Get<CheckBox>(f, "cb_SyokuinNo1").Checked = true;
                var pages = Previews(() => Ui.Call(f, "Cmd_1_6Print_Click"));
                Assert.Equal("出勤簿（職員）", pages[0][0][0]);
                // SyokuCDKBN is 1 for the 職員 layout and 0 for the 職員以外 layout in the next test.
                Assert.Contains("SyokuCDKBN: 1", pages[0][0]);
                // A printed row is the ID, job, name and month date separated by two spaces; 山田's
                // February row also carries the holiday name.
                Assert.Contains(pages[0][0], l => l.StartsWith("000001  教諭  山田 太郎  " + ThisYear + "/02/01") && l.Contains("建国記念の日"));
            }
        }

        [Fact]
        public void Attendance_JulToDec_OtherLayout()
        {
            TwoStaff();
            TestDb.Exec("INSERT INTO Holidays (Date, Name) VALUES ('" + ThisYear + "-11-03', '文化の日')");
            using (var f = OpenSyukkin())
            {
                // Checking rb_22 switches to the 職員以外 layout.
                Check(f, "rb_22");
                var pages = Previews(() => Ui.Call(f, "Cmd_7_12Print_Click"));
                Assert.Equal("出勤簿（職員以外）", pages[0][0][0]);
                Assert.Contains("SyokuCDKBN: 0", pages[0][0]);
                // Only data rows start with "00000": 2 staff × 6 months = 12.
                string[] rows = pages[0][0].Where(l => l.StartsWith("00000")).ToArray();
                Assert.Equal(12, rows.Length);
                Assert.StartsWith("000001  教諭  山田 太郎  " + ThisYear + "/07/01", rows[0]);
                // rows[4] is 山田's November (July = 0 … November = 4), the month of the one stored
                // holiday.
                Assert.Contains("文化の日", rows[4]);
            }
        }

        [Fact]
        public void LeaveCover_PrintsEvenWithoutStaff()
        {
            // No staff at all, yet the cover still prints.
            TestDb.Fresh();
            using (var f = OpenSyukkin())
            {
                var pages = Previews(() => Ui.Call(f, "Cmd_Hyoushi2_Click"));
                Assert.Equal("休暇処理簿", pages[0][0][0]);
            }
        }

        [Fact]
        public void LeaveRegister_OneRowPerStaff_DatedFirstOfJanuary()
        {
            TwoStaff();
            using (var f = OpenSyukkin())
            {
                // Index 2 is last year, so every row's date is 1 January of ThisYear - 1.
                Ui.Get<ComboBox>(f, "Cmb_Year").SelectedIndex = 2;
                var table = (DataTable)Ui.Call(f, "Make_Print_Table", Ui.Get<DataTable>(f, "dataTable"));
                Assert.Equal(2, table.Rows.Count);
                Assert.All(table.Rows.Cast<DataRow>(), r => Assert.Equal(new DateTime(ThisYear - 1, 1, 1), r["PrintDate"]));

                // 選択職員: only the selected one; 裏 layout.
                Check(f, "rb_Select");
                Check(f, "rb_Ura");
                var grid = Ui.Get<DataGridView>(f, "dataGridViewEx1");
                grid.ClearSelection();
                // Grid row 1 is 鈴木 (SyokuID 2 sorts after 山田's 1), and the printout holds only
                // that row.
                grid.Rows[1].Selected = true;
                var pages = Previews(() => Ui.Call(f, "Cmd_Kyuuka_Click"));
                Assert.Equal("休暇処理簿（裏）", pages[0][0][0]);
                Assert.Equal(new[] { "000002  事務  鈴木　花子  " + (ThisYear - 1) + "/01/01" }, pages[0][0].Where(l => l.StartsWith("00000")));
            }
        }

        [Fact]
        public void NoStaff_Or_NoneSelected_AreRefused()
        {
            TestDb.Fresh();
            using (var f = OpenSyukkin())
            {
                // With no staff, each of the three handlers stops at the same no-data message
                // instead of opening a preview.
                Ui.Call(f, "Cmd_1_6Print_Click");
                Ui.Call(f, "Cmd_Kyuuka_Click");
                Ui.Call(f, "Cmd_Label_Print_Click");
                Assert.Equal(new[] { "印刷データがありません。", "印刷データがありません。", "印刷データがありません。" }, Ui.Messages);
            }
            TwoStaff();
            using (var f = OpenSyukkin())
            {
                // In selected-staff mode with an empty selection, printing is refused with its own
                // message.
                Check(f, "rb_Select");
                Ui.Get<DataGridView>(f, "dataGridViewEx1").ClearSelection();
                Ui.Call(f, "Cmd_7_12Print_Click");
                Assert.Equal(new[] { "職員が選択されていません。" }, Ui.Messages);
            }
        }

        [Fact]
        public void IndexLabels_PrintSurnamesInChosenLayout()
        {
            TwoStaff();
            using (var f = OpenSyukkin())
            {
                Check(f, "rb_HagakiTate");
                var pages = Previews(() => Ui.Call(f, "Cmd_Label_Print_Click"));
                Assert.Equal("タックインデックス（はがき縦）", pages[0][0][0]);
                // Skip(2) passes the title and the line after it. Only surnames are printed, in
                // grid order; both the half-width and the full-width space end the surname.
                Assert.Equal(new[] { "山田", "鈴木" }, pages[0][0].Skip(2));
            }
        }

        [Fact]
        public void MissingLayout_EndsInTheCodesOwnMessage()
        {
            TwoStaff();
            string layout = Path.Combine(Application.StartupPath, "report", "出勤簿表紙.rrpt");
            using (var f = OpenSyukkin())
            {
                // The layout is moved away only after the form has opened, so the form loads
                // normally and the missing file turns up inside the handler.
                File.Move(layout, layout + ".off");
                try
                {
                    // No preview opens. The file message comes first, then the general print
                    // error, whose start is checked because the rest varies.
                    Assert.Empty(Previews(() => Ui.Call(f, "Cmd_Hyoushi1_Click")));
                    Assert.Equal("印刷ファイルがみつかりません。", Ui.Messages[0]);
                    Assert.StartsWith(" 印刷中にエラーが発生しました。 ", Ui.Messages[1]);
                }
                finally
                {
                    // Restores the file even when an assertion fails, so later tests still find
                    // the layout.
                    File.Move(layout + ".off", layout);
                }
            }
        }

        [Fact]
        public void HolidaysOpenFormHoliday_CloseCloses()
        {
            TwoStaff();
            // Not in a using block, because the close handler itself is what is tested.
            var f = OpenSyukkin();
            // The holiday editor opens as exactly one modal form, which the helper then closes.
            Assert.Single(Modal<FormHoliday>(() => Ui.Call(f, "Cmd_Holidays_Click")));
            Ui.Call(f, "Cmd_Close_Click");
            // Either result counts: disposed, or closed and hidden.
            Assert.True(f.IsDisposed || !f.Visible);
        }

        // ---- 祝日編集 ----

        /// <summary>
        /// 祝日編集 as loaded, its grid unbound: Mono's DataGridView commits its pending cell edit
        /// onto rows the test adds or deletes, which .NET's does not.
        /// </summary>
        private static FormHoliday OpenHoliday()
        {
            var f = new FormHoliday();
            // The form is never shown, so its load handler is called directly to fill the tables.
            Ui.Call(f, "FormHoliday_Load");
            Ui.Get<DataGridView>(f, "dataGridViewEx1").DataSource = null;
            return f;
        }

        /// <summary>Adds a holiday to the selected year: Month, Day, Name, as 前年コピー does.</summary>
        private static void Add(FormHoliday f, int month, int day, string name)
        {
            // The row goes into the holiday table itself. The year comes from the form's current
            // year row: saving 11/3 stores ThisYear-11-03.
            var table = Ui.Get<DataTable>(f, "dataTable_Holidays");
            DataRow row = table.NewRow();
            row["Month"] = month;
            row["Day"] = day;
            row["Name"] = name;
            table.Rows.Add(row);
        }

        private static DataRow[] Listed(FormHoliday f)
        {
            // Only the current year's holidays, in the child binding's order.
            return Ui.Get<BindingSource>(f, "Child_bindingSource").Cast<DataRowView>().Select(v => v.Row).ToArray();
        }

        [Fact]
        public void Opens_OnThisYear_EvenWithAnOldHolidayStored()
        {
            TestDb.Fresh();
            // A holiday from 2000 is stored too; the editor still opens on ThisYear. The child
            // list shows one row, while the table holds both.
            TestDb.Exec("INSERT INTO Holidays (Date, Name) VALUES ('2000-01-01', '元日'), ('" + ThisYear + "-01-01', '元日')");
            using (var f = OpenHoliday())
            {
                Assert.Equal(ThisYear, (int)((DataRowView)Ui.Get<BindingSource>(f, "bindingSource").Current)["Year"]);
                Assert.Equal(new DateTime(ThisYear, 1, 1), Listed(f).Single()["Date"]);
                Assert.Equal(2, Ui.Get<DataTable>(f, "dataTable_Holidays").Rows.Count);
            }
        }

        [Fact]
        public void AddedHoliday_IsSaved_AndReadBack()
        {
            TestDb.Fresh();
            using (var f = OpenHoliday())
            {
                Add(f, 11, 3, "文化の日");
                // The success message confirms the save.
                Ui.Call(f, "Cmd_Enter_Click");
                Assert.Equal(new[] { "登録しました。" }, Ui.Messages);
            }
            var saved = TestDb.Query("SELECT rowid, Date, Name FROM Holidays");
            // CAST to TEXT shows the stored form of the date, yyyy-MM-dd.
            Assert.Equal(ThisYear + "-11-03", TestDb.Query("SELECT CAST(Date AS TEXT) d FROM Holidays").Rows[0]["d"]);
            Assert.Equal("文化の日", saved.Rows[0]["Name"]);
            using (var f = OpenHoliday())
            {
                DataRow row = Listed(f).Single();
                Assert.Equal("文化の日", row["Name"]);
                // The weekday column is worked out from the date with the culture's short day
                // name.
                Assert.Equal(new DateTime(ThisYear, 11, 3).ToString("ddd"), row["DayOfWeek"]);

                // Edit, then save again: the same row (by rowid) changes.
                row["Day"] = 4;
                // EndEdit commits the change before saving. Single() below shows the stored row
                // was updated, not a second row inserted.
                Ui.Get<BindingSource>(f, "Child_bindingSource").EndEdit();
                Ui.Call(f, "Cmd_Enter_Click");
            }
            Assert.Equal(ThisYear + "-11-04", TestDb.Query("SELECT CAST(Date AS TEXT) d FROM Holidays").Rows.Cast<DataRow>().Single()["d"]);
        }

        [Fact]
        public void Checks_Duplicate_MissingDate_MissingName()
        {
            TestDb.Fresh();
            TestDb.Exec("INSERT INTO Holidays (Date, Name) VALUES ('" + ThisYear + "-11-03', '文化の日')");
            using (var f = OpenHoliday())
            {
                // Four rows end up in the list: the stored 11/3, a second 11/3, 2/30 (no such
                // date) and a name of one space.
                Add(f, 11, 3, "文化の日");
                Add(f, 2, 30, "x");
                Add(f, 5, 5, " ");
                Ui.Call(f, "Error_Chk");
                Assert.True(Ui.Get<DataTable>(f, "dataTable_Holidays").HasErrors);
                DataRow[] rows = Listed(f);
                // Both copies of 11/3 are flagged, the stored one and the new one. Date errors sit
                // on the Month column and name errors on Name.
                Assert.Equal("日付が重複しています。", rows[0].GetColumnError("Month"));
                Assert.Equal("日付が重複しています。", rows[1].GetColumnError("Month"));
                Assert.Equal("日付を入力してください。", rows[2].GetColumnError("Month"));
                // A name of only whitespace counts as missing.
                Assert.Equal("祝日名を入力してください。", rows[3].GetColumnError("Name"));
            }
            // Error_Chk only checks; the database still holds just the first row.
            Assert.Single(TestDb.Query("SELECT * FROM Holidays").Rows);
        }

        [Fact]
        public void DeleteStoredHoliday_AsksThenRemovesOnSave()
        {
            TestDb.Fresh();
            TestDb.Exec("INSERT INTO Holidays (Date, Name) VALUES ('" + ThisYear + "-11-03', '文化の日'), ('" + ThisYear + "-11-23', '勤労感謝の日')");
            using (var f = OpenHoliday())
            {
                // Position 0 is 文化の日, the earlier of the two dates.
                Ui.Get<BindingSource>(f, "Child_bindingSource").Position = 0;
                Ui.Call(f, "Cmd_Delete_Click");
                Assert.Equal(new[] { "削除しますか。" }, Ui.Messages);
                Ui.Call(f, "Cmd_Enter_Click");
            }
            Assert.Equal("勤労感謝の日", TestDb.Query("SELECT Name FROM Holidays").Rows.Cast<DataRow>().Single()["Name"]);
        }

        /// <summary>Types a holiday into the shown grid's new row: 月, Tab, 日, Tab, (曜日) Tab, 祝日名, Enter.</summary>
        internal static void Type(DataGridView grid, int month, int day, string name)
        {
            grid.Focus();
            // Column index 4 is where typing starts for 月, on the grid's new row.
            grid.CurrentCell = grid[4, grid.NewRowIndex];
            // A null text only presses Tab, stepping past the 曜日 column.
            foreach (var (text, key) in new[] { (month.ToString(), Keys.Tab), (day.ToString(), Keys.Tab), (null, Keys.Tab), (name, Keys.Enter) })
            {
                if (text != null)
                {
                    // BeginEdit(true) opens the editor with its text selected, so setting Text
                    // replaces the old value.
                    if (!grid.IsCurrentCellInEditMode) grid.BeginEdit(true);
                    grid.EditingControl.Text = text;
                }
                // The grid's protected key handler is called by name so that Tab and Enter go
                // through the grid's own cell navigation and commits.
                Ui.Call(grid, "ProcessDataGridViewKey", new KeyEventArgs(key));
                // Lets messages posted by the key handling run before the next field.
                Ui.Pump();
            }
        }

        [Fact]
        public void TypedIntoTheNewRow_IsSaved_ADuplicateTypedIsRefused_NoBlankRow()
        {
            TestDb.Fresh();
            TestDb.Exec("INSERT INTO Holidays (Date, Name) VALUES ('" + ThisYear + "-01-01', '元日')");
            using (var f = Ui.Show(new FormHoliday()))
            {
                var grid = Ui.Get<DataGridView>(f, "dataGridViewEx1");
                var table = Ui.Get<DataTable>(f, "dataTable_Holidays");
                Type(grid, 11, 3, "文化の日");
                // 登録 takes the focus from the grid, whose current cell is on the new row again.
                f.ActiveControl = Ui.Get<Button>(f, "Cmd_Enter");
                Ui.Call(f, "Cmd_Enter_Click");
                Assert.Contains("登録しました。", Ui.Messages);
                Ui.Messages.Clear();

                Type(grid, 11, 3, "文化の日");
                f.ActiveControl = Ui.Get<Button>(f, "Cmd_Enter");
                Ui.Call(f, "Cmd_Enter_Click");
                Assert.Contains("エラーデータを修正してください。", Ui.Messages);
                // The refused row stays in the table marked Added, and the error is on its Month
                // column.
                DataRow added = table.Rows.Cast<DataRow>().Single(r => r.RowState == DataRowState.Added);
                Assert.Equal("日付が重複しています。", added.GetColumnError("Month"));
                // The grid shows it on the 月 cell (error icon and tip).
                DataGridViewRow shown = grid.Rows.Cast<DataGridViewRow>().Single(r => (r.DataBoundItem as DataRowView)?.Row == added);
                Assert.Equal("日付が重複しています。", shown.Cells["Month"].ErrorText);
                // 元日, the saved 文化の日 and the refused copy: three rows, with no blank row left over
                // from the grid's new row.
                Assert.Equal(3, table.Rows.Count);
            }
            // The database holds only the two valid holidays.
            Assert.Equal(new[] { ThisYear + "-01-01:元日", ThisYear + "-11-03:文化の日" }, TestDb.Query("SELECT CAST(Date AS TEXT) d, Name FROM Holidays ORDER BY Date").Rows.Cast<DataRow>().Select(r => r["d"] + ":" + r["Name"]));
        }

        [Fact]
        public void MovingThroughRowsWithoutTyping_LeavesNothingToSave_CloseClosesAtOnce()
        {
            TestDb.Fresh();
            TestDb.Exec("INSERT INTO Holidays (Date, Name) VALUES ('" + ThisYear + "-01-01', '元日'), ('" + ThisYear + "-02-11', '建国記念の日')");
            using (var f = Ui.Show(new FormHoliday()))
            {
                var grid = Ui.Get<DataGridView>(f, "dataGridViewEx1");
                // Tabs from cell to cell until the current cell reaches row 1, without typing
                // anything.
                while (grid.CurrentCell.RowIndex < 1)
                {
                    Ui.Call(grid, "ProcessDataGridViewKey", new KeyEventArgs(Keys.Tab));
                    Ui.Pump();
                }
                f.ActiveControl = Ui.Get<Button>(f, "Cmd_Close");
                Ui.Pump();
                // Moving through the rows leaves no changes, so closing asks no question.
                Assert.Null(Ui.Get<DataTable>(f, "dataTable_Holidays").GetChanges());
                Ui.Call(f, "Cmd_Close_Click");
                Assert.Empty(Ui.Messages);
            }
        }

        [Fact]
        public void CopyPreviousYear_ReplacesThisYearsHolidays()
        {
            TestDb.Fresh();
            // Last year has two holidays; this year has one (海の日), which the copy replaces.
            TestDb.Exec("INSERT INTO Holidays (Date, Name) VALUES ('" + (ThisYear - 1) + "-01-01', '元日'), ('" + (ThisYear - 1) + "-05-03', '憲法記念日'), ('" + ThisYear + "-07-20', '海の日')");
            using (var f = OpenHoliday())
            {
                Ui.Call(f, "Cmd_Copy_Click");
                Assert.Equal(new[] { "当年度のデータを削除して、前年度のデータをコピーします。" }, Ui.Messages);
                // Last year's month and day are moved into ThisYear.
                Assert.Equal(new[] { new DateTime(ThisYear, 1, 1), new DateTime(ThisYear, 5, 3) }, Listed(f).Select(r => (DateTime)r["Date"]).ToArray());
                Ui.Call(f, "Cmd_Enter_Click");
            }
            // 2 from last year + 2 copies = 4, and 海の日 is gone.
            Assert.Equal(4, TestDb.Query("SELECT * FROM Holidays").Rows.Count);
            Assert.Empty(TestDb.Query("SELECT * FROM Holidays WHERE Name = '海の日'").Rows);
        }

        [Fact]
        public void CsvImport_AddsItsDays_FromEarlierYearsToo()
        {
            TestDb.Fresh();
            string csv = Path.Combine(Path.GetTempPath(), "syukujitsu-" + Guid.NewGuid().ToString("N") + ".csv");
            // Shift_JIS with a header line. The 1955 row is outside the shown year, and the
            // ThisYear row is inside it.
            File.WriteAllText(csv, "国民の祝日・休日月日,国民の祝日・休日名称\r\n1955/1/1,元日\r\n" + ThisYear + "/11/3,文化の日\r\n", Encoding.GetEncoding("Shift_JIS"));
            using (var f = OpenHoliday())
            {
                // Modal<Form> catches any form, here the open-file dialog, which Accept fills in.
                Modal<Form>(() => Ui.Call(f, "Cmd_Csv_Click"), dialog => Accept(dialog, csv));
                // The list shows only this year's imported day, but saving stores both, the 1955
                // date included.
                Assert.Equal("文化の日", Listed(f).Single()["Name"]);
                Ui.Call(f, "Cmd_Enter_Click");
            }
            Assert.Equal(new[] { "1955-01-01", ThisYear + "-11-03" }, TestDb.Query("SELECT CAST(Date AS TEXT) d FROM Holidays ORDER BY Date").Rows.Cast<DataRow>().Select(r => r["d"]));
        }

        /// <summary>Types a path into Mono's open-file dialog and presses its open button.</summary>
        private static void Accept(Form dialog, string path)
        {
            var all = new List<Control>();
            // Collects every control in the dialog, however deeply nested.
            void Walk(Control c) { foreach (Control x in c.Controls) { all.Add(x); Walk(x); } }
            Walk(dialog);
            // The first drop-down combo is taken as the file name box; First throws if there is
            // none.
            all.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            // Matches the open button by English or Japanese text, or with a mnemonic prefix.
            all.OfType<Button>().First(b => b.Text == "Open" || b.Text == "開く" || b.Text.StartsWith("&Open")).PerformClick();
        }

        [Fact]
        public void Cancel_DropsEdits()
        {
            TestDb.Fresh();
            using (var f = OpenHoliday())
            {
                Add(f, 11, 3, "文化の日");
                Ui.Call(f, "Cmd_Cancel_Click");
                // The added row is removed and nothing is left pending.
                Assert.Empty(Ui.Get<DataTable>(f, "dataTable_Holidays").Rows);
                Assert.Null(Ui.Get<DataTable>(f, "dataTable_Holidays").GetChanges());
            }
        }

        [Fact]
        public void CloseWithPendingEdits_SavesOnYes()
        {
            TestDb.Fresh();
            // Not in a using block, because the close handler is tested.
            var f = OpenHoliday();
            Add(f, 11, 3, "文化の日");
            Ui.Call(f, "Cmd_Close_Click");
            // The question comes first, then the save message, so the answer given was yes and the
            // row was saved before the form closed.
            Assert.Equal(new[] { "データの変更がありますが、登録されていません。\n\n登録して終了しますか？", "登録しました。" }, Ui.Messages);
            Assert.True(f.IsDisposed || !f.Visible);
            Assert.Single(TestDb.Query("SELECT * FROM Holidays").Rows);
        }
    }
}
