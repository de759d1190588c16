/*
 * Opens the application's screens against a freshly reset test database, drives their grids, boxes
 * and buttons the way a user does, and then checks what the grids show, which messages were
 * recorded in Ui.Messages, and which rows were stored. Each test calls TestDb.Fresh first and then
 * seeds its own rows with TestDb.Exec, so no test depends on another. Screens are opened with
 * Ui.Show, and their controls, fields and handlers are reached by name through Ui.Get and Ui.Call.
 * The static helpers Type, Inked, DocRows, Listed and Click_Row are shared by the tests. Some
 * tests dispose the form with using; others close it through Cmd_Close and assert IsDisposed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PrjStaff2.Ctl;
using PrjStaff2.DataMaster;
using PrjStaff2.DB;
using PrjStaff2.Huyou;
using Xunit;

namespace Tests
{
    /// <summary>The shared grid (DataGridViewEx) and bound boxes under Mono, driven as the user does.</summary>
    public class SharedGridTests
    {
        /// <summary>Types into the current grid cell's editor, as the keyboard does, without ending the edit.</summary>
        private static void Type(DataGridView grid, int column, int row, string text)
        {
            // Focus comes first so that the grid, not another control, receives the cell change
            // and owns the editor that opens.
            grid.Focus();
            grid.CurrentCell = grid[column, row];
            // Grids that open an editor on entering a cell are already editing here, and a second
            // BeginEdit is skipped.
            if (!grid.IsCurrentCellInEditMode) grid.BeginEdit(true);
            // A combo editor takes a selection rather than text; FindStringExact gives -1 when no
            // item matches, which leaves nothing selected.
            if (grid.EditingControl is ComboBox combo) combo.SelectedIndex = combo.FindStringExact(text);
            else grid.EditingControl.Text = text;
            // Marks the cell dirty, as the editor itself would after a keystroke, so that the next
            // commit (moving the cell or focus) writes the editor's value into the row.
            grid.NotifyCurrentCellDirty(true);
            // The edit is deliberately left open; the caller decides what ends it.
            Ui.Pump();
        }

        /// <summary>
        /// Types a dependant's name, era, year, month, day and, last, the relationship into the new
        /// row, then saves with 登録 and expects both the success message and the stored name.
        /// </summary>
        [Fact]
        public void Huyou_RowTypedIntoTheNewRow_IsSavedBy登録()
        {
            TestDb.Fresh();
            // 続柄 row 1 is seeded so that the combo in column 4 has the item "子" to pick.
            TestDb.Exec("INSERT INTO SyokuinDaityou (SyokuinID, SyokuID, SyokuMei, SyokuinName, TokureiCheck) VALUES ('1001', 1, '教諭', '山田太郎', 0);"
                + "INSERT INTO Zokugara VALUES (1, '子');");
            using (var form = Ui.Show(new FormHuyou()))
            {
                var grid = Ui.Get<CustomHeaderDataGridView>(form, "customHeaderDataGridView1");
                // Read once: typing turns this row into a data row and a fresh new row appears
                // below it, so the index keeps pointing at the typed row.
                int row = grid.NewRowIndex;
                Type(grid, 2, row, "山田花子");
                Type(grid, 8, row, "平成");
                Type(grid, 9, row, "27");
                Type(grid, 10, row, "5");
                Type(grid, 11, row, "1");
                Type(grid, 4, row, "子");
                var enter = Ui.Get<Button>(form, "Cmd_Enter");
                // Moving focus to the button first ends the grid's open edit, as a mouse click
                // would; PerformClick on its own raises Click without moving focus.
                enter.Focus();
                Ui.Pump();
                enter.PerformClick();
                Assert.Contains("登録しました。", Ui.Messages);
            }
            // Queried after the form is disposed, so this reads what the save wrote to the
            // database.
            Assert.Equal("山田花子", TestDb.Query("SELECT Name FROM HuyouDaityou").Rows[0][0]);
        }
    
        /// <summary>Whether anything darker than the background is drawn inside a cell.</summary>
        private static bool Inked(DataGridView grid, int column, int row)
        {
            // The bitmap is the grid's size, and DrawToBitmap renders the whole grid into it.
            using (var bitmap = new Bitmap(grid.Width, grid.Height))
            {
                grid.DrawToBitmap(bitmap, new Rectangle(Point.Empty, grid.Size));
                // With cutOverflow false the rectangle covers the whole cell, even where it is
                // clipped.
                Rectangle cell = grid.GetCellDisplayRectangle(column, row, false);
                // A two-pixel inset skips the grid lines and cell borders. A pixel counts as ink
                // when its brightness is below 0.5; for example, black text at 0 counts and a
                // white background at 1 does not. The method returns on the first such pixel.
                for (int x = cell.Left + 2; x < cell.Right - 2; x++)
                    for (int y = cell.Top + 2; y < cell.Bottom - 2; y++)
                        if (bitmap.GetPixel(x, y).GetBrightness() < 0.5f) return true;
            }
            // An empty or too-small rectangle never enters the loops and ends here as not inked.
            return false;
        }

        /// <summary>
        /// One 学科 row with a numeric ID and Latin text; both its cells must show drawn pixels.
        /// </summary>
        [Fact]
        public void Master_DigitsAndLatinText_AreDrawnInTheCells()
        {
            TestDb.Fresh();
            TestDb.Exec("INSERT INTO Gakka (ID, Gakka) VALUES (1, 'abc')");
            using (var form = Ui.Show(new FormMaster(DBName.学科)))
            {
                var grid = Ui.Get<DataGridView>(form, "dataGridViewEx1");
                Assert.True(Inked(grid, 0, 0));
                Assert.True(Inked(grid, 1, 0));
            }
        }
    
        /// <summary>
        /// Steps forward and back over two document rows with the buttons; GetChanges returns null
        /// only when _tableData holds no added, modified or deleted row.
        /// </summary>
        [Fact]
        public void Doc_BrowsingWithTheButtons_LeavesTheRowsUnchanged()
        {
            TestDb.Fresh();
            DocRows(2);
            using (var form = Ui.Show(new PrjDoc.Search.FormListInput()))
            {
                Ui.Get<Button>(form, "CmdNext").PerformClick();
                Ui.Pump();
                Ui.Get<Button>(form, "CmdPre").PerformClick();
                Ui.Pump();
                Assert.Null(Ui.Get<DataTable>(form, "_tableData").GetChanges());
            }
        }

        /// <summary>
        /// Inserts count rows numbered 1..count into the document database at
        /// PrjDoc.Ini.StaticDB.DBPathName, all for the year given by
        /// ClsCommon.GetTodaySeirekiNendo(true), with titles 文書1, 文書2 and so on. A count of zero
        /// inserts nothing.
        /// </summary>
        private static void DocRows(int count)
        {
            int nendo = ClsCommon.GetTodaySeirekiNendo(true);
            for (int i = 1; i <= count; i++)
                TestDb.Exec($"INSERT INTO DbunshoD (nendo, bango, title) VALUES ({nendo}, {i}, '文書{i}')", PrjDoc.Ini.StaticDB.DBPathName);
        }
    
        /// <summary>
        /// Focus passes through three boxes without any typing, then the close handler runs; an
        /// empty Ui.Messages means closing found nothing to ask about.
        /// </summary>
        [Fact]
        public void Staff_PassingThroughTheBoxes_ThenClosing_AsksNothing()
        {
            TestDb.Fresh();
            TestDb.Exec("INSERT INTO Syoku (ID, SyokuMei) VALUES (1, '教諭');"
                + "INSERT INTO SyokuinDaityou (SyokuinID, SyokuID, SyokuMei, SyokuinName, Birthday, Saiyouday, Genkouday, KinmuCheck, TokureiCheck) VALUES "
                + "('1001', 1, '教諭', '山田太郎', '1985-04-01', '2010-04-01', '2020-04-01', 1, 0)");
            using (var form = Ui.Show(new PrjStaff2.SyokuinDaityou.FormSyokuinDaityou()))
            {
                foreach (string box in new[] { "tbSyokuinName", "tbAddress", "tbBikou" })
                {
                    Ui.Get<Control>(form, box).Focus();
                    Ui.Pump();
                }
                Ui.Call(form, "Cmd_Close_Click");
                Assert.Empty(Ui.Messages);
            }
        }
    
        /// <summary>
        /// The header row must be taller than the measured height of column 6's header text, using
        /// the header style's font or the grid font when the style sets none.
        /// </summary>
        [Fact]
        public void Kurikoshi_TwoLineHeaders_ShowBothLines()
        {
            TestDb.Fresh();
            using (var form = Ui.Show(new PrjStaff2.NenjiKurikoshi.FormKurikoshi()))
            {
                var grid = Ui.Get<DataGridView>(form, "dataGridViewEx1");
                // Refresh forces an immediate repaint, so the header layout is settled before it
                // is measured.
                grid.Refresh();
                // Mono draws no text as tall as its cell
                Assert.True(grid.ColumnHeadersHeight > TextRenderer.MeasureText(grid.Columns[6].HeaderText, grid.ColumnHeadersDefaultCellStyle.Font ?? grid.Font).Height);
            }
        }
    
        /// <summary>
        /// Combo columns must show the looked-up names rather than the stored IDs: ZokugaraID 1 in
        /// the dependant grid and SyokuID 1 in the staff grid. Both screens read the same seeded
        /// rows, one after the other.
        /// </summary>
        [Fact]
        public void ComboCells_ShowTheNames()
        {
            TestDb.Fresh();
            TestDb.Exec("INSERT INTO Syoku (ID, SyokuMei) VALUES (1, '教諭');"
                + "INSERT INTO SyokuinDaityou (SyokuinID, SyokuID, SyokuMei, SyokuinName, TokureiCheck) VALUES ('1001', 1, '教諭', '山田太郎', 0);"
                + "INSERT INTO Zokugara VALUES (1, '子');"
                + "INSERT INTO HuyouDaityou (SyokuinID, HuyouID, Name, Birthday, ZokugaraID) VALUES ('1001', 1, '山田花子', '2015-05-01', 1)");
            using (var form = Ui.Show(new FormHuyou()))
            {
                var grid = Ui.Get<CustomHeaderDataGridView>(form, "customHeaderDataGridView1");
                Assert.Equal("子", grid[4, 0].FormattedValue);
            }
            using (var form = Ui.Show(new PrjStaff2.SyokuinDaityou.FormSyokuinDaityou()))
            {
                var grid = Ui.Get<DataGridView>(form, "dataGridViewEx2");
                Assert.Equal("教諭", grid["SyokuID", 0].FormattedValue);
            }
        }
    
        /// <summary>
        /// Deletes the only master row with the Delete key, enters the new row and saves twice;
        /// neither the form's table nor the database may keep a row. The second save shows that the
        /// first left nothing pending behind.
        /// </summary>
        [Fact]
        public void DocMaster_DeletingTheLastRow_ThenSaving_SavesNoBlankRow()
        {
            TestDb.Fresh();
            string db = PrjDoc.Ini.StaticDB.DBPathName;
            TestDb.Exec("INSERT INTO Mhsn100 (no, name) VALUES (1, '県庁')", db);
            // strDataSource points the form at the document database that was just seeded.
            using (var form = Ui.Show(new PrjDoc.Master.FormMaster { strDataSource = db }))
            {
                var grid = Ui.Get<DataGridView>(form, "dataGridViewEx1");
                grid.Focus();
                grid.CurrentCell = grid[0, 0];
                // With the whole row selected, the Delete key removes the row rather than clearing
                // a cell.
                grid.Rows[0].Selected = true;
                // ProcessDataGridViewKey is protected, so Ui.Call invokes it by name with the key.
                Ui.Call(grid, "ProcessDataGridViewKey", new KeyEventArgs(Keys.Delete));
                Ui.Pump();
                // Entering the new row right after the last row was deleted.
                grid.CurrentCell = grid[1, grid.NewRowIndex];
                Ui.Pump();
                Ui.Call(form, "MenuUpDate_Click");
                Ui.Pump();
                Ui.Call(form, "MenuUpDate_Click");
                Assert.Equal(0, Ui.Get<DataTable>(form, "dtBunsho").Rows.Count);
            }
            Assert.Equal(0, TestDb.Query("SELECT * FROM Mhsn100", db).Rows.Count);
        }
    
        /// <summary>
        /// Fills PostNo, Sityouson and Tyoumei of the new row, with a Tab after each as from the
        /// keyboard, then saves; the stored row joined with "/" must match the typed values.
        /// </summary>
        [Fact]
        public void PostInfo_RowTypedIntoTheNewRow_IsSavedAsTyped()
        {
            TestDb.Fresh();
            using (var form = Ui.Show(new PrjStaff2.SyokuinDaityou.FormPostInfo()))
            {
                var grid = Ui.Get<DataGridView>(form, "dataGridView1");
                int row = grid.NewRowIndex;
                foreach (var (column, text) in new[] { ("PostNo", "1000001"), ("Sityouson", "東京都千代田区"), ("Tyoumei", "千代田") })
                {
                    Type(grid, grid.Columns[column].Index, row, text);
                    Ui.Call(grid, "ProcessDataGridViewKey", new KeyEventArgs(Keys.Tab));
                    Ui.Pump();
                }
                var enter = Ui.Get<Button>(form, "Cmd_Enter");
                enter.Focus();
                Ui.Pump();
                enter.PerformClick();
            }
            DataTable saved = TestDb.Query("SELECT PostNo, Sityouson, Tyoumei FROM Post_Address");
            Assert.Equal(new[] { "1000001/東京都千代田区/千代田" }, saved.Rows.Cast<DataRow>().Select(r => string.Join("/", r.ItemArray)));
        }

        /// <summary>
        /// Types two full rows, ending each with Enter, then a third row that has only Sityouson.
        /// The grid must hold exactly those three rows plus the new row, and the save stores only
        /// the two rows that have a PostNo.
        /// </summary>
        [Fact]
        public void PostInfo_RowsTypedWithEnter_ThenARowWithoutPostNo_AreTypedAndSaved()
        {
            TestDb.Fresh();
            using (var form = Ui.Show(new PrjStaff2.SyokuinDaityou.FormPostInfo()))
            {
                var grid = Ui.Get<DataGridView>(form, "dataGridView1");
                grid.Focus();
                foreach (var (column, texts) in new[] { ("PostNo", new[] { "1000001", "Chiyodaku", "Chiyoda" }), ("PostNo", new[] { "530-0001", "Kitaku", "Umeda" }), ("Sityouson", new[] { "Osaka" }) })
                {
                    // Each row starts in the new row at its first column, so the third row begins
                    // at Sityouson and leaves PostNo empty.
                    grid.CurrentCell = grid[column, grid.NewRowIndex];
                    for (int i = 0; i < texts.Length; i++)
                    {
                        grid.BeginEdit(true);
                        grid.EditingControl.Text = texts[i];
                        // Enter follows only the third value (i == 2), which moves to the next
                        // row; the single-value third row sees only a Tab.
                        Ui.Call(grid, "ProcessDataGridViewKey", new KeyEventArgs(i == 2 ? Keys.Enter : Keys.Tab));
                        Ui.Pump();
                    }
                }
                // The three typed rows and the new row, no blank row.
                Assert.Equal(new[] { "1000001", "530-0001", "", "" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["PostNo"].FormattedValue));
                Assert.Equal("Osaka", grid["Sityouson", 2].FormattedValue);
                var enter = Ui.Get<Button>(form, "Cmd_Enter");
                enter.Focus();
                Ui.Pump();
                enter.PerformClick();
                Assert.Contains("登録しました。", Ui.Messages);
            }
            DataTable saved = TestDb.Query("SELECT PostNo, Sityouson, Tyoumei FROM Post_Address ORDER BY PostNo");
            // The stored code is "5300001", without the hyphen that was typed. The row without a
            // PostNo is not stored.
            Assert.Equal(new[] { "1000001/Chiyodaku/Chiyoda", "5300001/Kitaku/Umeda" }, saved.Rows.Cast<DataRow>().Select(r => string.Join("/", r.ItemArray)));
        }
    
        /// <summary>
        /// On an empty table, entering the new row and leaving it for the close button must leave
        /// only the new row, so Rows.Count stays 1.
        /// </summary>
        [Fact]
        public void PostInfo_EmptyTable_NewRowClickedThenLeft_LeavesNoRow()
        {
            TestDb.Fresh();
            using (var form = Ui.Show(new PrjStaff2.SyokuinDaityou.FormPostInfo()))
            {
                var grid = Ui.Get<DataGridView>(form, "dataGridView1");
                grid.Focus();
                grid.CurrentCell = grid["PostNo", grid.NewRowIndex];
                Ui.Pump();
                Ui.Get<Button>(form, "Cmd_Close").Focus();
                Ui.Pump();
                Assert.Equal(1, grid.Rows.Count);
            }
        }

        /// <summary>
        /// After moving from sjyymmdd to hozon in row 1, the open editor's top-left corner must lie
        /// inside the hozon cell's displayed rectangle.
        /// </summary>
        [Fact]
        public void Doc_EditorOfACellScrolledIntoView_SitsOnTheCell()
        {
            TestDb.Fresh();
            DocRows(2);
            using (var form = Ui.Show(new PrjDoc.Search.FormListInput()))
            {
                var grid = Ui.Get<DataGridView>(form, "dataGridViewEx1");
                grid.Focus();
                grid.CurrentCell = grid["sjyymmdd", 1];
                Ui.Pump();
                grid.CurrentCell = grid["hozon", 1];
                Ui.Pump();
                Rectangle cell = grid.GetCellDisplayRectangle(grid.CurrentCell.ColumnIndex, 1, false);
                // EditingControl is read without a null check, so the grid is expected to open an
                // editor on entering the cell.
                Assert.True(cell.Contains(grid.EditingControl.Bounds.Location));
            }
        }
    
        /// <summary>
        /// Orders the columns by DisplayIndex and compares their Index values with the expected
        /// sequence: the first 34 columns of the detail grid and the first three of the list grid.
        /// </summary>
        [Fact]
        public void Staff_ListColumns_StandInTheOrderTheCodeSets()
        {
            TestDb.Fresh();
            using (var form = Ui.Show(new PrjStaff2.SyokuinDaityou.FormSyokuinDaityou()))
            {
                var grid = Ui.Get<DataGridView>(form, "dataGridViewEx2");
                int[] order = { 0, 1, 3, 4, 31, 32, 33, 34, 27, 35, 36, 37, 38, 28, 39, 40, 41, 42, 29, 8, 10, 12, 14, 16, 17, 18, 19, 20, 21, 22, 23, 24, 25, 26 };
                Assert.Equal(order, grid.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).Take(order.Length).Select(c => c.Index));
                var list = Ui.Get<DataGridView>(form, "dataGridViewEx1");
                Assert.Equal(new[] { 0, 3, 2 }, list.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).Take(3).Select(c => c.Index));
            }
        }

        // An untouched new row in grids that edit on entering a cell (Mono turned it into a blank row, or
        // wrote the open editor into the cancelled row: 入力できないデータ形式です).

        [Fact]
        public void Huyou_NewRowCellsClickedThrough_AddNoRow_AndNothingIsToSave()
        {
            // The single seeded dependant makes row 0 a data row and row 1 the new row.
            TestDb.Fresh();
            TestDb.Exec("INSERT INTO SyokuinDaityou (SyokuinID, SyokuID, SyokuMei, SyokuinName, TokureiCheck) VALUES ('1001', 1, '教諭', '山田太郎', 0);"
                + "INSERT INTO Zokugara VALUES (1, '子');"
                + "INSERT INTO HuyouDaityou (SyokuinID, HuyouID, Name, Birthday, ZokugaraID) VALUES ('1001', 1, '山田花子', '2015-05-01', 1)");
            // Not disposed with using: the test closes the form through Cmd_Close and then checks
            // IsDisposed.
            var form = Ui.Show(new FormHuyou());
            var grid = Ui.Get<CustomHeaderDataGridView>(form, "customHeaderDataGridView1");
            // 被扶養者名 of the new row, Tab to 元号, then a click on its 在学
            Ui.Click(grid, 2, 1);
            Ui.Key(form, Keys.Tab);
            Ui.Click(grid, 5, 1);
            // Two rows still: the data row and an untouched new row.
            Assert.Equal(2, grid.Rows.Count);
            Ui.Click(Ui.Get<Button>(form, "Cmd_Enter"));
            Assert.Equal(new[] { "更新されたデータがありません。" }, Ui.Messages);
            Ui.Click(Ui.Get<Button>(form, "Cmd_Close"));
            Assert.True(form.IsDisposed);
            // Closing must add no message beyond the one from 登録.
            Assert.Single(Ui.Messages);
        }

        [Fact]
        public void Master_ValueTypedIntoTheNewRow_IsKeptWhen登録IsClicked()
        {
            // Only the new row's No cell is filled, so 登録 reports the row as an error, yet the
            // typed 7 must stay in the table.
            TestDb.Fresh();
            // Shown opened the editor of the new row's No cell.
            var form = Ui.Show(new FormMaster(DBName.学科));
            Ui.Type(form, "7");
            Ui.Click(Ui.Get<Button>(form, "Cmd_Enter"));
            Assert.Equal(new[] { "エラーデータを修正してください。" }, Ui.Messages);
            // Compared as 7L because the ID column holds Int64 values, and a boxed int would not
            // be equal.
            Assert.Equal(7L, Ui.Get<DataTable>(form, "dataTable").Rows.Cast<DataRow>().Single()["ID"]);
        }

        // 削除 of the row whose cell is being edited (Mono moved the current cell to the next row and opened its
        // editor with no text, which the next commit wrote into that row; after the last row, the new row's
        // pending row was left to the save).
        [Theory]
        [InlineData(1, "1 普通科|3 工業科")]
        [InlineData(2, "1 普通科|2 商業科")]
        public void Master_RowDeletedFromItsCell_IsDeletedBy登録_AndTheOthersStay(int row, string kept)
        {
            // Three rows are seeded. The row argument 1 deletes the middle row and 2 deletes the
            // last row, and the kept argument lists the rows that must remain.
            TestDb.Fresh();
            TestDb.Exec("INSERT INTO Gakka VALUES (1, '普通科'), (2, '商業科'), (3, '工業科')");
            var form = Ui.Show(new FormMaster(DBName.学科));
            var grid = Ui.Get<DataGridView>(form, "dataGridViewEx1");
            Ui.Click(grid, 1, row);
            Ui.Click(Ui.Get<Button>(form, "Cmd_Delete"));
            // The row shown as current is the one a next 削除 deletes.
            Assert.Equal(((CurrencyManager)grid.BindingContext[grid.DataSource, grid.DataMember]).Position, grid.CurrentCell?.RowIndex);
            Ui.Click(Ui.Get<Button>(form, "Cmd_Enter"));
            // The delete confirmation and then the save's success message, in that order.
            Assert.Equal(new[] { "削除します。よろしいですか？", "登録しました。" }, Ui.Messages);
            Assert.Equal(kept, string.Join("|", TestDb.Query("SELECT ID, Gakka FROM Gakka ORDER BY ID").Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1])));
            // The grid's data rows, new row excluded, must match the database.
            Assert.Equal(kept.Split('|'), grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[0].FormattedValue + " " + r.Cells[1].FormattedValue));
            Ui.Click(Ui.Get<Button>(form, "Cmd_Close"));
            Assert.True(form.IsDisposed);
            // Closing adds no third message.
            Assert.Equal(2, Ui.Messages.Count);
        }

        [Fact]
        public void Holiday_YearWithoutHolidays_PickSaveAndClose_FromTheOpenedNewRow()
        {
            TestDb.Fresh();
            var form = Ui.Show(new PrjStaff2.Holiday.FormHoliday());
            // Shown opened the editor of the new row, the list's only row; the year box is entered and the year before picked.
            var year = Ui.Get<ComboBox>(form, "CmbYear");
            year.Focus();
            Ui.Pump();
            // The item after the current one must hold the previous year, as the assertion on
            // year.Text checks.
            year.SelectedIndex++;
            Ui.Pump();
            Assert.Empty(Ui.Messages);
            Assert.Contains((DateTime.Today.Year - 1).ToString(), year.Text);
            Ui.Click(Ui.Get<Button>(form, "Cmd_Enter"));
            // Nothing was typed, so 登録 reports that there is no updated data.
            Assert.Equal(new[] { "更新されたデータがありません。" }, Ui.Messages);
            Ui.Click(Ui.Get<Button>(form, "Cmd_Close"));
            Assert.True(form.IsDisposed);
        }

        // Staff lists narrowed while a later row is current (Mono's bindings kept the old position of the
        // shorter list: the list stayed whole, and closing or the 年度 change ended the program).

        private static string[] Listed(DataGridView list)
        {
            // Reads SyokuinID from the DataRowView bound to each grid row, in display order.
            return list.Rows.Cast<DataGridViewRow>().Select(r => ((DataRowView)r.DataBoundItem)["SyokuinID"].ToString()).ToArray();
        }

        internal static void Click_Row(DataGridView list, int row)
        {
            // Clicks the first visible column, because a hidden column has no cell to click.
            Ui.Click(list, list.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index, row);
        }

        /// <summary>
        /// For each screen type, makes the fourth staff row current, then types "100001" into the
        /// search box; the list must narrow to that one staff member, and the form must still
        /// close.
        /// </summary>
        [Theory]
        [InlineData(typeof(FormHuyou))]
        [InlineData(typeof(PrjStaff2.Tuukin.FormTuukin))]
        public void StaffSearch_TypedWithTheLastRowCurrent_ListsTheFound_ThenCloses(Type screen)
        {
            TestDb.Fresh();
            TestDb.Exec("INSERT INTO Syoku (ID, SyokuMei) VALUES (1, '教諭');"
                + "INSERT INTO SyokuinDaityou (SyokuinID, SyokuID, SyokuMei, SyokuinName, TokureiCheck) VALUES "
                + "('100001', 1, '教諭', '山田', 0), ('100002', 1, '教諭', '佐藤', 0), ('100003', 1, '教諭', '加藤', 0), ('100004', 1, '教諭', '伊藤', 0);"
                + "INSERT INTO HuyouDaityou (SyokuinID, HuyouID, Name, Birthday, ZokugaraID) VALUES ('100001', 1, '山田花子', '2015-05-01', 1)");
            // The screen under test is created by type, so both screens share one body.
            var form = Ui.Show((Form)Activator.CreateInstance(screen));
            var list = Ui.Get<DataGridView>(form, "dataGridViewEx1");
            Click_Row(list, 3);
            Ui.Click(Ui.Get<TextBox>(form, "tbSYokuinSerch"));
            Ui.Type(form, "100001");
            Assert.Equal(new[] { "100001" }, Listed(list));
            Ui.Click(Ui.Get<Button>(form, "Cmd_Close"));
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void Jidou_YearPickedWithTheSecondRowCurrent_ListsThatYearsStaff_ThenCloses()
        {
            // The 年度 starts on April 1: on a day before April 1 it is last calendar year,
            // otherwise this one. For example, a day in February of year Y gives Y - 1.
            int nendo = DateTime.Today < new DateTime(DateTime.Today.Year, 4, 1) ? DateTime.Today.Year - 1 : DateTime.Today.Year;
            TestDb.Fresh();
            // 佐藤's only child was born this 年度, so the year before lists 山田 alone.
            TestDb.Exec("INSERT INTO Jidouteategaku VALUES (1, 15000, 10000, 15000, 10000, 5000); INSERT INTO Zokugara VALUES (1, '長男');"
                + "INSERT INTO SyokuinDaityou (SyokuinID, SyokuID, SyokuMei, SyokuinName, TokureiCheck) VALUES ('260001', 1, '教諭', '山田', 0), ('260002', 1, '教諭', '佐藤', 0);"
                + "INSERT INTO HuyouDaityou (SyokuinID, HuyouID, Name, Birthday, ZokugaraID) VALUES "
                + "('260001', 1, '山田一郎', '" + (nendo - 8) + "-06-10', 1), ('260002', 2, '佐藤三郎', '" + nendo + "-04-01', 1)");
            var form = Ui.Show(new PrjStaff2.Jidouteate.FormJidouteate());
            var list = Ui.Get<DataGridView>(form, "dataGridViewEx1");
            // The second row is made current before the year changes, which is the case this test
            // covers.
            Click_Row(list, 1);
            var year = Ui.Get<ComboBox>(form, "Cmb_Year");
            year.Focus();
            // Cast to long because the combo's values are Int64, and a boxed int would match no
            // item.
            year.SelectedValue = (long)(nendo - 1);
            Ui.Pump();
            Assert.Equal(new[] { "260001" }, Listed(list));
            Ui.Click(Ui.Get<Button>(form, "Cmd_Close"));
            Assert.True(form.IsDisposed);
        }
    }
}
