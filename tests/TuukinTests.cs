/*
 * xUnit tests that drive the FormTuukin window through the Ui helper and check the outcome against
 * both the form's bound data and the TestDb database. Each test calls Seed for fresh master data,
 * shows the form, and picks a staff member by moving the staff BindingSource. It then enters
 * values with Type, which raises Validating as leaving a box would, and calls button handlers by
 * name. Assertions read Ui.Messages, labels, bound rows and table contents. Print tests wrap the
 * click in Previews, which captures the pages of each preview window and closes it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using jp.co.systembase.report;
using jp.co.systembase.report.renderer.gdi;
using PrjStaff2.Tuukin;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The tests share one database and the static ClsGlobalVar, so each test begins with Seed and
    /// sets whatever global it prints.
    /// </summary>
    public class TuukinTests
    {
        /// <summary>Two staff members, one master row each for 通勤方法 and 定期等.</summary>
        private static void Seed()
        {
            // Fresh runs before the inserts, so route rows from an earlier test never remain; the
            // save tests depend on this when they take the Single row of TuukinDaityou.
            TestDb.Fresh();
            TestDb.Exec("INSERT INTO Syoku (ID, SyokuMei) VALUES (1, '教諭'), (2, '事務長')");
            TestDb.Exec("INSERT INTO SyokuinDaityou (SyokuinID, SyokuID, SyokuMei, SyokuinName, Address) VALUES"
                + " ('100001', 1, '教諭', '山田太郎', '市内1'), ('100002', 2, '事務長', '鈴木花子', '市内2')");
            // These two Tuukin rows fill the Cmb_Tuukin boxes in the order バス, 徒歩, as the Open
            // test asserts; index 0 in the Pick test is therefore バス.
            TestDb.Exec("INSERT INTO Tuukin (ID, Tuukin) VALUES (1, 'バス'), (2, '徒歩')");
            TestDb.Exec("INSERT INTO Teikiken (Name) VALUES ('定期')");
        }

        /// <summary>Types into a box and leaves it, as the user does.</summary>
        private static void Type(FormTuukin form, string control, string text)
        {
            // Ui.Get looks the control up by its name, so a misspelt name fails here rather than
            // in an assertion.
            Control box = Ui.Get<Control>(form, control);
            box.Text = text;
            // Modified is set after Text, as it would be after real typing; ComboBoxes have no
            // such flag and skip this step.
            if (box is TextBox tb) tb.Modified = true;
            // OnValidating is protected, so it is raised through Ui.Call; the form's validation
            // and totals run in this step, not when Text is set.
            Ui.Call(box, "OnValidating", new CancelEventArgs());
            Ui.Pump();
        }

        private static void Select(FormTuukin form, string syokuinID)
        {
            var bs = Ui.Get<BindingSource>(form, "bindingSource_Syokuin");
            // Find returns the list index of the row whose SyokuinID matches; callers pass only
            // seeded IDs.
            bs.Position = bs.Find("SyokuinID", syokuinID);
            Ui.Pump();
        }

        /// <summary>
        /// Presses a print button: copies the built layouts to Application.StartupPath\report (the test
        /// host's folder), and returns the pages of each preview opened (each is closed again).
        /// </summary>
        private static List<ReportPages> Previews(Action click)
        {
            // The layouts are copied before the click because the print handler opens the preview
            // during click().
            TestDb.InstallLayouts();
            var pages = new List<ReportPages>();
            // The WinForms timer ticks on the UI thread while click() is still running, so a
            // preview shown during the click is read and closed, which lets the click finish. A
            // click that opens no preview leaves the list empty, as the refused-print tests
            // expect.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // ToArray copies the list before any Close, so closing does not change
                    // OpenForms during the loop; the Visible filter skips a preview that is
                    // already hidden.
                    foreach (FmPrintPreview form in Application.OpenForms.OfType<FmPrintPreview>().Where(f => f.Visible).ToArray())
                    {
                        // The pages are read from the preview's private printer field and that
                        // object's private pages field.
                        pages.Add(Ui.Get<ReportPages>(Ui.Get<Printer>(form, "printer"), "pages"));
                        form.Close();
                    }
                };
                timer.Start();
                // Leaving the using block disposes the timer, so no tick fires after Previews
                // returns.
                click();
            }
            return pages;
        }

        /// <summary>The data lines of a preview page (after the title, the two globals and a blank line).</summary>
        private static string[] Rows(List<ReportPages> previews) => previews.Single()[0].Skip(4).ToArray();

        /// <summary>自宅→駅 2.5 km バス 定期 5000, 駅→学校 1.2 km 徒歩 0 for 100001.</summary>
        private static void Enter_Route(FormTuukin form)
        {
            // The values give a worked total: distance 2.5 + 1.2 = 3.7 and amount 5000 + 0 = 5000,
            // which the personal print asserts.
            Select(form, "100001");
            Type(form, "tb_Kukan_E1", "駅");
            Type(form, "tb_Kyori1", "2.5");
            Type(form, "Cmb_Tuukin1", "バス");
            Type(form, "Cmb_Teiki1", "定期");
            Type(form, "tb_Kingaku1", "5000");
            Type(form, "tb_Kukan_E2", "学校");
            Type(form, "tb_Kyori2", "1.2");
            Type(form, "Cmb_Tuukin2", "徒歩");
            Type(form, "tb_Kingaku2", "0");
        }

        [Fact]
        public void Save_StoresRoute_AndReopenShowsItWithTotal()
        {
            Seed();
            using (var form = Ui.Show(new FormTuukin()))
            {
                Enter_Route(form);
                // Cmd_Enter_Click is the 登録 handler and is called directly, not through a button
                // press.
                Ui.Call(form, "Cmd_Enter_Click");
                Assert.Contains("登録しました。", Ui.Messages);
            }
            DataRow row = TestDb.Query("SELECT * FROM TuukinDaityou").Rows.Cast<DataRow>().Single();
            Assert.Equal("100001", row["SyokuinID"]);
            Assert.Equal("駅", row["Kukan1"]);
            // The stored types come from the table: Kyori as double, Kingaku as long, so 5000L is
            // needed and 5000 would not compare equal.
            Assert.Equal(2.5, row["Kyori1"]);
            Assert.Equal("バス", row["Tuukin1"]);
            Assert.Equal("定期", row["Teiki1"]);
            Assert.Equal(5000L, row["Kingaku1"]);
            Assert.Equal("学校", row["Kukan2"]);
            Assert.Equal(0L, row["Kingaku2"]);
            using (var form = Ui.Show(new FormTuukin()))
            {
                Select(form, "100001");
                Assert.Equal("駅", Ui.Get<TextBox>(form, "tb_Kukan_E1").Text);
                // A second form instance loads the saved row; lb_Teate shows 5000 + 0 with a
                // thousands separator.
                Assert.Equal("5,000", Ui.Get<Label>(form, "lb_Teate").Text);
            }
        }

        [Fact]
        public void Open_ListsStaffWithRoutes_AndDropsOrphanRoutes()
        {
            Seed();
            // Staff 999999 has no row in SyokuinDaityou, so its route is the orphan that opening
            // the form removes.
            TestDb.Exec("INSERT INTO TuukinDaityou (SyokuinID, Kukan1, Kingaku1, Kukan2, Kingaku2) VALUES ('100002', '駅', 3000, '学校', 1200), ('999999', '駅', 100, NULL, NULL)");
            using (var form = Ui.Show(new FormTuukin()))
            {
                Assert.Equal(new object[] { "バス", "徒歩" }, Ui.Get<ComboBox>(form, "Cmb_Tuukin3").Items.Cast<object>());
                Assert.Equal(new object[] { "定期" }, Ui.Get<ComboBox>(form, "Cmb_Teiki5").Items.Cast<object>());
                Assert.Equal(2, Ui.Get<BindingSource>(form, "bindingSource_Syokuin").Count);
                Select(form, "100002");
                Assert.Equal("鈴木花子", Ui.Get<Label>(form, "lb_SyokuinName").Text);
                // lb_Kukan_B2 shows where segment 2 starts, which is the end of segment 1, 駅.
                Assert.Equal("駅", Ui.Get<Label>(form, "lb_Kukan_B2").Text);
                // The allowance is the sum of the amounts: 3000 + 1200 = 4200, shown as "4,200".
                Assert.Equal("4,200", Ui.Get<Label>(form, "lb_Teate").Text);
            }
            // Checked after the form is disposed, so the orphan row was deleted from the database,
            // not only hidden.
            Assert.Equal(new[] { "100002" }, TestDb.Query("SELECT SyokuinID FROM TuukinDaityou").Rows.Cast<DataRow>().Select(r => r[0]));
        }

        [Fact]
        public void Search_ByNumberOrName_AndClear()
        {
            Seed();
            using (var form = Ui.Show(new FormTuukin()))
            {
                var bs = Ui.Get<BindingSource>(form, "bindingSource_Syokuin");
                var search = Ui.Get<TextBox>(form, "tbSYokuinSerch");
                // The filter follows Text alone; no Validating is raised here. An ID and part of a
                // name both match.
                search.Text = "100002";
                Assert.Equal("鈴木花子", ((DataRowView)bs.Current)["SyokuinName"]);
                Assert.Equal(1, bs.Count);
                search.Text = "山田";
                Assert.Equal("100001", ((DataRowView)bs.Current)["SyokuinID"]);
                Assert.Equal(1, bs.Count);
                Ui.Call(form, "Cmd_Clear_Click");
                Assert.Equal(2, bs.Count);
                // After a search that found nobody, 条件削除 lists everyone again.
                Ui.Click(search);
                Ui.Type(form, "zzz");
                Ui.Call(form, "Cmd_Clear_Click");
                // After the empty search the grid again has both rows and the first staff member,
                // 100001, is current.
                Assert.Equal(2, Ui.Get<DataGridView>(form, "dataGridViewEx1").RowCount);
                Assert.Equal("100001", ((DataRowView)bs.Current)["SyokuinID"]);
            }
        }

        [Fact]
        public void Edit_SegmentWithoutKukan_OrKingaku_IsRefused()
        {
            Seed();
            using (var form = Ui.Show(new FormTuukin()))
            {
                Select(form, "100001");
                // Segment 1 gets an end but no amount, and segment 2 a distance but no end, so
                // each breaks a different rule.
                Type(form, "tb_Kukan_E1", "駅");
                Type(form, "tb_Kyori2", "1.2");
                // The column errors sit on the route row of bindingSource, not on the staff row.
                var row = ((DataRowView)Ui.Get<BindingSource>(form, "bindingSource").Current).Row;
                Assert.Equal("金額を入力して下さい。", row.GetColumnError("Kingaku1"));
                Assert.Equal("区間を入力して下さい。", row.GetColumnError("Kukan2"));
                // The search hides him: 登録 clears it to show the staff member in error.
                var search = Ui.Get<TextBox>(form, "tbSYokuinSerch");
                Ui.Click(search);
                // The search 鈴木 leaves only 100002 visible, hiding 100001, whose row has the
                // errors.
                Ui.Type(form, "鈴木");
                Ui.Call(form, "Cmd_Enter_Click");
                Assert.Equal(new[] { "エラーデータを修正してください。" }, Ui.Messages);
                Assert.Equal("", search.Text);
                Assert.Equal("100001", ((DataRowView)Ui.Get<BindingSource>(form, "bindingSource_Syokuin").Current)["SyokuinID"]);
                // Nothing is written while any row has an error.
                Assert.Equal(0, TestDb.Query("SELECT * FROM TuukinDaityou").Rows.Count);
                Ui.Answer = DialogResult.Yes;
                // The invalid edits are cancelled before the form is disposed.
                Ui.Call(form, "Cmd_Cancel_Click");
            }
        }

        [Fact]
        public void Edit_Gakkou_EndsTheRoute()
        {
            Seed();
            TestDb.Exec("INSERT INTO TuukinDaityou (SyokuinID, Kukan1, Kingaku1, Kukan2, Kingaku2) VALUES ('100001', '駅', 3000, '学校', 1200)");
            using (var form = Ui.Show(new FormTuukin()))
            {
                Select(form, "100001");
                // Setting 学校 as the end of segment 1 clears segment 2, so the total drops from
                // 3000 + 1200 to 3000.
                Type(form, "tb_Kukan_E1", "学校");
                var row = ((DataRowView)Ui.Get<BindingSource>(form, "bindingSource").Current).Row;
                Assert.Equal(DBNull.Value, row["Kukan2"]);
                Assert.Equal(DBNull.Value, row["Kingaku2"]);
                Assert.Equal(3000L, row["Total_Kingaku"]);
            }
        }

        [Fact]
        public void Save_UpdatesExistingRoute_AndChecksAgainAfterwards()
        {
            Seed();
            TestDb.Exec("INSERT INTO TuukinDaityou (SyokuinID, Kukan1, Kingaku1) VALUES ('100001', '学校', 3000)");
            using (var form = Ui.Show(new FormTuukin()))
            {
                Select(form, "100001");
                Type(form, "tb_Kingaku1", "3500");
                Ui.Call(form, "Cmd_Enter_Click");
                Assert.Equal(new[] { "登録しました。" }, Ui.Messages);
                Assert.Equal(3500L, TestDb.Query("SELECT Kingaku1 FROM TuukinDaityou").Rows[0][0]);

                // Emptying the end of segment 1 while its amount stays 3500 must be refused, which
                // shows that a successful save does not switch checking off.
                Type(form, "tb_Kukan_E1", "");
                Ui.Call(form, "Cmd_Enter_Click");
                Assert.Equal("エラーデータを修正してください。", Ui.Messages.Last());
                Ui.Call(form, "Cmd_Cancel_Click");
            }
        }

        [Fact]
        public void NewRoute_AfterAStaffWithRoute_HoldsOnlyWhatIsTyped()
        {
            Seed();
            // 100002 has a distance of 9.5; selecting that staff member first must not carry it
            // into the new row of 100001.
            TestDb.Exec("INSERT INTO TuukinDaityou (SyokuinID, Kukan1, Kyori1, Kingaku1) VALUES ('100002', '学校', 9.5, 3000)");
            using (var form = Ui.Show(new FormTuukin()))
            {
                Select(form, "100002");
                Select(form, "100001");
                Assert.Equal("", Ui.Get<TextBox>(form, "tb_Kingaku1").Text);
                Type(form, "tb_Kukan_E1", "学校");
                Type(form, "tb_Kingaku1", "800");
                Ui.Call(form, "Cmd_Enter_Click");
            }
            DataRow row = TestDb.Query("SELECT * FROM TuukinDaityou WHERE SyokuinID = '100001'").Rows[0];
            // Kyori1 stays DBNull because no distance was typed.
            Assert.Equal(DBNull.Value, row["Kyori1"]);
            Assert.Equal(800L, row["Kingaku1"]);
        }

        [Fact]
        public void Pick_OfTheItemThePreviousStaffHad_IsKept()
        {
            Seed();
            TestDb.Exec("INSERT INTO TuukinDaityou (SyokuinID, Kukan1, Kingaku1) VALUES ('100001', '学校', 3000), ('100002', '学校', 3000)");
            using (var form = Ui.Show(new FormTuukin()))
            {
                var cmb = Ui.Get<ComboBox>(form, "Cmb_Tuukin1");
                foreach (string id in new[] { "100001", "100002" })
                {
                    Select(form, id);
                    // The second pass picks the same index the box held for 100001, so the
                    // selected index may not change; the bound row of 100002 must still receive
                    // バス.
                    cmb.SelectedIndex = 0;
                    Ui.Call(cmb, "OnValidating", new CancelEventArgs());
                }
                Assert.Equal("バス", ((DataRowView)Ui.Get<BindingSource>(form, "bindingSource").Current)["Tuukin1"]);
            }
        }

        [Fact]
        public void Cancel_RestoresTheRoute()
        {
            Seed();
            TestDb.Exec("INSERT INTO TuukinDaityou (SyokuinID, Kukan1, Kingaku1) VALUES ('100001', '学校', 3000)");
            using (var form = Ui.Show(new FormTuukin()))
            {
                Select(form, "100001");
                Type(form, "tb_Kingaku1", "9000");
                Ui.Call(form, "Cmd_Cancel_Click");
                // Cancel shows one confirmation, and the stored 3000 returns with its separator.
                Assert.Equal(new[] { "データ編集を取り消します。\n\nよろしいですか？" }, Ui.Messages);
                Assert.Equal("3,000", Ui.Get<TextBox>(form, "tb_Kingaku1").Text);
                // GetChanges returning null means no added, changed or deleted rows are pending
                // after the cancel.
                Assert.Null(Ui.Get<DataTable>(form, "dataTable").GetChanges());
            }
        }

        [Fact]
        public void Teate_FollowsTheTypedAmounts()
        {
            Seed();
            TestDb.Exec("INSERT INTO TuukinDaityou (SyokuinID, Kukan1, Kingaku1) VALUES ('100002', '学校', 5000)");
            using (var form = Ui.Show(new FormTuukin()))
            {
                Select(form, "100001");
                // The label follows a new route row for 100001 and then an existing one for
                // 100002.
                Type(form, "tb_Kukan_E1", "学校");
                Type(form, "tb_Kingaku1", "3000");
                Assert.Equal("3,000", Ui.Get<Label>(form, "lb_Teate").Text);
                Select(form, "100002");
                Type(form, "tb_Kingaku1", "5200");
                Assert.Equal("5,200", Ui.Get<Label>(form, "lb_Teate").Text);
            }
        }

        [Fact]
        public void Cancel_WithoutRoute_ClearsTheBoxes()
        {
            Seed();
            using (var form = Ui.Show(new FormTuukin()))
            {
                Select(form, "100001");
                Type(form, "tb_Kingaku1", "1000");
                Ui.Call(form, "Cmd_Cancel_Click");
                var box = Ui.Get<TextBox>(form, "tb_Kingaku1");
                Assert.Equal("", box.Text);
                // Validating the emptied box again must not bring back the cancelled 1000 in any
                // row.
                Ui.Call(box, "OnValidating", new CancelEventArgs());
                Assert.DoesNotContain(Ui.Get<DataTable>(form, "dataTable").Rows.Cast<DataRow>(), r => Equals(r["Kingaku1"], 1000L));
            }
        }

        [Fact]
        public void Close_WithChanges_SavesOnYes_AndAsksOnce()
        {
            Seed();
            using (var form = Ui.Show(new FormTuukin()))
            {
                Enter_Route(form);
                // The messages show the question once, followed by the save result, so closing
                // asks only one time.
                Ui.Call(form, "Cmd_Close_Click");
                Assert.Equal(new[] { "データの変更がありますが、登録されていません。\n\n登録して終了しますか？", "登録しました。" }, Ui.Messages);
                // Pump runs before Visible is read, so the close that follows the save has been
                // handled.
                Ui.Pump();
                Assert.False(form.Visible);
            }
            Assert.Single(TestDb.Query("SELECT * FROM TuukinDaityou").Rows.Cast<DataRow>());
        }

        [Fact]
        public void PrintKojin_SavesPendingEdits_AndPreviewsThatMembersRoute()
        {
            Seed();
            TestDb.Exec("INSERT INTO TuukinDaityou (SyokuinID, Kukan1, Kingaku1) VALUES ('100002', '学校', 3000)");
            ClsGlobalVar._schoolName = "県立第一高校";
            using (var form = Ui.Show(new FormTuukin()))
            {
                Enter_Route(form);
                // The personal print saves the typed route first, which the database check after
                // the form confirms.
                var pages = Previews(() => Ui.Call(form, "Cmd_Print_Kakunin_Kojin_Click"));
                Assert.Equal("通勤の事実確認簿", pages.Single()[0][0]);
                Assert.Equal("G_Name: 県立第一高校", pages[0][0][1]);
                Assert.EndsWith("年度", pages[0][0][2]);
                // One row holds only 100001, although 100002 also has a route. The three ten-space
                // groups are empty segment columns, followed by the total distance 3.7 and amount
                // 5000.
                Assert.Equal("100001  教諭  山田太郎  市内1  駅  2.5  バス  定期  5000  学校  1.2  徒歩    0"
                    + string.Concat(Enumerable.Repeat("          ", 3)) + "  3.7  5000", Rows(pages).Single());
            }
            Assert.Single(TestDb.Query("SELECT * FROM TuukinDaityou WHERE SyokuinID = '100001'").Rows.Cast<DataRow>());
        }

        [Fact]
        public void PrintKakunin_AllStaffWithAllowance_OnTheKakuninLayout()
        {
            Seed();
            using (var form = Ui.Show(new FormTuukin()))
            {
                // With no routes, no preview opens and a message is shown instead.
                Assert.Empty(Previews(() => Ui.Call(form, "Cmd_Print_Kakunin_Click")));
                Assert.Equal(new[] { "印刷データが選ありません。" }, Ui.Messages);
            }
            TestDb.Exec("INSERT INTO TuukinDaityou (SyokuinID, Kukan1, Kingaku1) VALUES ('100002', '学校', 3000)");
            using (var form = Ui.Show(new FormTuukin()))
            {
                var pages = Previews(() => Ui.Call(form, "Cmd_Print_Kakunin_Click"));
                Assert.Equal("通勤の事実確認簿", pages.Single()[0][0]);
                // Only 100002 has a route, so the confirmation book lists only that staff member.
                Assert.StartsWith("100002  事務長  鈴木花子", Rows(pages).Single());
            }
        }

        [Fact]
        public void PrintList_OnTheListLayout_WithOrWithoutStaffWithoutAllowance()
        {
            Seed();
            TestDb.Exec("INSERT INTO TuukinDaityou (SyokuinID, Kukan1, Kyori1, Kingaku1) VALUES ('100002', '学校', 4, 3000)");
            using (var form = Ui.Show(new FormTuukin()))
            {
                var pages = Previews(() => Ui.Call(form, "Cmd_Print_List_Click"));
                Assert.Equal("通勤事実一覧表", pages.Single()[0][0]);
                // By default the list shows only staff with a route; the blank run is the empty
                // distance field before 4.
                Assert.Equal(new[] { "100002  事務長  鈴木花子  市内2  学校          4  3000" }, Rows(pages));

                // Out_Check adds staff without a route, listed by ID order; Substring(0, 6) takes
                // the ID.
                Ui.Get<CheckBox>(form, "Out_Check").Checked = true;
                pages = Previews(() => Ui.Call(form, "Cmd_Print_List_Click"));
                Assert.Equal(new[] { "100001", "100002" }, Rows(pages).Select(r => r.Substring(0, 6)));
            }
        }

        [Fact]
        public void Print_WithErrors_IsRefused()
        {
            Seed();
            using (var form = Ui.Show(new FormTuukin()))
            {
                Select(form, "100001");
                // An amount without an end is an error, so the print is refused before any preview
                // opens.
                Type(form, "tb_Kingaku1", "500");
                Assert.Empty(Previews(() => Ui.Call(form, "Cmd_Print_List_Click")));
                Assert.Equal(new[] { "エラーデータを修正してください。" }, Ui.Messages);
                Ui.Call(form, "Cmd_Cancel_Click");
            }
        }

        [Fact]
        public void Kingaku_ShownWithSeparator_CanBeLeft()
        {
            Seed();
            TestDb.Exec("INSERT INTO TuukinDaityou (SyokuinID, Kukan1, Kingaku1) VALUES ('100001', '学校', 3000)");
            using (var form = Ui.Show(new FormTuukin()))
            {
                Select(form, "100001");
                var box = Ui.Get<TextBox>(form, "tb_Kingaku1");
                // The box shows the stored amount with a separator; leaving it unchanged must not
                // cancel and keeps 3000L.
                Assert.Equal("3,000", box.Text);
                var e = new CancelEventArgs();
                Ui.Call(box, "OnValidating", e);
                Assert.False(e.Cancel);
                Assert.Equal(3000L, ((DataRowView)Ui.Get<BindingSource>(form, "bindingSource").Current)["Kingaku1"]);
            }
        }

        [Fact]
        public void KeyFilters_LetDigitsThrough_AndThePointOnlyForKyori()
        {
            Seed();
            using (var form = Ui.Show(new FormTuukin()))
            {
                bool Handled(string filter, char c)
                {
                    var e = new KeyPressEventArgs(c);
                    // The filters are called with a null sender, so they act only on the pressed
                    // key.
                    Ui.Call(form, filter, null, e);
                    return e.Handled;
                }
                // Common_KeyPress passes digits and backspace and blocks '.' and letters;
                // Common_KeyPress2 passes '.' and digits but blocks '-'.
                Assert.False(Handled("Common_KeyPress", '7'));
                Assert.False(Handled("Common_KeyPress", '\b'));
                Assert.True(Handled("Common_KeyPress", '.'));
                Assert.True(Handled("Common_KeyPress", 'a'));
                Assert.False(Handled("Common_KeyPress2", '.'));
                Assert.False(Handled("Common_KeyPress2", '0'));
                Assert.True(Handled("Common_KeyPress2", '-'));
            }
        }
    }
}
