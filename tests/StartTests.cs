/*
 * Checks startup and the shared data layer: creating the databases and loading the ini file,
 * mapping each DBName to a table, the generic and specialised master editors, backup and restore,
 * era date helpers, and that the main menu stays usable after a child screen ends. Each test
 * starts from TestDb.Fresh. Master editors go through Save, which opens the form, drops the grid's
 * pending row, applies the test's edits to the bound table and presses 登録. Edits therefore reach
 * the database only through the form's own save path. Save returns the form still open, and the
 * caller disposes it.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PrjStaff2;
using PrjStaff2.BackupRestore;
using PrjStaff2.DataMaster;
using PrjStaff2.DB;
using PrjStaff2.Ini;
using Xunit;

namespace Tests
{
    public class StartTests
    {
        /// <summary>Opens a master editor, lets the test edit its table, then presses 登録.</summary>
        private static FormMaster Save(FormMaster form, Action<DataTable> edit)
        {
            // The form stays open after 登録 so the caller can read row errors. The caller must
            // dispose it, either with using or by calling Dispose.
            Ui.Show(form);
            // The grid's pending new row (Mono adds one on open) is dropped before editing.
            Ui.Get<BindingSource>(form, "bindingSource").CancelEdit();
            edit(Ui.Get<DataTable>(form, "dataTable"));
            Ui.Call(form, "Cmd_Enter_Click");
            return form;
        }

        [Fact]
        public void Start_CreatesDatabasesAndLoadsSchoolName()
        {
            string folder = TestDb.Fresh();
            Assert.True(File.Exists(StaticDB.DBPathName));
            Assert.True(ClsBackupRestore.DB_Check(StaticDB.DBPathName));
            // No school name is known until the ini file has been loaded.
            Assert.Null(ClsGlobalVar._schoolName);

            TestDb.Exec("INSERT INTO kihon (ID, SchoolName) VALUES (1, '県立第一高校')", StaticDB.KihonDBPathName);
            // KihonDB is given as a relative path with a backslash. It is expected to resolve
            // under the ini folder as folder/data/kihon.db.
            File.WriteAllText(Path.Combine(folder, "PrjStaff2.ini"), "StaffDB=" + StaticDB.DBPathName + "\nKihonDB=data\\kihon.db\n");
            FormMain.Ini_Load(folder);
            Assert.Equal("県立第一高校", ClsGlobalVar._schoolName);
            Assert.Equal(Path.Combine(folder, "data", "kihon.db"), StaticDB.KihonDBPathName);
        }

        [Fact]
        public void EveryDBName_MapsToATable()
        {
            TestDb.Fresh();
            foreach (DBName name in Enum.GetValues(typeof(DBName)))
            {
                // Every enum value must map to a non-null table name, and querying its schema must
                // not throw.
                Assert.NotNull(ClsDB.Get_DBName(name));
                ClsDB.SelectDB_Schema(name);
            }
            Assert.Equal("Kessaisya", ClsDB.Get_DBName(DBName.決裁者));
            Assert.Equal("KinmuSeirisya", ClsDB.Get_DBName(DBName.勤務整理者));
        }

        [Fact]
        public void FormMaster_SavesNewRows_AndShowsThemAgain()
        {
            TestDb.Fresh();
            using (var form = Save(new FormMaster(DBName.学科), t => { t.Rows.Add(1L, "普通科"); t.Rows.Add(2L, "商業科"); }))
            {
                Assert.Contains("登録しました。", Ui.Messages);
            }
            using (var form = Ui.Show(new FormMaster(DBName.学科)))
            {
                var table = Ui.Get<DataTable>(form, "dataTable");
                // Rows come back in the order they were added.
                Assert.Equal(new[] { "普通科", "商業科" }, table.Rows.Cast<DataRow>().Select(r => r["Gakka"].ToString()));
            }
        }

        [Fact]
        public void FormMaster_EditsAndDeletes_InOneSave()
        {
            TestDb.Fresh();
            TestDb.Exec("INSERT INTO Kessaisya VALUES (1, '校長'), (2, '教頭')");
            Save(new FormMaster(DBName.決裁者), t =>
            {
                // The key is changed from 1 to 3 in the same save that deletes row 2. The single
                // remaining row with ID 3 shows the update found its row by the old key 1.
                t.Rows[0]["ID"] = 3L;
                t.Rows[0]["Name"] = "事務長";
                t.Rows[1].Delete();
            }).Dispose();
            var rows = TestDb.Query("SELECT ID, Name FROM Kessaisya");
            Assert.Equal(3L, rows.Rows.Cast<DataRow>().Single()["ID"]);
            Assert.Equal("事務長", rows.Rows[0]["Name"]);
        }

        [Fact]
        public void FormMaster_RefusesDuplicateNoAndBlankFields()
        {
            TestDb.Fresh();
            // Two rows share ID 1. The error lands on the first row and nothing is written.
            using (var form = Save(new FormMaster(DBName.学科), t => { t.Rows.Add(1L, "普通科"); t.Rows.Add(1L, "商業科"); }))
            {
                var table = Ui.Get<DataTable>(form, "dataTable");
                Assert.Equal("Noが重複しています。", table.Rows[0].RowError);
                Assert.Contains("エラーデータを修正してください。", Ui.Messages);
                table.Rows[1]["ID"] = 2L;
                // A lone space counts as blank, so the second attempt is refused too, and the
                // Gakka table stays empty.
                table.Rows[1]["Gakka"] = " ";
                Ui.Call(form, "Cmd_Enter_Click");
                Assert.Equal("入力必須項目が未入力です。", table.Rows[1].RowError);
            }
            Assert.Equal(0, TestDb.Query("SELECT * FROM Gakka").Rows.Count);
        }

        [Fact]
        public void MasterRename_IsCopiedIntoStaffRegister()
        {
            TestDb.Fresh();
            TestDb.Exec("INSERT INTO Kyouka VALUES (1, '国語'); INSERT INTO SyokuinDaityou (SyokuinID, SyokuinName, KyoukaID, Kyouka) VALUES ('260001', '山田太郎', 1, '国語')");
            // Renaming Kyouka 1 in the master is expected to rewrite the name in staff rows that
            // carry KyoukaID 1.
            Save(new FormMaster(DBName.教科), t => t.Rows[0]["Kyouka"] = "国語科").Dispose();
            Assert.Equal("国語科", TestDb.Query("SELECT Kyouka FROM SyokuinDaityou").Rows[0][0]);
        }

        [Fact]
        public void ExtraMasterEditors_SaveAndReload()
        {
            TestDb.Fresh();
            Save(new FormKinmuseirisya(), t => t.Rows.Add(1L, "事務長 佐藤")).Dispose();
            // Rows.Add values follow each table's column order; Hikansan's Jikan holds the
            // fraction 7.75.
            Save(new FormHikansan(), t => t.Rows.Add(1L, 7.75, 1.0)).Dispose();
            Save(new FormJidouteategaku(), t => t.Rows.Add(1L, 15000L, 10000L, 15000L, 10000L, 5000L)).Dispose();
            Assert.Equal("事務長 佐藤", TestDb.Query("SELECT Name FROM KinmuSeirisya").Rows[0][0]);
            Assert.Equal(7.75, TestDb.Query("SELECT Jikan FROM Hikansan").Rows[0][0]);
            Assert.Equal(5000L, TestDb.Query("SELECT Tokurei FROM Jidouteategaku").Rows[0][0]);
            using (var form = Ui.Show(new FormJidouteategaku()))
            {
                Assert.Equal(1, Ui.Get<DataTable>(form, "dataTable").Rows.Count);
            }
        }

        [Fact]
        public void BackupThenRestore_BringsEarlierDataBack()
        {
            string folder = TestDb.Fresh();
            TestDb.Exec("INSERT INTO Gakka VALUES (1, '普通科')");
            string backup = Path.Combine(folder, "backup.db");
            // Backs up, changes the data, then restores. The earlier '普通科' must come back.
            Assert.True(ClsBackupRestore.BackUp(StaticDB.DBPathName, backup));
            TestDb.Exec("UPDATE Gakka SET Gakka = '商業科'");
            Assert.True(ClsBackupRestore.DB_Check(backup));
            Assert.True(ClsBackupRestore.Restore(StaticDB.DBPathName, backup));
            Assert.Equal("普通科", TestDb.Query("SELECT Gakka FROM Gakka").Rows[0][0]);

            // The database itself, picked under another spelling, keeps its data either way.
            string dbFolder = Path.GetDirectoryName(StaticDB.DBPathName);
            // dir/../dirname/file names the live database under another spelling. Restoring from
            // it, or backing up onto it, must report success and leave the data unchanged.
            string itself = Path.Combine(dbFolder, "..", Path.GetFileName(dbFolder), Path.GetFileName(StaticDB.DBPathName));
            Assert.True(ClsBackupRestore.Restore(StaticDB.DBPathName, itself));
            Assert.True(ClsBackupRestore.BackUp(StaticDB.DBPathName, itself));
            Assert.Equal("普通科", TestDb.Query("SELECT Gakka FROM Gakka").Rows[0][0]);
        }

        [Fact]
        public void WarekiStrings_ParseBackAndMatchTheEraList()
        {
            var culture = ClsCommon.GetCultureInfo();
            // 2019-04-30 is the last day of 平成 and 2019-05-01 the first of 令和. Each date must
            // format, parse back with "ggyy年M月d日" and the culture from GetCultureInfo, and name an
            // era in Get_GengoList.
            foreach (var date in new[] { new DateTime(1985, 4, 1), new DateTime(2019, 4, 30), new DateTime(2019, 5, 1), new DateTime(2026, 11, 3) })
            {
                string text = date.ToGengou_Knaji_String() + date.ToWarekiYearString() + "年" + date.Month + "月" + date.Day + "日";
                Assert.True(DateTime.TryParseExact(text, "ggyy年M月d日", culture, DateTimeStyles.None, out DateTime parsed), text);
                Assert.Equal(date, parsed);
                Assert.Contains(date.ToGengou_Knaji_String(), ClsCommon.Get_GengoList());
            }
            // 2026 is 令和8 (2026 − 2018). The year is padded to two places with a space, while the
            // true flag writes year 1 as 元年.
            Assert.Equal("令和 8年", new DateTime(2026, 1, 1).ToWarekinenString());
            Assert.Equal("令和元年", new DateTime(2019, 5, 1).ToWarekinenString(true));
            Assert.Equal("令和8年11月3日", new DateTime(2026, 11, 3).ToWarekiDateString_Kanji());
            // Age goes up on the birthday itself: 1985-04-02 to 2026-04-02 is 41, and one day
            // earlier it is 40.
            Assert.Equal(41, ClsCommon.GetAge(new DateTime(1985, 4, 2), new DateTime(2026, 4, 2)));
            Assert.Equal(40, ClsCommon.GetAge(new DateTime(1985, 4, 2), new DateTime(2026, 4, 1)));
        }

        [Fact]
        public void FormMain_StaysUsable_AfterAScreenEndsByDisposingItself()
        {
            TestDb.Fresh();
            using (var form = Ui.Show(new FormMain()))
            {
                var button = Ui.Get<FlowLayoutPanel>(form, "flowLayoutPanel1").Controls.Cast<Button>().Single(b => b.Text == "文書マスタ");
                var timer = new Timer { Interval = 200 };
                // Waits for the PrjDoc master to open, then ends it through its own CmdEND_Click.
                // The click below blocks until that screen has gone.
                timer.Tick += (s, e) =>
                {
                    var master = Application.OpenForms.OfType<PrjDoc.Master.FormMaster>().FirstOrDefault();
                    if (master == null) return;
                    timer.Stop();
                    Ui.Call(master, "CmdEND_Click");
                };
                timer.Start();
                button.PerformClick();
                timer.Dispose();
                // After the child screen ends by disposing itself, the main form must still be
                // enabled and visible.
                Assert.True(form.Enabled);
                Assert.True(form.Visible);
            }
        }

        [Fact]
        public void FormMain_OpensWithItsMenu()
        {
            TestDb.Fresh();
            using (var form = Ui.Show(new FormMain()))
            {
                Assert.True(form.Visible);
            }
        }
    }
}
