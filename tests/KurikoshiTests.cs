/*
 * Drives the annual-leave carry-over screen end to end against a freshly seeded test database.
 * Each test calls Seed (or TestDb.Fresh) first and opens FormKurikoshi through Ui.Show. It then
 * works the form's private controls and handlers by name through Ui. Results are checked on the
 * bound DataTable, the messages Ui recorded, or the rows TestDb reads back. Buttons that open
 * modal windows go through WithDialogs, which hands each new modal form to the next queued step
 * from a timer that ticks inside the modal loop; Preview builds on it to read a print preview's
 * lines and then close it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PrjStaff2.NenjiKurikoshi;
using Xunit;

namespace Tests
{
    public class KurikoshiTests
    {
        /// <summary>
        /// Read from today's date when the class loads; every seeded hire date and Kurikoshi year
        /// is built from it, so the expected figures hold in any year.
        /// </summary>
        private static readonly int Year = DateTime.Today.Year;

        /// <summary>
        /// Two staff hired before the year (山田: last year 20 granted, 5 used; 鈴木: 40 and 10) and
        /// one hired in April of the year (佐藤). New hires get 15 days (April) or 5 (October).
        /// </summary>
        private static void Seed()
        {
            TestDb.Fresh();
            // Worked figures the tests rely on: 100001 keeps 20 − 5 = 15, so its expected
            // this-year total is 35; 100002 has 40 − 10 = 30 left, which is capped to 20, giving
            // 40. Both totals are the carry plus 20. Only two Kessaisya rows exist, so only two
            // approver slots get a name.
            TestDb.Exec("INSERT INTO Syoku (ID, SyokuMei) VALUES (1, '教諭'), (2, '事務長');"
                + "INSERT INTO SyokuinDaityou (SyokuinID, SyokuID, SyokuMei, SyokuinName, Saiyouday) VALUES "
                + "('100001', 1, '教諭', '山田 太郎', '2010-04-01'), ('100002', 2, '事務長', '鈴木 花子', '2015-04-01'), "
                + "('100003', 1, '教諭', '佐藤 次郎', '" + Year + "-04-01');"
                + "INSERT INTO Kurikoshi VALUES ('100001', " + (Year - 1) + ", 20, 5), ('100002', " + (Year - 1) + ", 40, 10);"
                + "INSERT INTO ShinkiNenkyuu VALUES (4, 15), (10, 5);"
                + "INSERT INTO Kessaisya VALUES (1, '校長 高橋'), (2, '教頭 田中');");
        }

        /// <summary>
        /// Finds the member's row in the screen's table with a DataTable.Select filter; Single
        /// throws, failing the test, if the member is missing or listed twice.
        /// </summary>
        private static DataRow Row(FormKurikoshi form, string id)
        {
            return Ui.Get<DataTable>(form, "dataTable").Select("SyokuinID = '" + id + "'").Single();
        }

        /// <summary>Runs a click whose handler opens modal windows; each is handed to the next step.</summary>
        private static void WithDialogs(Action click, params Action<Form>[] steps)
        {
            // Steps are used in order, one for each newly opened modal form.
            var queue = new Queue<Action<Form>>(steps);
            var seen = new HashSet<Form>();
            // A Windows Forms timer ticks on the UI thread, so it still fires while click blocks
            // inside a modal ShowDialog loop; the using block disposes it, so no tick outlives the
            // click.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // Takes the most recently opened visible modal form; MessageBoxForm is skipped
                    // by type name, so a message box never uses up a step.
                    Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && f.GetType().Name != "MessageBoxForm");
                    // The seen set keeps one dialog from getting two steps over several ticks, and
                    // once the queue is empty any further dialog is left alone.
                    if (dialog == null || seen.Contains(dialog) || queue.Count == 0) return;
                    seen.Add(dialog);
                    queue.Dequeue()(dialog);
                };
                timer.Start();
                // Returns only after every modal window the click opened has closed, so each step
                // has to close the form it is given.
                click();
            }
        }

        /// <summary>
        /// Presses a print button and returns the lines of the preview it shows. The code loads
        /// layouts from Application.StartupPath\report, the test host's folder here, so the built
        /// layouts are copied there first.
        /// </summary>
        private static List<string> Preview(FormKurikoshi form, string button, params Action<Form>[] before)
        {
            TestDb.InstallLayouts();
            var lines = new List<string>();
            // The caller's steps answer any dialogs shown before the preview. The appended last
            // step reads the preview's private printer and its pages field, a list of pages each
            // held as string lines, flattens them into one list and closes the preview so the
            // click can return.
            WithDialogs(() => Ui.Call(form, button), before.Concat(new Action<Form>[] { preview =>
            {
                object printer = Ui.Get<object>(preview, "printer");
                lines.AddRange(Ui.Get<List<string[]>>(printer, "pages").SelectMany(p => p));
                preview.Close();
            } }).ToArray());
            return lines;
        }

        [Fact]
        public void Open_FromTheMenu_ShowsEachMembersCarryOver()
        {
            Seed();
            using (var menu = Ui.Show(new PrjStaff2.FormMain()))
            {
                // Finds the menu button by its caption among the buttons of flowLayoutPanel1,
                // searched recursively; Single fails if the caption is missing or appears twice.
                Button button = menu.Controls.Find("flowLayoutPanel1", true)[0].Controls.OfType<Button>().Single(b => b.Text == "年次休暇繰越");
                FormKurikoshi opened = null;
                object year = null;
                // The screen opens modally from the menu, so its year and its table are read
                // inside the step, before the window is closed.
                WithDialogs(() => button.PerformClick(), form =>
                {
                    opened = (FormKurikoshi)form;
                    year = Ui.Get<ComboBox>(form, "Cmb_Year").SelectedValue;
                    form.Close();
                });
                Assert.Equal(Year, year);
                Assert.Equal(3, Ui.Get<DataTable>(opened, "dataTable").Rows.Count);
                DataRow yamada = Row(opened, "100001");
                Assert.Equal(15, yamada["KurikoshiNissuu"]);
                Assert.Equal(35, yamada["HonnenNenkyuu"]);
                // Checks that the screen is disposed once its window has closed.
                Assert.True(opened.IsDisposed);
            }
        }

        [Fact]
        public void CarryOver_IsCappedAt20()
        {
            Seed();
            using (var form = Ui.Show(new FormKurikoshi()))
            {
                DataRow suzuki = Row(form, "100002");
                // Last year's 40 granted minus 10 used leaves 30, which is cut to 20; the
                // this-year total of 40 is that 20 plus 20.
                Assert.Equal(20, suzuki["KurikoshiNissuu"]);
                Assert.Equal(40, suzuki["HonnenNenkyuu"]);

                // Setting Used recomputes the derived columns at once: 40 − 25 = 15 is under the
                // cap, so 15 carries over and the total falls to 15 + 20 = 35.
                suzuki["Used"] = 25;
                Assert.Equal(15, suzuki["KurikoshiNissuu"]);
                Assert.Equal(35, suzuki["HonnenNenkyuu"]);
            }
        }

        [Fact]
        public void NewHires_TakeTheirDaysByHireMonth()
        {
            Seed();
            // 100004 is hired before the year, 100005 within it and 100006 after it; none of them
            // has a Kurikoshi row.
            TestDb.Exec("INSERT INTO SyokuinDaityou (SyokuinID, SyokuID, SyokuinName, Saiyouday) VALUES "
                + "('100004', 1, '伊藤 三郎', '" + (Year - 1) + "-10-01'), ('100005', 1, '渡辺 四郎', '" + Year + "-06-01'), "
                + "('100006', 1, '中村 五郎', '" + (Year + 1) + "-04-01')");
            using (var form = Ui.Show(new FormKurikoshi()))
            {
                // A hire in April of the year takes the 15 days of the month-4 row as this year's
                // total and has no last-year grant.
                Assert.Equal(15, Row(form, "100003")["HonnenNenkyuu"]);
                Assert.Equal(DBNull.Value, Row(form, "100003")["Nenkyuu"]);
                // Hired last October: last year's days come from the October row.
                Assert.Equal(5L, Row(form, "100004")["Nenkyuu"]);
                // No row for June: nothing is set.
                Assert.Equal(DBNull.Value, Row(form, "100005")["HonnenNenkyuu"]);
                // Hired after the year: not listed.
                Assert.Empty(Ui.Get<DataTable>(form, "dataTable").Select("SyokuinID = '100006'"));
            }
        }

        [Fact]
        public void Search_FiltersByNameOrNumber_AndClears()
        {
            Seed();
            using (var form = Ui.Show(new FormKurikoshi()))
            {
                var source = Ui.Get<BindingSource>(form, "bindingSource");
                var box = Ui.Get<TextBox>(form, "tbSYokuinSerch");
                // The filter is applied as the text changes; a name match leaves only 100002.
                box.Text = "鈴木";
                Assert.Equal("100002", ((DataRowView)source[0])["SyokuinID"]);
                Assert.Single(source);
                // A part shared by all three staff numbers keeps all three, while a full number
                // narrows the list to one.
                box.Text = "10000";
                Assert.Equal(3, source.Count);
                box.Text = "100003";
                Assert.Single(source);
                // Clearing empties the box, and the filter comes off with it.
                Ui.Call(form, "Cmd_Clear_Click");
                Assert.Equal("", box.Text);
                Assert.Equal(3, source.Count);
            }
        }

        [Fact]
        public void Edit_ClampsValues_AndLocksRowsItCannotEdit()
        {
            Seed();
            using (var form = Ui.Show(new FormKurikoshi()))
            {
                DataRow yamada = Row(form, "100001");
                // Values are clamped as they are set: the last-year grant tops out at 40 (50
                // becomes 40) and used days bottom out at 0 (−3 becomes 0); the carry is then 40 −
                // 0 = 40, capped to 20.
                yamada["Nenkyuu"] = 50;
                Assert.Equal(40L, yamada["Nenkyuu"]);
                yamada["Used"] = -3;
                Assert.Equal(0L, yamada["Used"]);
                Assert.Equal(20, yamada["KurikoshiNissuu"]);
                // This year's total also tops out at 40.
                yamada["HonnenNenkyuu"] = 45;
                Assert.Equal(40, yamada["HonnenNenkyuu"]);
                // An edit locks the year until it is saved.
                Assert.False(Ui.Get<ComboBox>(form, "Cmb_Year").Enabled);

                // The new hire has no last-year values.
                DataRow sato = Row(form, "100003");
                // A new hire's last-year columns stay null even when written to.
                sato["Used"] = 3;
                Assert.Equal(DBNull.Value, sato["Used"]);

                var grid = Ui.Get<DataGridView>(form, "dataGridViewEx1");
                // Calls the grid's DataError handler directly with a format failure at column 7 of
                // row 0, as a non-numeric entry would raise, and checks the message it shows
                // asking for a number.
                Ui.Call(form, "dataGridViewEx1_DataError", grid, new DataGridViewDataErrorEventArgs(new FormatException(), 7, 0, DataGridViewDataErrorContexts.Commit));
                Assert.Contains("数字で入力してください。", Ui.Messages);
            }
        }

        [Fact]
        public void Edit_Save_Reopen_KeepsTheNewCarryOver()
        {
            Seed();
            using (var form = Ui.Show(new FormKurikoshi()))
            {
                DataRow yamada = Row(form, "100001");
                // 20 granted − 8 used = 12 carries over, and the this-year total becomes 12 + 20 =
                // 32.
                yamada["Used"] = 8;
                Assert.Equal(12, yamada["KurikoshiNissuu"]);
                // Saving also frees the year selector that the edit locked.
                Ui.Call(form, "Cmd_Enter_Click");
                Assert.Contains("登録しました。", Ui.Messages);
                Assert.True(Ui.Get<ComboBox>(form, "Cmb_Year").Enabled);
            }
            // A save writes two Kurikoshi rows per member, ordered here by Year: last year's row
            // with the edited Used, and this year's row whose Nenkyuu is the new total and whose
            // Used is still empty.
            var saved = TestDb.Query("SELECT * FROM Kurikoshi WHERE SyokuinID = '100001' ORDER BY Year");
            Assert.Equal(new object[] { 20L, 8L }, new[] { saved.Rows[0]["Nenkyuu"], saved.Rows[0]["Used"] });
            Assert.Equal(new object[] { 32L, DBNull.Value }, new[] { saved.Rows[1]["Nenkyuu"], saved.Rows[1]["Used"] });
            // The new hire is stored for this year only.
            Assert.Equal(1, TestDb.Query("SELECT * FROM Kurikoshi WHERE SyokuinID = '100003'").Rows.Count);
            // A second screen reads the stored rows back and derives the same carry and total from
            // them.
            using (var form = Ui.Show(new FormKurikoshi()))
            {
                DataRow yamada = Row(form, "100001");
                Assert.Equal(8L, yamada["Used"]);
                Assert.Equal(12, yamada["KurikoshiNissuu"]);
                Assert.Equal(32, yamada["HonnenNenkyuu"]);
            }
        }

        [Fact]
        public void Save_RefusesRowsWithErrors()
        {
            Seed();
            using (var form = Ui.Show(new FormKurikoshi()))
            {
                DataRow yamada = Row(form, "100001");
                yamada["Used"] = 8;
                // A single row error blocks the whole save, so nothing reaches the database.
                yamada.RowError = "x";
                Ui.Call(form, "Cmd_Enter_Click");
                Assert.Contains("エラーデータを修正してください。", Ui.Messages);
                yamada.ClearErrors();
                // Undoes the edit, so the table holds no pending changes when the screen is
                // disposed.
                yamada.Table.RejectChanges();
            }
            Assert.Equal(5L, TestDb.Query("SELECT Used FROM Kurikoshi WHERE SyokuinID = '100001'").Rows[0][0]);
        }

        [Fact]
        public void DB_Proc_ReplacesByKey_AndRollsBackOnFailure()
        {
            Seed();
            // Builds an empty table with the schema returned for DBName.繰越台帳; rows are added to it
            // by position in the order SyokuinID, Year, Nenkyuu, Used.
            var table = PrjStaff2.DB.ClsDB.SelectDB_Schema(PrjStaff2.DB.DBName.繰越台帳);
            table.Rows.Add("100001", Year - 1, 18, 2);
            // A row with an existing key replaces the stored one: 100001's Used becomes 2,
            // 100002's row is left as it was, and no third row appears.
            Assert.True(ClsKurikoshiDB.DB_Proc(table));
            var rows = TestDb.Query("SELECT * FROM Kurikoshi ORDER BY SyokuinID");
            Assert.Equal(2, rows.Rows.Count);
            Assert.Equal(2L, rows.Rows[0]["Used"]);
            Assert.Equal(10L, rows.Rows[1]["Used"]);

            // A row with no Year makes the whole call fail, and the change to the first row in the
            // same call is rolled back with it, so 100001 still shows 2 rather than 7.
            table.Rows.Add("100002", DBNull.Value, 1, 1);
            table.Rows[0]["Used"] = 7;
            Assert.False(ClsKurikoshiDB.DB_Proc(table));
            Assert.Equal(2L, TestDb.Query("SELECT Used FROM Kurikoshi WHERE SyokuinID = '100001'").Rows[0][0]);
        }

        [Fact]
        public void PrintList_PreviewsEveryMember_WithApprovers()
        {
            Seed();
            using (var form = Ui.Show(new FormKurikoshi()))
            {
                // This print goes straight to the preview, so no step runs before the one that
                // reads it.
                var lines = Preview(form, "Cmd_Print1_Click");
                Assert.Equal("年次休暇繰越一覧", lines[0]);
                // Approver slots are filled from Kessaisya in order; with two seeded rows the
                // third slot prints empty.
                Assert.Contains("Kessai01: 校長 高橋", lines);
                Assert.Contains("Kessai03: ", lines);
                Assert.Equal(3, lines.Count(l => l.Contains("山田 太郎") || l.Contains("鈴木 花子") || l.Contains("佐藤 次郎")));
                // The screen stays open after the preview is closed.
                Assert.True(form.Visible);
            }
        }

        [Fact]
        public void PrintLedger_PreviewsTheCarryOverBook()
        {
            Seed();
            // Adds a Kurikoshi year two years back, so the book has an earlier year to print.
            TestDb.Exec("INSERT INTO Kurikoshi VALUES ('100001', " + (Year - 2) + ", 30, 4)");
            using (var form = Ui.Show(new FormKurikoshi()))
            {
                var lines = Preview(form, "Cmd_Print2_Click");
                Assert.Equal("年次休暇繰越整理簿", lines[0]);
                // Two years back: 30 granted, 4 used, carry capped at 20.
                Assert.Contains(lines, l => l.Contains("山田 太郎") && l.EndsWith("30  4  20  20"));
            }
        }

        [Fact]
        public void PrintTransfer_PreviewsOnlyThePickedMember()
        {
            Seed();
            using (var form = Ui.Show(new FormKurikoshi()))
            {
                // This print first opens the pick window. The step filters it to 100002 by name,
                // marks the current row and presses print, and then the preview step runs.
                var lines = Preview(form, "Cmd_Print3_Click", pick =>
                {
                    Ui.Get<TextBox>(pick, "textBox1").Text = "鈴木";
                    Ui.Call(pick, "Selected_Update");
                    Ui.Call(pick, "Cmd_Enter_Click");
                });
                Assert.Equal("年次休暇繰越整理簿_異動用", lines[0]);
                Assert.Contains(lines, l => l.Contains("鈴木 花子"));
                Assert.DoesNotContain(lines, l => l.Contains("山田 太郎") || l.Contains("佐藤 次郎"));
            }
        }

        [Fact]
        public void Print_WithNoStaff_SaysThereIsNothing()
        {
            TestDb.Fresh();
            using (var form = Ui.Show(new FormKurikoshi()))
            {
                // No preview opens, so the click is called directly rather than through
                // WithDialogs.
                Ui.Call(form, "Cmd_Print1_Click");
                Assert.Contains("印刷データがありません。", Ui.Messages);
            }
        }

        [Fact]
        public void PickForm_MarksFiltersPrintsAndCancels()
        {
            Seed();
            DataTable staff;
            // The pick window gets the main screen's table; the screen itself is disposed at once,
            // but the table object stays in use.
            using (var form = Ui.Show(new FormKurikoshi()))
                staff = Ui.Get<DataTable>(form, "dataTable");

            using (var pick = Ui.Show(new Form_Kurikoshi_Print { dataTable = staff }))
            {
                var source = Ui.Get<BindingSource>(pick, "bindingSource");
                // Mark, unmark, mark again, then Del clears.
                Ui.Call(pick, "Selected_Update");
                // Print_Check_Display mirrors the Print_Check flag as a mark for the grid.
                Assert.Equal("○", ((DataRowView)source.Current)["Print_Check_Display"]);
                // A second update on the same row unmarks it, so Selected_Update toggles the mark.
                Ui.Call(pick, "Selected_Update");
                Assert.Equal(false, ((DataRowView)source.Current)["Print_Check"]);
                Ui.Call(pick, "Selected_Update");
                // Selected_Delete clears the mark that was set just before.
                Ui.Call(pick, "Selected_Delete");
                Assert.Equal(false, ((DataRowView)source.Current)["Print_Check"]);

                // Nothing marked: 印刷 keeps the window open.
                Ui.Call(pick, "Cmd_Enter_Click");
                Assert.True(pick.Visible);
                Assert.True(pick.Cancel_Flag);

                // Terms separated by a full-width space are searched separately and either one may
                // match, which gives two rows.
                Ui.Get<TextBox>(pick, "textBox1").Text = "山田　佐藤";
                Assert.Equal(2, source.Count);
                Ui.Call(pick, "Cmd_Clear_Click");
                Assert.Equal(3, source.Count);

                // Marks stay on the rows while the filter changes, so both marks survive the
                // second search.
                Ui.Get<TextBox>(pick, "textBox1").Text = "佐藤";
                Ui.Call(pick, "Selected_Update");
                Ui.Get<TextBox>(pick, "textBox1").Text = "鈴木";
                Ui.Call(pick, "Selected_Update");
                Ui.Call(pick, "Cmd_Enter_Click");
                Assert.False(pick.Cancel_Flag);
                // Selected_Syokuin is a comma list of quoted staff numbers; its order is not
                // checked, so it is sorted before comparing.
                Assert.Equal(new[] { "'100002'", "'100003'" }, pick.Selected_Syokuin.Split(',').OrderBy(s => s));
            }

            using (var pick = Ui.Show(new Form_Kurikoshi_Print { dataTable = staff }))
            {
                Ui.Call(pick, "Selected_Update");
                // Cancel discards a mark already made: the flag is set and no selection is
                // returned.
                Ui.Call(pick, "Cmd_Cancel_Click");
                Assert.True(pick.Cancel_Flag);
                Assert.Null(pick.Selected_Syokuin);
            }
        }

        [Fact]
        public void Close_AsksAboutUnsavedEdits()
        {
            Seed();
            var form = Ui.Show(new FormKurikoshi());
            Row(form, "100001")["Used"] = 8;
            // Ui.Answer is the reply to the next question box; Cancel leaves the form open with
            // the edit still pending.
            Ui.Answer = DialogResult.Cancel;
            Ui.Call(form, "Cmd_Close_Click");
            Assert.True(form.Visible);

            // No closes the form without saving, so the stored Used stays at the seeded 5.
            Ui.Answer = DialogResult.No;
            Ui.Call(form, "Cmd_Close_Click");
            Assert.Contains("データの変更がありますが、登録されていません。\n\n登録して終了しますか？", Ui.Messages);
            Assert.False(form.Visible);
            Assert.Equal(5L, TestDb.Query("SELECT Used FROM Kurikoshi WHERE SyokuinID = '100001'").Rows[0][0]);
        }
    }
}
