/*
 * Exercises FormHoliday by typing into its grid, picking years in CmbYear and pressing its
 * buttons, then compares the grid and the Holidays table with expected text. Saved reads every
 * stored row as date text and name in date order. Shown renders the visible grid rows as
 * month/day:name, so assertions compare plain string arrays. Rows are seeded relative to ThisYear,
 * because the form's grid shows that year's holidays once it is shown.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PrjStaff2.Holiday;
using Xunit;

namespace Tests
{
    /// <summary>祝日編集 as FormMain opens it (出勤簿・休暇処理簿 → 祝日設定): the shown form, its grid typed into.</summary>
    public class HolidayTests
    {
        private static readonly int ThisYear = DateTime.Today.Year;

        private static string[] Saved()
        {
            // CAST to TEXT returns each date as year-month-day text, the form the expected arrays
            // are written in.
            return TestDb.Query("SELECT CAST(Date AS TEXT) d, Name FROM Holidays ORDER BY Date").Rows.Cast<DataRow>().Select(r => r["d"] + ":" + r["Name"]).ToArray();
        }

        private static string[] Shown(DataGridView grid)
        {
            // The new row is skipped so that a grid with no holidays gives an empty array;
            // FormattedValue gives the text the user sees, for example 1/1:元日.
            return grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["Month"].FormattedValue + "/" + r.Cells["Day"].FormattedValue + ":" + r.Cells["Name"].FormattedValue).ToArray();
        }

        /// <summary>Picks a year in the combo box as the user does.</summary>
        private static void PickYear(Form f, int year)
        {
            var combo = Ui.Get<ComboBox>(f, "CmbYear");
            combo.Focus();
            // Each item is a DataRowView whose Year column holds an int; First throws when the
            // year is not listed, which fails the test instead of leaving the old year selected.
            combo.SelectedIndex = Enumerable.Range(0, combo.Items.Count).First(i => ((int)((DataRowView)combo.Items[i])["Year"]) == year);
            Ui.Pump();
        }

        /// <summary>Presses a button: the focus moves to it, then its click runs.</summary>
        private static void Press(Form f, string button)
        {
            // Moving the focus to the button first lets the grid's focus-change handling run
            // before the click handler, as with a real click.
            f.ActiveControl = Ui.Get<Button>(f, button);
            Ui.Pump();
            Ui.Call(f, button + "_Click");
            Ui.Pump();
        }

        [Fact]
        public void SwitchingYears_ToFewerHolidaysOrNone_AndBack_KeepsRunning()
        {
            TestDb.Fresh();
            // This year gets three holidays and last year one, while the year before that has
            // none, so switching covers fewer rows and no rows at all.
            TestDb.Exec("INSERT INTO Holidays (Date, Name) VALUES ('" + ThisYear + "-01-01', '元日'), ('" + ThisYear + "-02-11', '建国記念の日'), ('" + ThisYear + "-11-03', '文化の日'), ('" + (ThisYear - 1) + "-01-01', '元日')");
            using (var f = Ui.Show(new FormHoliday()))
            {
                var grid = Ui.Get<DataGridView>(f, "dataGridViewEx1");
                // The current cell is put on the third row, which vanishes when a year with one
                // row or none is picked.
                grid.CurrentCell = grid["Name", 2];
                PickYear(f, ThisYear - 1);
                Assert.Equal(new[] { "1/1:元日" }, Shown(grid));
                PickYear(f, ThisYear - 2);
                Assert.Empty(Shown(grid));
                PickYear(f, ThisYear);
                Assert.Equal(new[] { "1/1:元日", "2/11:建国記念の日", "11/3:文化の日" }, Shown(grid));
                // No edit is left open on the hidden rowid column.
                Assert.True(grid.CurrentCell == null || grid.CurrentCell.Visible);
                Assert.Empty(Ui.Messages);
            }
        }

        [Fact]
        public void NamelessRowOr_2_30_OnEnter_AsksToMendThem_SavesNothing()
        {
            // Two invalid entries are tried in turn, a row with no name and a day that does not
            // exist in February, each on a fresh database.
            foreach (var (month, day, name) in new[] { (5, 5, (string)null), (2, 30, "x") })
            {
                TestDb.Fresh();
                using (var f = Ui.Show(new FormHoliday()))
                {
                    PrintTests.Type(Ui.Get<DataGridView>(f, "dataGridViewEx1"), month, day, name);
                    Press(f, "Cmd_Enter");
                    Assert.Equal(new[] { "エラーデータを修正してください。" }, Ui.Messages);
                }
                // Checked after the form is disposed, so neither the Enter press nor closing the
                // form wrote the invalid row.
                Assert.Empty(Saved());
            }
        }

        [Fact]
        public void DeletingAHoliday_LeavesTheOthersAsTheyWere()
        {
            TestDb.Fresh();
            TestDb.Exec("INSERT INTO Holidays (Date, Name) VALUES ('" + ThisYear + "-01-01', '元日'), ('" + ThisYear + "-02-11', '建国記念の日'), ('" + ThisYear + "-05-04', 'みどりの日')");
            using (var f = Ui.Show(new FormHoliday()))
            {
                var grid = Ui.Get<DataGridView>(f, "dataGridViewEx1");
                // Row 1 is the second seeded holiday in date order, the one the delete removes.
                grid.CurrentCell = grid["Name", 1];
                Ui.Pump();
                Press(f, "Cmd_Delete");
                Press(f, "Cmd_Enter");
                // Delete first asks, and the deletion is written to the table by the following
                // Enter.
                Assert.Equal(new[] { "削除しますか。", "登録しました。" }, Ui.Messages);
            }
            Assert.Equal(new[] { ThisYear + "-01-01:元日", ThisYear + "-05-04:みどりの日" }, Saved());
        }

        [Fact]
        public void CopyingIntoAFilledYear_ListsEveryCopiedRow_NoError()
        {
            TestDb.Fresh();
            // Last year has three holidays and this year already has one, so the copy must replace
            // a filled year.
            TestDb.Exec("INSERT INTO Holidays (Date, Name) VALUES ('" + (ThisYear - 1) + "-01-01', '元日'), ('" + (ThisYear - 1) + "-02-11', '建国記念の日'), ('" + (ThisYear - 1) + "-05-04', 'みどりの日'), ('" + ThisYear + "-07-20', '海の日')");
            using (var f = Ui.Show(new FormHoliday()))
            {
                var grid = Ui.Get<DataGridView>(f, "dataGridViewEx1");
                grid.CurrentCell = grid["Name", 0];
                Ui.Pump();
                Press(f, "Cmd_Copy");
                // The copy notice is the only message, so replacing existing rows raised no error
                // box.
                Assert.Equal(new[] { "当年度のデータを削除して、前年度のデータをコピーします。" }, Ui.Messages);
                // The grid shows only last year's three dates, so this year's earlier holiday was
                // replaced.
                Assert.Equal(new[] { "1/1:元日", "2/11:建国記念の日", "5/4:みどりの日" }, Shown(grid));
            }
        }

        [Fact]
        public void OpeningAndSavingThisYear_LeavesNextYearsHolidays()
        {
            TestDb.Fresh();
            // Next year's row must survive saving this year, so the save may only rewrite the
            // selected year's dates.
            TestDb.Exec("INSERT INTO Holidays (Date, Name) VALUES ('" + ThisYear + "-01-01', '元日'), ('" + (ThisYear + 1) + "-01-01', '元日')");
            using (var f = Ui.Show(new FormHoliday()))
            {
                var grid = Ui.Get<DataGridView>(f, "dataGridViewEx1");
                PrintTests.Type(grid, 11, 3, "文化の日");
                Press(f, "Cmd_Enter");
                Assert.Equal(new[] { "登録しました。" }, Ui.Messages);
            }
            // Date order puts next year's row last.
            Assert.Equal(new[] { ThisYear + "-01-01:元日", ThisYear + "-11-03:文化の日", (ThisYear + 1) + "-01-01:元日" }, Saved());
        }
    }
}
