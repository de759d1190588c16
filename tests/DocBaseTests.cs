using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using PrjDoc.Ini;
using PrjDoc.Lib;
using PrjDoc.Master;
using PrjStaff2;
using Xunit;

namespace Tests
{
    public class DocBaseTests
    {
        /// <summary>Answers the next file dialog (open or save) with the given file.</summary>
        internal static void Answer_FileDialog(string path)
        {
            // The WinForms timer ticks through the UI message loop, which a modal dialog keeps
            // pumping, so it can reach the dialog that the next call shows.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The dialog is found by its runtime type name and visibility, not by reference,
                // so any visible form of that type name would be answered.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm" && f.Visible);
                // Until the dialog appears the tick just returns and the timer keeps polling every
                // 50 ms.
                if (box == null) return;
                // The timer is stopped and disposed before the dialog is filled in, so one arming
                // answers exactly one dialog.
                timer.Stop();
                timer.Dispose();
                List<Control> all = All(box).ToList();
                // The path goes into the first editable ComboBox in depth-first order; First
                // throws if the dialog has none.
                all.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                // The button is picked by its caption, so one helper serves both open and save
                // dialogs, as long as the captions are "Open" or "Save".
                all.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
            };
            timer.Start();
        }

        /// <summary>
        /// Walks every nested control depth-first, each parent before its children, and yields each
        /// control once.
        /// </summary>
        private static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c)) yield return d;
            }
        }

        /// <summary>
        /// Opens the form on the current StaticDB.DBPathName. With a menu name it switches to that
        /// master first; without one it stays on the master shown at start, which the tests expect
        /// to be 発信人.
        /// </summary>
        private static FormMaster Open_Master(string menu = null)
        {
            var form = Ui.Show(new FormMaster { strDataSource = StaticDB.DBPathName });
            if (menu != null) Ui.Call(form, menu);
            return form;
        }

        [Fact]
        public void Start_SetsTheDocumentDatabase_FromTheSettingsFile()
        {
            // Fresh returns the test folder, and the document database must then be data/doc.db
            // under it.
            string folder = TestDb.Fresh();
            Assert.Equal(Path.Combine(folder, "data", "doc.db"), StaticDB.DBPathName);

            // The relative DocDB value is resolved against the folder passed to Ini_Load.
            // "bunsho\\doc2.db" must give folder/bunsho/doc2.db, so the backslash has to act as a
            // separator here too.
            File.WriteAllText(Path.Combine(folder, "PrjStaff2.ini"), "DocDB=bunsho\\doc2.db\n");
            FormMain.Ini_Load(folder);
            Assert.Equal(Path.Combine(folder, "bunsho", "doc2.db"), StaticDB.DBPathName);
            // The row goes into the new file, so the lookup below passes only if the code-list
            // chain reads that file and not the earlier data/doc.db.
            TestDb.Exec("INSERT INTO Mhsn100 (no, name) VALUES (1, '教育委員会')", StaticDB.DBPathName);

            // ClsIniSettings → ClsSqlite → ClsDbCode reach the same file
            var list = new ClsCodeList();
            list.Set(new ClsIniSettings(), "Mhsn100");
            // A code is expected in "no:name" form, here "1:教育委員会".
            Assert.Equal("1:教育委員会", ((ClsCode)list[0]).GetDataCD());
        }

        [Fact]
        public void FormMaster_ShowsEachMaster()
        {
            TestDb.Fresh();
            // There is one table per simple master, in the same order as the menus and titles
            // below. Each row's name is its own table name, so the grid's first row shows which
            // table was loaded.
            string[] tables = { "Mhsn100", "Mjsn100", "Myyb100", "Myyt100", "Haifusaki", "Hozonnen" };
            foreach (string table in tables)
            {
                TestDb.Exec("INSERT INTO " + table + " (no, name) VALUES (1, '" + table + "')", StaticDB.DBPathName);
            }
            // The twelve values go in by position with no column list. The eighth (index 7) is
            // "文書綴", which the grid check below reads.
            TestDb.Exec("INSERT INTO MbnruiA VALUES ('A','総務','0','庶務','1','文書','01','文書綴','5年','1','','総務係')", StaticDB.DBPathName);

            using (var form = Open_Master())
            {
                // The three arrays run in parallel: menus[i] must load tables[i] and set the title
                // to titles[i].
                var menus = new[] { "MenuDbHasn_Click", "MenuDbJusn_Click", "MenuDbMyyb_Click", "MenuDbMyyt_Click", "MenuHaifusaki_Click", "MenuHozonnen_Click" };
                var titles = new[] { "発信人", "受信人", "場所", "開催地", "配布先", "保存年" };
                Assert.Equal("データ名　　発信人", form.Text);
                for (int i = 0; i < menus.Length; i++)
                {
                    Ui.Call(form, menus[i]);
                    Assert.Equal("データ名　　" + titles[i], form.Text);
                    DataTable t = Ui.Get<DataTable>(form, "dtBunsho");
                    Assert.Equal(tables[i], t.Rows[0]["name"]);
                    // Column 1 holds the name and is headed 項目 in every simple master.
                    Assert.Equal("項目", Ui.Get<DataGridView>(form, "dataGridViewEx1").Columns[1].HeaderText);
                }

                Ui.Call(form, "MenuBunrui_Click");
                Assert.Equal("データ名　　分類", form.Text);
                DataGridView grid = Ui.Get<DataGridView>(form, "dataGridViewEx1");
                // Index 11 is the last of 分類's twelve columns.
                Assert.Equal("係名", grid.Columns[11].HeaderText);
                Assert.Equal("文書綴", grid.Rows[0].Cells[7].Value);
            }
        }

        [Fact]
        public void FormMaster_SavesAddedChangedAndDeletedRows()
        {
            TestDb.Fresh();
            using (var form = Open_Master())
            {
                DataTable t = Ui.Get<DataTable>(form, "dtBunsho");
                // The rows are added straight to the bound table, so the save must insert all
                // three.
                t.Rows.Add(1L, "教育委員会");
                t.Rows.Add(2L, "県庁");
                t.Rows.Add(3L, "市役所");
                Ui.Call(form, "MenuUpDate_Click");
                Assert.Contains("登録しました", Ui.Messages);

                // The second round changes one saved row and deletes another, so the save must
                // update and delete. The reopened form then shows only 県教育庁 and 市役所.
                t.Rows[1]["name"] = "県教育庁";
                t.Rows[0].Delete();
                Ui.Call(form, "MenuUpDate_Click");

                Ui.Call(form, "MenuBunrui_Click");
                // A 分類 row is saved by the same update menu while that master is shown.
                Ui.Get<DataTable>(form, "dtBunsho").Rows.Add("A", "総務", "0", "庶務", "1", "文書", "01", "文書綴", "5年", "1", "備考", "総務係");
                Ui.Call(form, "MenuUpDate_Click");
                // CmdEND_Click must close and dispose the form; the using block's Dispose on an
                // already disposed Form does nothing more.
                Ui.Call(form, "CmdEND_Click");
                Assert.True(form.IsDisposed);
            }

            // A second form reads the rows back from the database, proving the saves reached the
            // file and not only the in-memory table.
            using (var form = Open_Master())
            {
                DataTable t = Ui.Get<DataTable>(form, "dtBunsho");
                Assert.Equal(new[] { "県教育庁", "市役所" }, t.Rows.Cast<DataRow>().Select(r => r["name"]).ToArray());
                Ui.Call(form, "MenuBunrui_Click");
                Assert.Equal(new object[] { "A", "総務", "0", "庶務", "1", "文書", "01", "文書綴", "5年", "1", "備考", "総務係" },
                    Ui.Get<DataTable>(form, "dtBunsho").Rows[0].ItemArray);
            }
        }

        [Fact]
        public void FormMaster_FailedSave_ShowsNoSuccess_AndSavesNothing()
        {
            TestDb.Fresh();
            TestDb.Exec("INSERT INTO Mhsn100 (no, name) VALUES (1, '教育委員会')", StaticDB.DBPathName);
            using (var form = Open_Master())
            {
                DataTable t = Ui.Get<DataTable>(form, "dtBunsho");
                // Row 5 is valid but key 1 repeats the stored row, so the save as a whole must
                // fail. It shows the error message, not the success one, and records errors, and
                // row 5 is not kept either: the table still has only its one original row.
                t.Rows.Add(5L, "県庁");
                t.Rows.Add(1L, "重複");
                Ui.Call(form, "MenuUpDate_Click");
                Assert.DoesNotContain("登録しました", Ui.Messages);
                Assert.Contains("登録できませんでした", Ui.Messages);
                Assert.NotEmpty(Ui.Get<ClsDbSql>(form, "cDbSql").ErrList);
            }
            Assert.Equal(1, TestDb.Query("SELECT * FROM Mhsn100", StaticDB.DBPathName).Rows.Count);
        }

        [Fact]
        public void FormMaster_Bunrui_CsvImport_AddsTheConvertedRows()
        {
            string folder = TestDb.Fresh();
            string csv = Path.Combine(folder, "bunrui.csv");
            // The file is Shift_JIS with a header line and fourteen fields. The import must skip
            // the header and drop fields 3 and 6 (both "x"), which leaves the twelve columns
            // asserted below.
            File.WriteAllLines(csv, new[] { "見出し", "A,総務,0,x,庶務,1,x,文書,01,文書綴,5年,1,備考,総務係" }, Encoding.GetEncoding("Shift_JIS"));
            using (var form = Open_Master("MenuBunrui_Click"))
            {
                var import = Ui.Get<ToolStripMenuItem>(form, "MenuBunruiCsvLoad");
                // The CSV import item must be available while the 分類 master is shown.
                Assert.True(import.Available);
                // The answer is armed before PerformClick because the click opens a modal open
                // dialog.
                Answer_FileDialog(csv);
                import.PerformClick();
                // The import only fills the grid; the save writes it, which is checked after the
                // form is disposed.
                Ui.Call(form, "MenuUpDate_Click");
            }
            Assert.Equal(new object[] { "A", "総務", "0", "庶務", "1", "文書", "01", "文書綴", "5年", "1", "備考", "総務係" },
                TestDb.Query("SELECT * FROM MbnruiA", StaticDB.DBPathName).Rows[0].ItemArray);
        }

        [Fact]
        public void FormMaster_CsvOut_ThenIn_OnAnEmptiedTable()
        {
            string folder = TestDb.Fresh();
            TestDb.Exec("INSERT INTO Mjsn100 (no, name) VALUES (1, '校長'), (2, '教頭')", StaticDB.DBPathName);
            string csv = Path.Combine(folder, "jsn.csv");
            using (var form = Open_Master("MenuDbJusn_Click"))
            {
                Answer_FileDialog(csv);
                Ui.Call(form, "MenuCsvSave_Click");
                // The exported file is Shift_JIS with no header, one "no,name" line per row.
                Assert.Equal(new[] { "1,校長", "2,教頭" }, File.ReadAllLines(csv, Encoding.GetEncoding("Shift_JIS")));

                // The rows are marked deleted, not removed. Export must skip them and write an
                // empty file, and the save then deletes them from the table.
                foreach (DataRow r in Ui.Get<DataTable>(form, "dtBunsho").Rows) r.Delete();
                string emptied = Path.Combine(folder, "emptied.csv");
                Answer_FileDialog(emptied);
                Ui.Call(form, "MenuCsvSave_Click");
                Assert.Empty(File.ReadAllLines(emptied));
                Ui.Call(form, "MenuUpDate_Click");
                Assert.Equal(0, TestDb.Query("SELECT * FROM Mjsn100", StaticDB.DBPathName).Rows.Count);
            }
            // A new form on the emptied table reads the first file back in. The no of the second
            // row shows that keys come from the file.
            using (var form = Open_Master("MenuDbJusn_Click"))
            {
                Answer_FileDialog(csv);
                Ui.Call(form, "MenuCsvLoad_Click");
                Ui.Call(form, "MenuUpDate_Click");
            }
            DataTable saved = TestDb.Query("SELECT no, name FROM Mjsn100 ORDER BY no", StaticDB.DBPathName);
            Assert.Equal(new object[] { "校長", "教頭" }, saved.Rows.Cast<DataRow>().Select(r => r["name"]).ToArray());
            Assert.Equal(2L, saved.Rows[1]["no"]);
        }

        [Fact]
        public void FormMaster_CsvIn_ListsEveryRowRead()
        {
            string folder = TestDb.Fresh();
            string csv = Path.Combine(folder, "hsn.csv");
            // Unlike the 分類 file this one has no header, so every line must appear in the grid.
            File.WriteAllLines(csv, new[] { "1,県庁", "2,県教育事務所" }, Encoding.GetEncoding("Shift_JIS"));
            using (var form = Open_Master())
            {
                Answer_FileDialog(csv);
                Ui.Call(form, "MenuCsvLoad_Click");
                DataGridView grid = Ui.Get<DataGridView>(form, "dataGridViewEx1");
                Assert.Equal(new object[] { "県庁", "県教育事務所" },
                    grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[1].Value).ToArray());
            }
        }

        [Fact]
        public void FormMaster_EndButton_IsVisible_AndCloses()
        {
            TestDb.Fresh();
            using (var form = Open_Master())
            {
                Button end = Ui.Get<Button>(form, "CmdEND");
                // Hit-testing the button's centre checks that no other control covers it, which
                // Visible alone would not show.
                var center = new System.Drawing.Point(end.Left + end.Width / 2, end.Top + end.Height / 2);
                Assert.Same(end, form.GetChildAtPoint(center));
                end.PerformClick();
                Assert.True(form.IsDisposed);
            }
        }

        [Fact]
        public void CompanyLibraryStandIns_SplitQuotedCsv_AndTreatBadNumbersAsZero()
        {
            var kiri = new ClsKiri();
            // The input has a plain field, a quoted field holding a comma, a quoted field with
            // doubled quotes, and an empty field after the last comma, so four fields are
            // expected.
            kiri.Set("1,\"教育委員会,総務課\",\"\"\"至急\"\"\",");
            Assert.Equal(new[] { "1", "教育委員会,総務課", "\"至急\"", "" }, kiri.strKiri);

            var data = new ClsDbData();
            // 平成 3 is 1991, so April 10 gives "1991/04/10".
            Assert.Equal("1991/04/10", data.GetSeireki("平成", "3", "4", "10"));
            // A month that is not a number gives an empty string rather than an exception.
            Assert.Equal("", data.GetSeireki("平成", "3", "x", "10"));
            // A blank year is treated as zero and gives "0000".
            Assert.Equal("0000", data.ChkNendo("令和", " "));
        }
    }
}
