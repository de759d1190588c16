/*
 * Tests exporting the listed documents to CSV, reading an edited CSV back, and the bulk-edit
 * dialog, all driven from FormListInput. Each test seeds a fresh database with Three_Documents,
 * opens the list form, and answers each modal dialog through When, which must be armed before the
 * call that shows it. Exceptions thrown inside those answers are gathered in failures and asserted
 * empty once the call returns. Results are checked twice: in the form's _tableData, which must
 * stay unchanged until 登録, and in DbunshoD after CmdReg_Click.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using PrjDoc;
using PrjDoc.Ini;
using PrjDoc.Search;
using PrjStaff2.Csv;
using Xunit;

namespace Tests
{
    /// <summary>
    /// 文書 CSV out and in (FormListInputCSV, csv_read) and 一括修正 (FormIkkatsuHenkou), from FormListInput's 一覧 tab.
    /// </summary>
    public class DocCsvTests
    {
        /// <summary>
        /// Every seeded row and expected date is built from the current fiscal year in seireki, so
        /// the expectations follow the run date.
        /// </summary>
        static int Nendo => ClsCommon.GetTodaySeirekiNendo(true);

        /// <summary>
        /// sjyymmdd is built by appending bango to "-04-0", so it is a valid date only for bango 1
        /// to 9; for example, bango 2 gives "&lt;Nendo&gt;-04-02". A null hsn is stored as NULL.
        /// </summary>
        static void Doc(int bango, string title, string hsn)
        {
            using (var cn = new System.Data.SQLite.SQLiteConnection("Data Source=" + StaticDB.DBPathName))
            using (var cmd = new System.Data.SQLite.SQLiteCommand("INSERT INTO DbunshoD (nendo, bango, title, hsn, sjyymmdd) VALUES (@n, @b, @t, @h, @s)", cn))
            {
                cn.Open();
                cmd.Parameters.AddWithValue("@n", Nendo);
                cmd.Parameters.AddWithValue("@b", bango);
                cmd.Parameters.AddWithValue("@t", title);
                cmd.Parameters.AddWithValue("@h", (object)hsn ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@s", Nendo + "-04-0" + bango);
                cmd.ExecuteNonQuery();
            }
        }

        static DataTable Docs() => TestDb.Query("SELECT * FROM DbunshoD ORDER BY bango", StaticDB.DBPathName);

        /// <summary>
        /// Reads the list form's bound table by field name, so tests can check its pending changes.
        /// </summary>
        static DataTable Table(FormListInput f) => Ui.Get<DataTable>(f, "_tableData");

        /// <summary>A fresh database with three documents (one without 発信人), Desktop in the test folder.</summary>
        static string Three_Documents()
        {
            string folder = TestDb.Fresh();
            string desktop = Path.Combine(folder, "Desktop");
            Directory.CreateDirectory(desktop);
            // The desktop variable is pointed at the test folder so the export lands there and not
            // in the user's real desktop.
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", desktop);
            Doc(1, "研修会の案内", "教育委員会");
            Doc(2, "運動会", "PTA");
            // The third document has no 発信人, so a null column goes through export and import.
            Doc(3, "校内通知", null);
            return desktop;
        }

        /// <summary>
        /// Static, because the act runs from a timer tick inside a modal loop. An exception there
        /// would reach the message loop instead of failing the test.
        /// </summary>
        static readonly List<Exception> failures = new List<Exception>();

        /// <summary>When a modal form of type T is shown, does act on it (once).</summary>
        static void When<T>(Action<T> act) where T : Form
        {
            // Polls every 50 ms and matches the form by type and visibility. The timer stops at
            // the first match, so act runs only once.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                timer.Stop();
                timer.Dispose();
                try { act(form); }
                catch (Exception ex) { failures.Add(ex); form.Close(); }
            };
            timer.Start();
        }

        /// <summary>一覧 tab, CSV button, and in the CSV dialog: act.</summary>
        static void Csv(FormListInput form, Action<FormListInputCSV> act)
        {
            // Cleared first so that only failures from this dialog are asserted.
            failures.Clear();
            // Tab 0 is the 一覧 tab, from which the CSV button works.
            Ui.Get<TabControl>(form, "tabControl1").SelectedIndex = 0;
            When(act);
            // This call does not return while the modal CSV dialog is open, so act must close it,
            // for example with Cmd_Back_Click or an import.
            Ui.Call(form, "CmdCsv_Click");
            Assert.Empty(failures);
        }

        /// <summary>２：CSVファイル入力, choosing file in csv_read.</summary>
        static void Import(FormListInputCSV csv, string file)
        {
            // csv_read is opened from inside the CSV dialog, so its answer is armed before
            // Cmd_CSV_Input_Click.
            When<csv_read>(read =>
            {
                Ui.Get<TextBox>(read, "tbFileName").Text = file;
                Ui.Call(read, "Cmd_Read_Click");
            });
            Ui.Call(csv, "Cmd_CSV_Input_Click");
        }

        /// <summary>Today's error log of ClsTraceLog, removed.</summary>
        static string Fresh_Log()
        {
            // The log name holds only the day of the month, so a log from an earlier month could
            // share it. Deleting it first means the checks see only this run.
            string log = Path.Combine(Application.StartupPath, "Log", "ErrorLog" + DateTime.Now.ToString("dd") + ".log");
            if (File.Exists(log)) File.Delete(log);
            return log;
        }

        /// <summary>
        /// The exports and the test files are Shift_JIS; reading them in another encoding would
        /// garble the Japanese text.
        /// </summary>
        static string[] Lines(string file) => File.ReadAllLines(file, Encoding.GetEncoding("Shift_JIS"));

        [Fact]
        public void Export_WritesTheListedDocuments_ToDesktop()
        {
            string desktop = Three_Documents();
            using (var form = Ui.Show(new FormListInput()))
            {
                Csv(form, csv =>
                {
                    Ui.Call(csv, "Cmd_csv_out_Click");
                    Ui.Call(csv, "Cmd_Back_Click");
                });
                Assert.Contains("文書CSVをデスクトップに「文書.csv」という名前で出力しました。", Ui.Messages);

                string[] lines = Lines(Path.Combine(desktop, "文書.csv"));
                Assert.Equal(string.Join(",", PrjDoc.Csv.ClsKoumoku.GetKoumoku("DbunshoD")), lines[0]);
                Assert.Equal(4, lines.Length);
                // The last line must be document 1. It starts with era R and the wareki year, and
                // bango, hsn and title sit in fixed positions.
                Assert.StartsWith("R," + ClsCommon.GetWarekiNendo(Nendo + "/4/1") + ",,,", lines[3]);
                Assert.Contains(",1,,教育委員会,,研修会の案内,", lines[3]);

                // 戻る: nothing imported, the list is as it was
                Assert.True(form.Visible);
                // GetChanges gives null when no row was added, changed or deleted, so 戻る left the
                // list untouched.
                Assert.Null(Table(form).GetChanges());
            }
        }

        [Fact]
        public void Export_WithoutADesktopFolder_CreatesIt()
        {
            string desktop = Three_Documents();
            // The folder is removed after being set as the desktop, so the export must create it
            // again.
            Directory.Delete(desktop);
            using (var form = Ui.Show(new FormListInput()))
            {
                Csv(form, csv => { Ui.Call(csv, "Cmd_csv_out_Click"); Ui.Call(csv, "Cmd_Back_Click"); });
                Assert.Contains("文書CSVをデスクトップに「文書.csv」という名前で出力しました。", Ui.Messages);
                Assert.Equal(4, Lines(Path.Combine(desktop, "文書.csv")).Length);
            }
        }

        [Fact]
        public void Import_OfAnEditedFile_ChangesTheList_AndIsSavedBy登録()
        {
            string desktop = Three_Documents();
            string file = Path.Combine(desktop, "文書.csv");
            using (var form = Ui.Show(new FormListInput()))
            {
                Csv(form, csv => { Ui.Call(csv, "Cmd_csv_out_Click"); Ui.Call(csv, "Cmd_Back_Click"); });
                var lines = Lines(file).ToList();
                // Only document 2's title is edited, and the file is written back in Shift_JIS.
                lines[lines.FindIndex(l => l.Contains("運動会"))] = lines.First(l => l.Contains("運動会")).Replace("運動会", "秋の運動会");
                File.WriteAllLines(file, lines, Encoding.GetEncoding("Shift_JIS"));

                // No notepad.exe in the test folder: ClsTraceLog.LogDisplay starts no Notepad here.
                string cwd = Environment.CurrentDirectory;
                Environment.CurrentDirectory = Path.GetDirectoryName(desktop);
                // The directory is restored in finally even if the import fails, so later tests
                // run from the usual place.
                try { Csv(form, csv => Import(csv, file)); }
                finally { Environment.CurrentDirectory = cwd; }
                Assert.True(form.Visible);
                var rows = Table(form).Rows.Cast<DataRow>().ToList();
                // Still three rows: the edited line replaces document 2 and does not add a fourth.
                Assert.Equal(3, rows.Count);
                Assert.Equal("秋の運動会", rows.Single(r => (long)r["bango"] == 2)["title"]);

                Ui.Call(form, "CmdReg_Click");
                Assert.Contains("登録しました。", Ui.Messages);
                DataTable saved = Docs();
                Assert.Equal(new[] { "研修会の案内", "秋の運動会", "校内通知" }, saved.Rows.Cast<DataRow>().Select(r => r["title"].ToString()));
                // The date and nendo of the edited document survive the round trip unchanged.
                Assert.Equal(Nendo + "-04-02", saved.Rows[1]["sjyymmdd"]);
                Assert.Equal((long)Nendo, saved.Rows[1]["nendo"]);
            }
        }

        [Fact]
        public void Import_OfANewDocument_AddsIt()
        {
            string desktop = Three_Documents();
            string file = Path.Combine(desktop, "new.csv");
            string header = string.Join(",", PrjDoc.Csv.ClsKoumoku.GetKoumoku("DbunshoD"));
            string wareki = ClsCommon.GetWarekiNendo(Nendo + "/4/1").ToString();
            // The row follows the header's layout. Field 0 is era R, field 1 the wareki year,
            // field 4 a wareki date, field 5 bango 7, field 7 hsn and field 9 the title, and 22
            // commas leave the remaining fields empty.
            File.WriteAllLines(file, new[] { header, "R," + wareki + ",,," + ClsCommon.SeirekiToWareki(new DateTime(Nendo, 5, 1)) + ",7,,県,,新しい文書" + new string(',', 22) }, Encoding.GetEncoding("Shift_JIS"));
            using (var form = Ui.Show(new FormListInput()))
            {
                Csv(form, csv => Import(csv, file));
                Ui.Call(form, "CmdReg_Click");
                DataRow added = Docs().Rows.Cast<DataRow>().Single(r => r["title"].ToString() == "新しい文書");
                Assert.Equal(7L, added["bango"]);
                // The wareki date in field 4 is stored as sjyymmdd in yyyy-MM-dd form, here May 1.
                Assert.Equal(Nendo + "-05-01", added["sjyymmdd"]);
                // The three seeded documents plus the new one.
                Assert.Equal(4, Docs().Rows.Count);
            }
        }

        [Fact]
        public void Import_WithABadEra_IsRefused_AndLogged()
        {
            string desktop = Three_Documents();
            string file = Path.Combine(desktop, "文書.csv");
            string log = Fresh_Log();
            using (var form = Ui.Show(new FormListInput()))
            {
                Csv(form, csv => { Ui.Call(csv, "Cmd_csv_out_Click"); Ui.Call(csv, "Cmd_Back_Click"); });
                var lines = Lines(file);
                // Data rows are numbered from 1 after the header, so breaking the era of lines[2]
                // must be logged as 2行目.
                lines[2] = "X" + lines[2].Substring(1);
                File.WriteAllLines(file, lines, Encoding.GetEncoding("Shift_JIS"));

                // No notepad.exe in the test folder: ClsTraceLog.LogDisplay starts no Notepad here.
                string cwd = Environment.CurrentDirectory;
                Environment.CurrentDirectory = Path.GetDirectoryName(desktop);
                try { Csv(form, csv => Import(csv, file)); }
                finally { Environment.CurrentDirectory = cwd; }
                Assert.True(form.Visible);
                // A bad line refuses the whole file, so the table has no pending change.
                Assert.Null(Table(form).GetChanges());
                Assert.Contains("2行目の元号が正しくありません", File.ReadAllText(log, Encoding.GetEncoding("Shift_JIS")));
            }
        }

        [Fact]
        public void ImportRowChecks_LogEachBadCell_AndConvertDates()
        {
            TestDb.Fresh();
            Fresh_Log();
            // The CSV dialog is opened on an empty table only so that its check method can be
            // called directly.
            using (var csv = Ui.Show(new FormListInputCSV(new DataTable())))
            {
                // On the fresh, empty database this gives DbunshoD's columns with no rows, so the
                // row added next is row 0.
                DataTable dt = new ClsSearch().DBSelectTop1("", "");
                dt.Rows.Add(dt.NewRow());
                DataRow bad = dt.Rows[0];
                // Row 1 lacks era, year and number, and its date has month 13.
                bad["nendo"] = DBNull.Value; bad["bango"] = DBNull.Value; bad["rsyymmdd"] = "令和08年13月01日";
                DataRow good = dt.NewRow();
                // Row 2 is complete, and its wareki haifuyymmdd must come back converted.
                good["gengo"] = "R"; good["nendo"] = 8; good["bango"] = 1; good["haifuyymmdd"] = ClsCommon.SeirekiToWareki(new DateTime(Nendo, 4, 1));
                dt.Rows.Add(good);

                // The check returns result, logPath and data, read here dynamically.
                dynamic result = Ui.Call(csv, "CsvInportChk", dt);
                Assert.False(result.result);
                string text = File.ReadAllText(result.logPath, Encoding.GetEncoding("Shift_JIS"));
                foreach (string msg in new[] { "1行目の元号が入っていません", "1行目の年度が入っていません", "1行目の文書番号が入っていません", "1行目の来書日付が正しくありません" })
                    Assert.Contains(msg, text);
                // Errors are logged per row, numbered from 1, and the good row logs nothing.
                Assert.DoesNotContain("2行目", text);
                DataTable data = result.data;
                // The wareki date is converted to seireki "yyyy/MM/dd" in the returned table.
                Assert.Equal(new DateTime(Nendo, 4, 1).ToString("yyyy/MM/dd"), data.Rows[1]["haifuyymmdd"]);

                dt.Rows.Remove(bad);
                // Once the bad row is removed, the same table passes the check.
                Assert.True(((dynamic)Ui.Call(csv, "CsvInportChk", dt)).result);
            }
        }

        [Fact]
        public void IkkatsuEdit_Sets保存年_OfTheListedDocuments_AndIsSaved()
        {
            Three_Documents();
            using (var form = Ui.Show(new FormListInput()))
            {
                failures.Clear();
                When<FormIkkatsuHenkou>(edit =>
                {
                    // Two items are set, 保存年限 to 10年 and 配布日付 to a seireki date, and each applies
                    // to every listed document.
                    Ui.Get<ComboBox>(edit, "CmbKoumoku1").SelectedItem = "保存年限";
                    Ui.Get<TextBox>(edit, "TbHenkou1").Text = "10年";
                    Ui.Get<ComboBox>(edit, "CmbKoumoku2").SelectedItem = "配布日付";
                    Ui.Get<TextBox>(edit, "TbHenkou2").Text = Nendo + "/5/1";
                    Ui.Call(edit, "CmdOK_Click");
                });
                Ui.Call(form, "CmdIkkatsuEdit_Click");
                Assert.Empty(failures);
                // The change is already in the table before 登録, and 登録 stores it, with the date
                // written as yyyy-MM-dd.
                Assert.All(Table(form).Rows.Cast<DataRow>(), r => Assert.Equal("10年", r["hozon"]));

                Ui.Call(form, "CmdReg_Click");
                Assert.All(Docs().Rows.Cast<DataRow>(), r => Assert.Equal("10年", r["hozon"]));
                Assert.All(Docs().Rows.Cast<DataRow>(), r => Assert.Equal(Nendo + "-05-01", r["haifuyymmdd"]));
            }
        }

        [Fact]
        public void IkkatsuEdit_Closed_OrWithABadDate_ChangesNothing()
        {
            Three_Documents();
            using (var form = Ui.Show(new FormListInput()))
            {
                failures.Clear();
                When<FormIkkatsuHenkou>(edit =>
                {
                    Ui.Get<ComboBox>(edit, "CmbKoumoku1").SelectedItem = "回答期限";
                    // May 32 is invalid, so OK must refuse with a message and leave the dialog
                    // open; the handler then closes it with CmdEND_Click.
                    Ui.Get<TextBox>(edit, "TbHenkou1").Text = "5月32日";
                    Ui.Call(edit, "CmdOK_Click");
                    Assert.Contains("回答期限の日付が正しくありません", Ui.Messages);
                    Ui.Call(edit, "CmdEND_Click");
                });
                Ui.Call(form, "CmdIkkatsuEdit_Click");
                Assert.Empty(failures);
                // Neither the refused OK nor closing the dialog changed any row.
                Assert.Null(Table(form).GetChanges());
            }
        }
    }
}
