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
                grid.CurrentCell = grid[0, grid.NewRowIndex];
                // 1, Tab, 普通科, Enter, 2, Tab, 商業科, Enter (Enter moves right like Tab)
                foreach (var (text, key) in new[] { ("1", Keys.Tab), ("普通科", Keys.Enter), ("2", Keys.Tab), ("商業科", Keys.Enter) })
                {
                    if (!grid.IsCurrentCellInEditMode) grid.BeginEdit(true);
                    grid.EditingControl.Text = text;
                    Ui.Call(grid, "ProcessDataGridViewKey", new KeyEventArgs(key));
                    Ui.Pump();
                }
                Ui.Call(form, "Cmd_Enter_Click");
                Assert.Contains("登録しました。", Ui.Messages);
            }
            DataTable saved = TestDb.Query("SELECT ID, Gakka FROM Gakka ORDER BY ID");
            Assert.Equal(new[] { "1:普通科", "2:商業科" }, saved.Rows.Cast<DataRow>().Select(r => r["ID"] + ":" + r["Gakka"]));
        }
    }
}
