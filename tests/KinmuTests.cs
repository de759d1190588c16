/*
 * Tests the 勤務状況 screens. FormKinmuInput marks staff by setting KinmuCheck, and FormKinmuJyoukyou
 * lists the marked staff per month with figures that can be saved and printed. Seed builds three
 * unmarked staff in two 職 groups. Checked reads back which staff are marked. The month screen is
 * opened on a yyyymm value; LastMonth keeps that month in the past relative to today. Handlers are
 * called by name through Ui.Call, and prompts are answered through Ui.Answer, whose messages
 * collect in Ui.Messages.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PrjStaff2;
using PrjStaff2.KinmuJyoukyou;
using Xunit;

namespace Tests
{
    public class KinmuTests
    {
        /// <summary>Three staff: two 教諭 (ID 2) and one 事務 (ID 5), none selected.</summary>
        private static void Seed()
        {
            TestDb.Fresh();
            TestDb.Exec("INSERT INTO Syoku (ID, SyokuMei) VALUES (2, '教諭'), (5, '事務')");
            TestDb.Exec("INSERT INTO SyokuinDaityou (SyokuinID, SyokuID, SyokuMei, SyokuinName, Genkouday, KinmuCheck) VALUES"
                + " ('100001', 2, '教諭', '青木', '2020-04-01', 0),"
                + " ('100002', 2, '教諭', '井上', '2021-04-01', 0),"
                + " ('100003', 5, '事務', '上田', '2022-04-01', 0)");
        }

        private static string[] Checked()
        {
            // The IDs are sorted so that the assertions can compare arrays in order.
            return TestDb.Query("SELECT SyokuinID FROM SyokuinDaityou WHERE KinmuCheck = 1 ORDER BY SyokuinID")
                .Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray();
        }

        private static void SelectRows(DataGridView grid, params int[] rows)
        {
            // The selection is cleared first so that only the given row indexes end up selected.
            grid.ClearSelection();
            foreach (int i in rows) grid.Rows[i].Selected = true;
        }

        private static DateTime LastMonth => DateTime.Today.AddMonths(-1);

        [Fact]
        public void KinmuInput_FiltersStaffBySyoku()
        {
            Seed();
            using (var form = Ui.Show(new FormKinmuInput()))
            {
                var syoku = Ui.Get<DataGridView>(form, "dataGridViewEx2");
                var staff = Ui.Get<BindingSource>(form, "bindingSource");
                // The 職 grid starts with an all-staff row, followed by one row per 職.
                Assert.Equal(new[] { "（ すべて ）...", "教諭", "事務" }, syoku.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value.ToString()));

                // Selecting the 事務 row leaves only staff 100003. Row 0 brings back all three
                // staff.
                SelectRows(syoku, 2);
                Assert.Equal(new[] { "100003" }, staff.Cast<DataRowView>().Select(r => r["SyokuinID"].ToString()));
                SelectRows(syoku, 0);
                Assert.Equal(3, staff.Count);
            }
        }

        [Fact]
        public void KinmuInput_SpaceDelAndButtons_MarkStaff()
        {
            Seed();
            using (var form = Ui.Show(new FormKinmuInput()))
            {
                var grid = Ui.Get<DataGridView>(form, "dataGridViewEx1");
                var table = Ui.Get<DataTable>(form, "dataTable");
                Func<string> marks = () => string.Join(",", table.Rows.Cast<DataRow>().Select(r => r["Check_Display"].ToString()));

                SelectRows(grid, 0, 2);
                // Space marks every selected row with ✔, and Delete clears the mark on the
                // selected rows.
                Ui.Call(form, "dataGridViewEx1_KeyDown", grid, new KeyEventArgs(Keys.Space));
                Assert.Equal("✔,,✔", marks());
                SelectRows(grid, 0);
                Ui.Call(form, "dataGridViewEx1_KeyDown", grid, new KeyEventArgs(Keys.Delete));
                Assert.Equal(",,✔", marks());

                // Select-all followed by the mark button marks all rows. The unmark button then
                // clears only the selected row 1.
                Ui.Call(form, "Cmd_Select_All_Click");
                Ui.Call(form, "Cmd_Select_True_Click");
                Assert.Equal("✔,✔,✔", marks());
                SelectRows(grid, 1);
                Ui.Call(form, "Cmd_Select_False_Click");
                Assert.Equal("✔,,✔", marks());
            }
        }

        [Fact]
        public void KinmuInput_Save_WritesKinmuCheck()
        {
            Seed();
            using (var form = Ui.Show(new FormKinmuInput()))
            {
                var grid = Ui.Get<DataGridView>(form, "dataGridViewEx1");
                SelectRows(grid, 0, 2);
                Ui.Call(form, "Cmd_Select_True_Click");
                Ui.Call(form, "Cmd_Enter_Click");
                Assert.Equal(new[] { "100001", "100003" }, Checked());
                // A second save with nothing changed reports that there is nothing to update,
                // after the first save's message.
                Ui.Call(form, "Cmd_Enter_Click");
                Assert.Equal(new[] { "登録しました。", "更新されたデータがありません。" }, Ui.Messages);
            }
        }

        [Fact]
        public void KinmuInput_Cancel_AsksAndRestores()
        {
            Seed();
            using (var form = Ui.Show(new FormKinmuInput()))
            {
                var table = Ui.Get<DataTable>(form, "dataTable");
                Ui.Call(form, "Cmd_Select_All_Click");
                Ui.Call(form, "Cmd_Select_True_Click");

                // Answering No keeps the pending changes. Yes rejects them, so every KinmuCheck
                // returns to false.
                Ui.Answer = DialogResult.No;
                Ui.Call(form, "Cmd_Cancel_Click");
                Assert.NotNull(table.GetChanges());
                Ui.Answer = DialogResult.Yes;
                Ui.Call(form, "Cmd_Cancel_Click");
                Assert.Null(table.GetChanges());
                Assert.All(table.Rows.Cast<DataRow>(), r => Assert.False((bool)r["KinmuCheck"]));
            }
        }

        [Fact]
        public void KinmuInput_Close_SavesOnYes_DropsOnNo()
        {
            Seed();
            var form = Ui.Show(new FormKinmuInput());
            SelectRows(Ui.Get<DataGridView>(form, "dataGridViewEx1"), 1);
            Ui.Call(form, "Cmd_Select_True_Click");
            Ui.Answer = DialogResult.No;
            // Answering No disposes the form without saving. On the second open, Yes saves row 1
            // (staff 100002) before closing.
            Ui.Call(form, "Cmd_Close_Click");
            Assert.True(form.IsDisposed);
            Assert.Empty(Checked());

            form = Ui.Show(new FormKinmuInput());
            SelectRows(Ui.Get<DataGridView>(form, "dataGridViewEx1"), 1);
            Ui.Call(form, "Cmd_Select_True_Click");
            Ui.Answer = DialogResult.Yes;
            Ui.Call(form, "Cmd_Close_Click");
            Assert.True(form.IsDisposed);
            Assert.Equal(new[] { "100002" }, Checked());
        }

        /// <summary>Opens the monthly screen on the given month.</summary>
        private static FormKinmuJyoukyou OpenMonth(DateTime month)
        {
            var form = Ui.Show(new FormKinmuJyoukyou());
            // The month combo's values are year × 100 + month, so March of year Y is Y × 100 + 3.
            Ui.Get<ComboBox>(form, "Cmb_Nengetu").SelectedValue = month.Year * 100 + month.Month;
            return form;
        }

        private static DataRowView[] Shown(FormKinmuJyoukyou form)
        {
            return Ui.Get<BindingSource>(form, "bindingSource").Cast<DataRowView>().ToArray();
        }

        [Fact]
        public void Kinmu_ListsSelectedStaff_SavesAndShowsFigures()
        {
            Seed();
            TestDb.Exec("UPDATE SyokuinDaityou SET KinmuCheck = 1 WHERE SyokuinID IN ('100001', '100003')");
            using (var form = OpenMonth(LastMonth))
            {
                // Only the staff marked with KinmuCheck are listed.
                Assert.Equal(new[] { "100001", "100003" }, Shown(form).Select(r => r["SyokuinID"].ToString()));
                Shown(form)[0]["Syukkin"] = 20L;
                Ui.Call(form, "Cmd_Enter_Click");
                Assert.Equal(new[] { "登録しました。" }, Ui.Messages);
            }
            var saved = TestDb.Query("SELECT Year, Month, SyokuinID, Syukkin FROM KinmuJyoukyou");
            // Only the row given a figure is stored; the unfilled staff member gets no row.
            Assert.Equal(1, saved.Rows.Count);
            Assert.Equal(new object[] { (long)LastMonth.Year, (long)LastMonth.Month, "100001", 20L }, saved.Rows[0].ItemArray);

            using (var form = OpenMonth(LastMonth))
            {
                Assert.Equal(20L, Shown(form)[0]["Syukkin"]);
                // On reopening, the saved figure is shown and the unfilled staff member is still
                // listed.
                Assert.Equal(2, Shown(form).Length);
            }
        }

        [Fact]
        public void Kinmu_MonthsKeepTheirOwnFigures()
        {
            Seed();
            TestDb.Exec("UPDATE SyokuinDaityou SET KinmuCheck = 1 WHERE SyokuinID = '100002'");
            var before = LastMonth.AddMonths(-1);
            TestDb.Exec("INSERT INTO KinmuJyoukyou (Year, Month, SyokuinID, Syukkin) VALUES (" + before.Year + ", " + before.Month + ", '100002', 18)");
            using (var form = OpenMonth(LastMonth))
            {
                // The earlier month's stored 18 does not carry into last month, which starts
                // empty.
                Assert.True(Shown(form)[0].Row.IsNull("Syukkin"));
                Shown(form)[0]["Syukkin"] = 21L;
                // The unsaved 21 must survive the switch to the earlier month. The final save then
                // stores it alongside the 18.
                Ui.Get<ComboBox>(form, "Cmb_Nengetu").SelectedValue = before.Year * 100 + before.Month;
                Assert.Equal(18L, Shown(form).Single()["Syukkin"]);
                Ui.Call(form, "Cmd_Enter_Click");
            }
            var saved = TestDb.Query("SELECT Month, Syukkin FROM KinmuJyoukyou ORDER BY Year, Month");
            Assert.Equal(new[] { before.Month + ":18", LastMonth.Month + ":21" },
                saved.Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1]));
        }

        [Fact]
        public void Kinmu_Print_PreviewsTheMonthWithSeiriName()
        {
            Seed();
            TestDb.Exec("UPDATE SyokuinDaityou SET KinmuCheck = 1 WHERE SyokuinID = '100002'");
            TestDb.Exec("INSERT INTO KinmuSeirisya VALUES (1, '山田 花子')");
            // The principal's name is written to the separate kihon database rather than the main
            // one.
            TestDb.Exec("INSERT INTO kihon (ID, KoutyouName) VALUES (1, '佐藤 一郎')", PrjStaff2.Ini.StaticDB.KihonDBPathName);
            TestDb.InstallLayouts();
            string[] page = null;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The timer is not in a using block; it stops itself once the preview appears.
                var preview = Application.OpenForms.OfType<jp.co.systembase.report.renderer.gdi.FmPrintPreview>().FirstOrDefault();
                if (preview == null) return;
                timer.Stop();
                page = Ui.Get<jp.co.systembase.report.ReportPages>(Ui.Get<object>(preview, "printer"), "pages")[0];
                preview.Close();
            };
            using (var form = OpenMonth(LastMonth))
            {
                Shown(form)[0]["Syukkin"] = 20L;
                timer.Start();
                Ui.Call(form, "Cmd_Print_Click");
            }
            // No messages means the print raised no error.
            Assert.Equal(new string[0], Ui.Messages);
            Assert.Equal("教職員勤務状況報告書", page[0]);
            Assert.Contains("G_KoucyoName: 佐藤 一郎", page);
            Assert.Contains("G_Seiri: 山田 花子", page);
            Assert.Contains("KinmuDay: " + LastMonth.ToWarekinenString() + LastMonth.Month.ToString("00") + "月", page);
            // The last page line is the one marked staff member's row, starting with ID, 職, name
            // and the 20 days.
            Assert.StartsWith("100002  教諭  井上    20", page.Last());
        }

        [Fact]
        public void Kinmu_FailedSave_KeepsChangesAndWarnsOnClose()
        {
            Seed();
            TestDb.Exec("UPDATE SyokuinDaityou SET KinmuCheck = 1");
            var form = OpenMonth(LastMonth);
            Shown(form)[1]["Syukkin"] = 19L;
            // The trigger makes every insert fail, so the save must report failure.
            TestDb.Exec("CREATE TRIGGER Refuse BEFORE INSERT ON KinmuJyoukyou BEGIN SELECT RAISE(ABORT, 'refused'); END");
            Ui.Call(form, "Cmd_Enter_Click");
            Assert.Equal(new[] { "登録に失敗しました。" }, Ui.Messages);

            // Because the failed save kept the edits, closing still prompts. Cancel keeps the form
            // open, and OK closes it without offering to save.
            Ui.Answer = DialogResult.Cancel;
            Ui.Call(form, "Cmd_Close_Click");
            Assert.False(form.IsDisposed);
            Ui.Answer = DialogResult.OK;
            Ui.Call(form, "Cmd_Close_Click");
            Assert.True(form.IsDisposed);
            Assert.Equal("データの変更がありますが、登録されていません。\n\n終了しますか？", Ui.Messages.Last());
        }
    }
}
