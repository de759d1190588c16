/*
 * Drives FormMaster through its grid the way a user would, then reads back what reached the
 * database. Each test starts from TestDb.Fresh so IDs and row counts are predictable. Keys go
 * either straight to the grid's ProcessDataGridViewKey or to the form through Ui.Key. Ui.Pump lets
 * queued window messages run before the next step, and Ui.Messages records every message box
 * shown.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PrjStaff2.DataMaster;
using PrjStaff2.DB;
using Xunit;

namespace Tests
{
    public class GridTests
    {
        [Fact]
        public void FormMaster_RowsTypedIntoTheNewRow_AreSavedOnce()
        {
            TestDb.Fresh();
            using (var form = Ui.Show(new FormMaster(DBName.学科)))
            {
                var grid = Ui.Get<DataGridView>(form, "dataGridViewEx1");
                // Starting in column 0 of the new row means each Tab moves to the name column, so
                // each pair of keys fills one row.
                grid.CurrentCell = grid[0, grid.NewRowIndex];
                // 1, Tab, 普通科, Enter, 2, Tab, 商業科, Enter (Enter moves right like Tab)
                foreach (var (text, key) in new[] { ("1", Keys.Tab), ("普通科", Keys.Enter), ("2", Keys.Tab), ("商業科", Keys.Enter) })
                {
                    // An editor may already be open after the previous key moved the cell, so
                    // BeginEdit runs only when none is open.
                    if (!grid.IsCurrentCellInEditMode) grid.BeginEdit(true);
                    grid.EditingControl.Text = text;
                    // Calling ProcessDataGridViewKey sends the key through the grid's own key
                    // handling without needing real input focus.
                    Ui.Call(grid, "ProcessDataGridViewKey", new KeyEventArgs(key));
                    Ui.Pump();
                }
                Ui.Call(form, "Cmd_Enter_Click");
                Assert.Contains("登録しました。", Ui.Messages);
            }
            DataTable saved = TestDb.Query("SELECT ID, Gakka FROM Gakka ORDER BY ID");
            // Exactly two rows shows that each typed row was inserted once, not once when the row
            // was left and again on save.
            Assert.Equal(new[] { "1:普通科", "2:商業科" }, saved.Rows.Cast<DataRow>().Select(r => r["ID"] + ":" + r["Gakka"]));
        }

        [Fact]
        public void FormMaster_F5WhileTypingInACell_SavesTheRow_F10AsksAsCloseDoes()
        {
            TestDb.Fresh();
            using (var form = Ui.Show(new FormMaster(DBName.勤務整理者)))
            {
                var grid = Ui.Get<DataGridView>(form, "dataGridViewEx1");
                // The cell editor that Shown opened on the new row has the focus: 1, Tab, Aoki, F5.
                grid.EditingControl.Text = "1";
                Ui.Key(form, Keys.Tab);
                grid.EditingControl.Text = "Aoki";
                Ui.Key(form, Keys.F5);
                Assert.Equal(new[] { "登録しました。" }, Ui.Messages);
                // Single fails if the pending cell edit was saved twice or not at all.
                Assert.Equal("1:Aoki", TestDb.Query("SELECT * FROM KinmuSeirisya").Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1]).Single());

                // A click on the 氏名 cell opens its editor: Kato, F10.
                grid.CurrentCell = grid[1, 0];
                grid.BeginEdit(true);
                grid.EditingControl.Focus();
                grid.EditingControl.Text = "Kato";
                // No answers the save question that F10 raises, so the form closes without writing
                // the second name.
                Ui.Answer = DialogResult.No;
                Ui.Key(form, Keys.F10);
                Assert.Equal(2, Ui.Messages.Count);
                Assert.True(form.IsDisposed);
            }
        }
    }
}
