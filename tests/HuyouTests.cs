using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using jp.co.systembase.report;
using jp.co.systembase.report.renderer.gdi;
using PrjStaff2.Ctl;
using PrjStaff2.Huyou;
using Xunit;

namespace Tests
{
    public class HuyouTests
    {
        /// <summary>Two staff members, the relationship and school masters.</summary>
        private static void Seed()
        {
            TestDb.Fresh();
            TestDb.Exec("INSERT INTO SyokuinDaityou (SyokuinID, SyokuID, SyokuMei, SyokuinName, TokureiCheck) VALUES "
                + "('1001', 1, '教諭', '山田太郎', 0), ('1002', 1, '教諭', '佐藤一郎', 0);"
                + "INSERT INTO Zokugara VALUES (1, '子'), (2, '配偶者');");
        }

        /// <summary>Shows the form (its Load runs).</summary>
        private static FormHuyou Open()
        {
            return Ui.Show(new FormHuyou());
        }

        private static BindingSource Staff(FormHuyou form) => Ui.Get<BindingSource>(form, "bindingSource");
        private static BindingSource Child(FormHuyou form) => Ui.Get<BindingSource>(form, "Child_bindingSource");

        /// <summary>Selects a staff member and types a dependant into the grid's new row.</summary>
        private static DataRow AddDependant(FormHuyou form, string syokuinID, string name, string gengou, string year, string month, string day)
        {
            Staff(form).Position = Staff(form).Find("SyokuinID", syokuinID);
            var grid = Ui.Get<CustomHeaderDataGridView>(form, "customHeaderDataGridView1");
            int row = grid.NewRowIndex;
            Type(grid, 2, row, name);
            Pick(grid, 8, row, gengou);
            Type(grid, 9, row, year);
            Type(grid, 10, row, month);
            Type(grid, 11, row, day);
            Pick(grid, 4, row, "子");
            Pick(grid, 5, row, "小学校");
            grid.CurrentCell = grid[2, row];
            Child(form).EndEdit();
            return ((DataRowView)grid.Rows[row].DataBoundItem).Row;
        }

        /// <summary>Types into a text cell (the grid focused, as a click gives it) and ends the edit.</summary>
        private static void Type(DataGridView grid, int column, int row, string text)
        {
            grid.Focus();
            grid.CurrentCell = grid[column, row];
            if (!grid.IsCurrentCellInEditMode) grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.NotifyCurrentCellDirty(true);
            grid.EndEdit();
        }

        /// <summary>Picks an item of a combo cell by its text and ends the edit.</summary>
        private static void Pick(DataGridView grid, int column, int row, string text)
        {
            grid.Focus();
            grid.CurrentCell = grid[column, row];
            if (!grid.IsCurrentCellInEditMode) grid.BeginEdit(true);
            var combo = (ComboBox)grid.EditingControl;
            combo.SelectedIndex = combo.FindStringExact(text);
            grid.NotifyCurrentCellDirty(true);
            grid.EndEdit();
        }

        [Fact]
        public void Open_ShowsStaffWithTheirDependants_AndDropsOrphans()
        {
            Seed();
            TestDb.Exec("INSERT INTO HuyouDaityou (SyokuinID, HuyouID, Name, Birthday, ZokugaraID) VALUES "
                + "('1002', 1, '佐藤花子', '2015-05-01', 1), ('9999', 2, '退職者の子', '2010-01-01', 1)");
            using (var form = Open())
            {
                Assert.Equal(2, Staff(form).Count);
                Staff(form).Position = Staff(form).Find("SyokuinID", "1002");
                var row = ((DataRowView)Child(form).Current).Row;
                Assert.Equal("佐藤花子", row["Name"]);
                Assert.Equal("平成", row["BirthdayGengou"]);
                Assert.Equal("27", row["BirthdayYear"]);
                Assert.Equal(ClsCommon.GetAge(new DateTime(2015, 5, 1), DateTime.Today).ToString(), row["Nenrei"]);
                Staff(form).Position = Staff(form).Find("SyokuinID", "1001");
                Assert.Equal(0, Child(form).Count);
            }
            Assert.Equal(1, TestDb.Query("SELECT * FROM HuyouDaityou").Rows.Count);
        }

        [Fact]
        public void Search_FiltersByIdOrName_AndClearShowsAll()
        {
            Seed();
            using (var form = Open())
            {
                var box = Ui.Get<TextBox>(form, "tbSYokuinSerch");
                box.Text = "佐藤";
                Assert.Equal(1, Staff(form).Count);
                box.Text = "1001";
                Assert.Equal("山田太郎", ((DataRowView)Staff(form).Current)["SyokuinName"]);
                Ui.Call(form, "Cmd_Clear_Click");
                Assert.Equal(2, Staff(form).Count);
                Assert.Equal("", box.Text);
            }
        }

        [Fact]
        public void AddDependant_Save_Reopen_ShowsHerWithAge()
        {
            Seed();
            using (var form = Open())
            {
                DataRow row = AddDependant(form, "1001", "山田花子", "平成", "27", "5", "1");
                Assert.False(row.HasErrors);
                Ui.Call(form, "Cmd_Enter_Click");
                Assert.Contains("登録しました。", Ui.Messages);
            }
            var saved = TestDb.Query("SELECT SyokuinID, HuyouID, Name, Birthday, ZokugaraID, SchoolID FROM HuyouDaityou").Rows.Cast<DataRow>().Single();
            Assert.Equal("1001", saved["SyokuinID"]);
            Assert.Equal(1L, saved["HuyouID"]);
            Assert.Equal(new DateTime(2015, 5, 1), saved["Birthday"]);
            Assert.Equal(1L, saved["ZokugaraID"]);
            Assert.Equal("小学校", TestDb.Query("SELECT Zaigaku FROM Zaigaku WHERE ID = " + saved["SchoolID"]).Rows[0][0]);

            using (var form = Open())
            {
                Staff(form).Position = Staff(form).Find("SyokuinID", "1001");
                var row = ((DataRowView)Child(form).Current).Row;
                Assert.Equal("山田花子", row["Name"]);
                Assert.Equal(ClsCommon.GetAge(new DateTime(2015, 5, 1), DateTime.Today).ToString(), row["Nenrei"]);
            }
        }

        [Fact]
        public void BlankName_IsRefused_AndNothingSaved()
        {
            Seed();
            using (var form = Open())
            {
                DataRow row = AddDependant(form, "1001", " ", "平成", "27", "5", "1");
                Assert.Equal("被扶養者名を入力してください。", row.GetColumnError("Name"));
                Assert.Equal("エラーを修正してください。", row.RowError);
                // The search hides her staff member: 登録 clears it to show the row in error.
                var box = Ui.Get<TextBox>(form, "tbSYokuinSerch");
                Ui.Click(box);
                Ui.Type(form, "佐藤");
                Ui.Call(form, "Cmd_Enter_Click");
                Assert.Contains("エラーデータを修正してください。", Ui.Messages);
                Assert.Equal("", box.Text);
                Assert.Same(row, ((DataRowView)Child(form).Current).Row);
                Ui.Call(form, "Cmd_Print_Click");
                Assert.Contains("エラーを修正してください。", Ui.Messages);

                row["Name"] = "山田花子";
                Assert.False(row.HasErrors);
                Ui.Answer = DialogResult.No;
            }
            Assert.Equal(0, TestDb.Query("SELECT * FROM HuyouDaityou").Rows.Count);
        }

        [Fact]
        public void BadBirthday_AndNonNumbers_AreReported()
        {
            Seed();
            using (var form = Open())
            {
                DataRow row = AddDependant(form, "1001", "山田花子", "平成", "27", "13", "1");
                Assert.Equal("誕生日を入力してください。", row.GetColumnError("BirthdayYear"));
                Assert.Equal(DBNull.Value, row["Nenrei"]);
                row["BirthdayMonth"] = "5";
                Assert.Equal("", row.GetColumnError("BirthdayYear"));
                Assert.Equal(new DateTime(2015, 5, 1), row["Birthday"]);

                // 学年 typed as letters and the cell left
                var grid = Ui.Get<CustomHeaderDataGridView>(form, "customHeaderDataGridView1");
                grid.Focus();
                grid.CurrentCell = grid[6, grid.Rows.Cast<DataGridViewRow>().First(r => r.DataBoundItem is DataRowView v && v.Row == row).Index];
                if (!grid.IsCurrentCellInEditMode) grid.BeginEdit(true);
                grid.EditingControl.Text = "abc";
                grid.NotifyCurrentCellDirty(true);
                grid.CurrentCell = grid[2, grid.CurrentCell.RowIndex];
                Assert.Equal(DBNull.Value, row["Gakunen"]);
                Assert.Contains("数字で入力してください。", Ui.Messages);
                Ui.Answer = DialogResult.No;
            }
        }

        [Fact]
        public void Tokurei_IsSavedOnTheStaffRegister()
        {
            Seed();
            using (var form = Open())
            {
                Staff(form).Position = Staff(form).Find("SyokuinID", "1002");
                Ui.Call(Ui.Get<CheckBox>(form, "chk_Tokurei"), "OnClick", EventArgs.Empty);
                Ui.Call(form, "Cmd_Enter_Click");
                Assert.Contains("登録しました。", Ui.Messages);
            }
            var rows = TestDb.Query("SELECT SyokuinID, TokureiCheck FROM SyokuinDaityou ORDER BY SyokuinID").Rows;
            Assert.Equal(false, rows[0]["TokureiCheck"]);
            Assert.Equal(true, rows[1]["TokureiCheck"]);
        }

        [Fact]
        public void StaffSaveFailure_IsReported_EvenWithoutDependantChanges()
        {
            Seed();
            using (var form = Open())
            {
                Staff(form).Position = Staff(form).Find("SyokuinID", "1001");
                Ui.Call(Ui.Get<CheckBox>(form, "chk_Tokurei"), "OnClick", EventArgs.Empty);
                TestDb.Exec("ALTER TABLE SyokuinDaityou RENAME TO SyokuinDaityou_Old");
                Ui.Call(form, "Cmd_Enter_Click");
                Assert.Contains("登録に失敗しました。", Ui.Messages);
                Assert.DoesNotContain("登録しました。", Ui.Messages);
                Assert.NotNull(Ui.Get<DataSet>(form, "dataSet").GetChanges());
                Ui.Answer = DialogResult.OK;
            }
        }

        [Fact]
        public void EditAndDelete_AreKeyedByStaffAndHuyouID_AndWriteOnlyTableColumns()
        {
            Seed();
            TestDb.Exec("INSERT INTO HuyouDaityou (SyokuinID, HuyouID, Name, Birthday, ZokugaraID) VALUES "
                + "('1001', 1, '山田花子', '2015-05-01', 1), ('1001', 2, '山田次郎', '2017-06-01', 1), ('1002', 1, '佐藤花子', '2012-01-01', 1)");
            using (var form = Open())
            {
                Staff(form).Position = Staff(form).Find("SyokuinID", "1001");
                Child(form).Position = Child(form).Find("HuyouID", 1L);
                var row = ((DataRowView)Child(form).Current).Row;
                row["Name"] = "山田華子";
                row["BirthdayDay"] = "2";

                Child(form).Position = Child(form).Find("HuyouID", 2L);
                Ui.Call(form, "Cmd_Delete_Click");
                Assert.Contains("扶養家族を削除しました。", Ui.Messages);

                Ui.Call(form, "Cmd_Enter_Click");
                Assert.Contains("登録しました。", Ui.Messages);
            }
            var rows = TestDb.Query("SELECT SyokuinID, HuyouID, Name, Birthday FROM HuyouDaityou ORDER BY SyokuinID, HuyouID").Rows;
            Assert.Equal(2, rows.Count);
            Assert.Equal("山田華子", rows[0]["Name"]);
            Assert.Equal(new DateTime(2015, 5, 2), rows[0]["Birthday"]);
            Assert.Equal("佐藤花子", rows[1]["Name"]);
            Assert.Equal("2015-05-02", TestDb.Query("SELECT CAST(Birthday AS TEXT) FROM HuyouDaityou WHERE SyokuinID = '1001'").Rows[0][0]);
        }

        [Fact]
        public void DeleteAndSave_ThenTheRemainingRowIsEditedAndSaved()
        {
            Seed();
            TestDb.Exec("INSERT INTO HuyouDaityou (SyokuinID, HuyouID, Name, Birthday, ZokugaraID) VALUES "
                + "('1001', 1, '山田花子', '2015-05-01', 1), ('1001', 2, '山田次郎', '2017-06-01', 1)");
            using (var form = Open())
            {
                Staff(form).Position = Staff(form).Find("SyokuinID", "1001");
                var grid = Ui.Get<CustomHeaderDataGridView>(form, "customHeaderDataGridView1");
                grid.CurrentCell = grid[2, 1];
                Ui.Get<Button>(form, "Cmd_Delete").PerformClick();
                Ui.Get<Button>(form, "Cmd_Enter").PerformClick();
                Type(grid, 2, 0, "山田華子");
                Ui.Get<Button>(form, "Cmd_Enter").PerformClick();
            }
            Assert.Equal("山田華子", TestDb.Query("SELECT Name FROM HuyouDaityou").Rows.Cast<DataRow>().Single()[0]);
        }

        [Fact]
        public void Cancel_PutsTheEditsBack()
        {
            Seed();
            TestDb.Exec("INSERT INTO HuyouDaityou (SyokuinID, HuyouID, Name, Birthday, ZokugaraID) VALUES ('1001', 1, '山田花子', '2015-05-01', 1)");
            using (var form = Open())
            {
                Staff(form).Position = Staff(form).Find("SyokuinID", "1001");
                var row = ((DataRowView)Child(form).Current).Row;
                row["Name"] = "";
                AddDependant(form, "1001", "山田次郎", "平成", "29", "6", "1");
                Ui.Call(form, "Cmd_Cancel_Click");
                var dataSet = Ui.Get<DataSet>(form, "dataSet");
                Assert.Null(dataSet.GetChanges());
                Assert.False(dataSet.HasErrors);
                Assert.Equal("山田花子", row["Name"]);
            }
        }

        [Fact]
        public void Close_WithChanges_AsksAndDiscardsOnNo()
        {
            Seed();
            var form = Open();
            AddDependant(form, "1001", "山田花子", "平成", "27", "5", "1");
            Ui.Answer = DialogResult.No;
            Ui.Call(form, "Cmd_Close_Click");
            Assert.Contains("データの変更がありますが、登録されていません。\n\n登録して終了しますか？", Ui.Messages);
            Assert.True(form.IsDisposed);
            Assert.Equal(0, TestDb.Query("SELECT * FROM HuyouDaityou").Rows.Count);
        }

        /// <summary>
        /// Presses 印刷 on FormHuyou, picks the report in FormHuyou_Print and presses its 印刷 (the modal
        /// forms are driven by a timer), and returns the pages the preview showed.
        /// </summary>
        private static List<string[]> PrintFrom(FormHuyou form, bool nenrei)
        {
            TestDb.InstallLayouts();
            var pages = new List<string[]>();
            bool pressed = false;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form[] open = Application.OpenForms.Cast<Form>().ToArray();
                foreach (FmPrintPreview preview in open.OfType<FmPrintPreview>().Where(f => f.Visible))
                {
                    pages.AddRange(Ui.Get<ReportPages>(Ui.Get<Printer>(preview, "printer"), "pages"));
                    preview.Close();
                }
                FormHuyou_Print print = open.OfType<FormHuyou_Print>().FirstOrDefault();
                if (print == null || !print.Visible || pressed) return;
                // Pressed outside the tick, so the timer keeps running while the preview is shown
                pressed = true;
                Ui.Get<RadioButton>(print, nenrei ? "rb_Nenrei" : "rb_List").Checked = true;
                print.BeginInvoke((Action)(() => { Ui.Call(print, "Cmd_Print_Click"); print.Close(); }));
            };
            timer.Start();
            Ui.Call(form, "Cmd_Print_Click");
            timer.Stop();
            return pages;
        }

        [Fact]
        public void Print_List_ShowsTheDependantUnderHerStaffMember()
        {
            Seed();
            using (var form = Open())
            {
                AddDependant(form, "1001", "山田花子", "平成", "27", "5", "1");
                Ui.Call(form, "Cmd_Enter_Click");
            }
            using (var form = Open())
            {
                string age = ClsCommon.GetAge(new DateTime(2015, 5, 1), DateTime.Today).ToString();
                string[] lines = PrintFrom(form, false).Single();
                Assert.Equal("扶養者一覧", lines[0]);
                Assert.Contains("1  1001  山田太郎  山田花子  子  平成27年5月1日  " + age, lines);

                lines = PrintFrom(form, true).Single();
                Assert.Equal("扶養者年齢一覧", lines[0]);
                Assert.Contains("1  " + age + "  山田花子  子  平成27年5月1日  1001  山田太郎", lines);
            }
        }

        [Fact]
        public void PrintTables_GroupByStaff_OrSortByAge()
        {
            Seed();
            TestDb.Exec("INSERT INTO HuyouDaityou (SyokuinID, HuyouID, Name, Birthday, ZokugaraID) VALUES "
                + "('1001', 1, '山田次郎', '2017-06-01', 1), ('1001', 2, '山田花子', '2015-05-01', 1), ('1002', 3, '佐藤花子', '2016-01-01', 2)");
            using (var form = Open())
            using (var print = new FormHuyou_Print { dataSet = Ui.Get<DataSet>(form, "dataSet") })
            {
                DataTable list = print.Make_Print_Data(1);
                Assert.Equal(new[] { "山田花子", "山田次郎", "佐藤花子" }, list.Rows.Cast<DataRow>().Select(r => r["HifuyousyaName"].ToString()));
                Assert.Equal(new[] { "山田太郎", "", "佐藤一郎" }, list.Rows.Cast<DataRow>().Select(r => r["SyokuinName"].ToString()));
                Assert.Equal(new[] { 1, 2, 3 }, list.Rows.Cast<DataRow>().Select(r => (int)r["No"]));
                Assert.Equal("配偶者", list.Rows[2]["Zokugara"]);

                DataTable ages = print.Make_Print_Data(2);
                Assert.Equal(new[] { "山田次郎", "佐藤花子", "山田花子" }, ages.Rows.Cast<DataRow>().Select(r => r["HifuyousyaName"].ToString()));
                Assert.Equal(new[] { "山田太郎", "佐藤一郎", "山田太郎" }, ages.Rows.Cast<DataRow>().Select(r => r["SyokuinName"].ToString()));
            }
        }

        [Fact]
        public void MergedHeader_SpansTheFiveBirthdayColumns()
        {
            Seed();
            using (var form = Open())
            {
                var grid = Ui.Get<CustomHeaderDataGridView>(form, "customHeaderDataGridView1");
                Assert.Equal(2 * 30 + 2, grid.ColumnHeadersHeight);
                HeaderCell top = grid.HeaderCells.Single(c => c.Text == "誕　生　日");
                HeaderCell year = grid.HeaderCells.Single(c => c.Text == "年");
                HeaderCell name = grid.HeaderCells.Single(c => c.Text == "被扶養者名");

                var topRects = grid.Get_HeaderCellBounds(top);
                Assert.Equal(Enumerable.Range(8, 5).Sum(i => grid.Columns[i].Width), topRects.Sum(r => r.Width));
                Assert.All(topRects, r => Assert.Equal(new[] { 0, 30 }, new[] { r.Y, r.Height }));
                var yearRect = grid.Get_HeaderCellBounds(year).Single();
                Assert.Equal(grid.GetCellDisplayRectangle(9, -1, false).X, yearRect.X);
                Assert.Equal(new[] { 30, grid.ColumnHeadersHeight - 30 }, new[] { yearRect.Y, yearRect.Height });
                Assert.Equal(grid.ColumnHeadersHeight, grid.Get_HeaderCellBounds(name).Single().Height);
            }
        }

        // Existing dependants edited with clicks and typing, as the user does (Mono: the combo cells of the rows
        // shown at open parsed the shown name as a number, and edits after a staff member without dependants
        // stayed in an unfinished row edit).

        /// <summary>山田太郎 with Hanako (子, 未就学), 佐藤一郎 with Ichiro, 鈴木花子 with none.</summary>
        private static (FormHuyou, CustomHeaderDataGridView, DataGridView) Open_ThreeStaff()
        {
            TestDb.Fresh();
            TestDb.Exec("INSERT INTO SyokuinDaityou (SyokuinID, SyokuID, SyokuMei, SyokuinName, TokureiCheck) VALUES "
                + "('100001', 1, '教諭', '山田太郎', 0), ('100002', 1, '教諭', '佐藤一郎', 0), ('200001', 1, '教諭', '鈴木花子', 0);"
                + "INSERT INTO Zokugara VALUES (1, '子'), (2, '配偶者'), (3, '父母');"
                + "INSERT INTO HuyouDaityou (SyokuinID, HuyouID, Name, Birthday, ZokugaraID, SchoolID) VALUES "
                + "('100001', 1, 'Hanako', '2021-05-01', 1, 1), ('100002', 2, 'Ichiro', '2015-04-10', 1, 2)");
            var form = Open();
            return (form, Ui.Get<CustomHeaderDataGridView>(form, "customHeaderDataGridView1"), Ui.Get<DataGridView>(form, "dataGridViewEx1"));
        }

        /// <summary>Clicks a combo cell and picks an item of its editor, as a click in its list does.</summary>
        private static void Pick_Clicked(DataGridView grid, int column, int row, string text)
        {
            Ui.Click(grid, column, row);
            var combo = (ComboBox)grid.EditingControl;
            combo.SelectedIndex = combo.FindStringExact(text);
            Ui.Pump();
        }

        [Fact]
        public void ShownAtOpen_ComboCellClickedThrough_KeepsItsValue_PicksAreSaved()
        {
            var (form, grid, _) = Open_ThreeStaff();
            Ui.Click(grid, 4, 0);
            Assert.Equal("子", grid.EditingControl.Text);
            Ui.Click(grid, 2, 0);
            Assert.Equal(2, grid.CurrentCell.ColumnIndex);
            Assert.Equal("子", grid[4, 0].FormattedValue);
            Ui.Click(Ui.Get<Button>(form, "Cmd_Enter"));
            Assert.Equal(new[] { "更新されたデータがありません。" }, Ui.Messages);

            Pick_Clicked(grid, 4, 0, "配偶者");
            Pick_Clicked(grid, 5, 0, "小学校");
            Ui.Click(grid, 2, 0);
            Ui.Click(Ui.Get<Button>(form, "Cmd_Enter"));
            Assert.Equal("登録しました。", Ui.Messages.Last());
            Assert.Equal(new object[] { 2L, 2L }, TestDb.Query("SELECT ZokugaraID, SchoolID FROM HuyouDaityou WHERE HuyouID = 1").Rows[0].ItemArray);
            Ui.Click(Ui.Get<Button>(form, "Cmd_Close"));
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void AfterAStaffMemberWithoutDependants_TypedAndPickedEdits_AreSavedBy登録And閉じる()
        {
            var (form, grid, list) = Open_ThreeStaff();
            SharedGridTests.Click_Row(list, 2);
            SharedGridTests.Click_Row(list, 0);
            Ui.Click(grid, 2, 0);
            Ui.Type(form, "Hanae");
            Pick_Clicked(grid, 4, 0, "父母");
            Ui.Click(grid, 11, 0);
            Ui.Click(Ui.Get<Button>(form, "Cmd_Enter"));
            Assert.Equal(new[] { "登録しました。" }, Ui.Messages);
            Assert.Equal(new object[] { "Hanae", 3L }, TestDb.Query("SELECT Name, ZokugaraID FROM HuyouDaityou WHERE HuyouID = 1").Rows[0].ItemArray);

            SharedGridTests.Click_Row(list, 2);
            SharedGridTests.Click_Row(list, 1);
            Ui.Click(grid, 2, 0);
            Ui.Type(form, "Jiro");
            Ui.Click(Ui.Get<Button>(form, "Cmd_Close"));
            Assert.Contains(Ui.Messages, m => m.Contains("登録して終了しますか"));
            Assert.True(form.IsDisposed);
            Assert.Equal("Jiro", TestDb.Query("SELECT Name FROM HuyouDaityou WHERE HuyouID = 2").Rows[0][0]);
        }
    }
}
