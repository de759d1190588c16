/*
 * Tests the printing paths: FormPrint opened from the list's 一覧印刷, its preview and CSV output,
 * FormSelectNo opened from the 発信 tab, and the 分類 print of FormMaster. Every print screen and
 * preview is modal and blocks the click that opens it. Modal<T> therefore uses a timer that hands
 * each newly shown form to a check and then closes it, and Preview nests this to read the page
 * lines of FmPrintPreview. Documents are seeded with any columns by Doc, and TestDb.InstallLayouts
 * must run before anything is printed.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using jp.co.systembase.report;
using jp.co.systembase.report.renderer.gdi;
using PrjDoc;
using PrjDoc.Ini;
using PrjDoc.KaitoBunsyo;
using PrjDoc.Master;
using PrjDoc.Print;
using PrjDoc.Search;
using Xunit;

namespace Tests
{
    /// <summary>文書の印刷: FormPrint (jobs 26–29), 発信 tab 印刷 (FormSelectNo), 文書マスタ 分類 印刷.</summary>
    public class DocPrintTests
    {
        /// <summary>
        /// Today's western fiscal year; every seeded date and expected period is built from it.
        /// </summary>
        static int Nendo => ClsCommon.GetTodaySeirekiNendo(true);

        /// <summary>
        /// Column names are joined into the SQL text and the values are passed as parameters. nendo
        /// falls back to Nendo unless one of the extra columns sets it.
        /// </summary>
        static void Doc(int bango, string title, params (string col, object value)[] more)
        {
            var cols = new List<(string col, object value)> { ("bango", bango), ("title", title) };
            cols.AddRange(more);
            if (!cols.Any(c => c.col == "nendo")) cols.Add(("nendo", Nendo));
            using (var cn = new System.Data.SQLite.SQLiteConnection("Data Source=" + StaticDB.DBPathName))
            using (var cmd = new System.Data.SQLite.SQLiteCommand("INSERT INTO DbunshoD (" + string.Join(", ", cols.Select(c => c.col)) + ") VALUES (" + string.Join(", ", cols.Select(c => "@" + c.col)) + ")", cn))
            {
                cn.Open();
                foreach (var c in cols) cmd.Parameters.AddWithValue("@" + c.col, c.value);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Three documents of this year: trips (1, 2) and reply deadlines (2, 3).</summary>
        static void Three_Documents()
        {
            // Number 10 lets the sort check tell numeric order (1, 2, 10) from text order.
            // Documents 1 and 2 carry trip dates, and 2 and 10 carry reply deadlines.
            TestDb.Fresh();
            TestDb.InstallLayouts();
            Doc(1, "研修会", ("kaigiyymmdd1", Nendo + "-05-10"), ("kaigiyymmdd2", Nendo + "-05-12"), ("basho1", "県庁"), ("haifusaki", "教務"), ("hsn", "教育委員会"), ("sjyymmdd", Nendo + "-04-20"));
            Doc(2, "運動会", ("kaigiyymmdd1", Nendo + "-06-01"), ("ansyymmdd", Nendo + "-07-15"), ("haifusaki", "生徒指導部"), ("hsn", "体育協会"));
            Doc(10, "調査依頼", ("ansyymmdd", Nendo + "-09-30"), ("haifusaki", "教務"), ("hsn", "文部科学省"), ("jsn", "校長"));
        }

        /// <summary>Runs a click that opens modal forms of type T; each is handed to look at, then closed.</summary>
        static List<T> Modal<T>(Action click, Action<T> look = null) where T : Form
        {
            // Forms of type T already open are recorded, so only forms opened during click are
            // handled and returned.
            var seen = Application.OpenForms.OfType<T>().ToList();
            int already = seen.Count;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // Ticks run inside the modal loop of the blocked click. Closing the form ends
                    // that loop and lets click return.
                    foreach (T form in Application.OpenForms.OfType<T>().Where(f => f.Visible && !seen.Contains(f)).ToArray())
                    {
                        // The form is recorded before look runs, so a tick that reenters during a
                        // nested modal opened by look does not hand it over again.
                        seen.Add(form);
                        look?.Invoke(form);
                        form.Close();
                    }
                };
                timer.Start();
                click();
            }
            return seen.Skip(already).ToList();
        }

        /// <summary>The lines of each preview the click opened.</summary>
        static List<string[]> Preview(Action click)
        {
            var lines = new List<string[]>();
            // Flattens the lines of every page of one preview into one array, adding one array per
            // preview opened.
            Modal<FmPrintPreview>(click, f => lines.Add(Ui.Get<ReportPages>(Ui.Get<Printer>(f, "printer"), "pages").SelectMany(p => p).ToArray()));
            return lines;
        }

        /// <summary>From the 一覧 tab, 一覧印刷 with the chosen report; the print screen is handed to look at.</summary>
        static void Open_Print(string report, Action<FormPrint> look)
        {
            using (var list = Ui.Show(new FormListInput()))
            {
                // Setting the combo box's Text chooses the report by its name.
                Ui.Get<ComboBox>(list, "CmbListPrint").Text = report;
                var opened = Modal<FormPrint>(() => Ui.Call(list, "CmdListPrint_Click"), look);
                Assert.Single(opened);
            }
        }

        static ListView Items(FormPrint f) => Ui.Get<ListView>(f, "listView1");

        /// <summary>
        /// Finds the item whose column 5 holds the document number; Single throws unless exactly
        /// one matches.
        /// </summary>
        static ListViewItem Row(FormPrint f, string bango) => Items(f).Items.Cast<ListViewItem>().Single(i => i.SubItems[5].Text == bango);

        [Fact]
        public void PrintScreen_ShowsTheListedDocuments_Ticked_AndSortsAndUnticks()
        {
            Three_Documents();
            Open_Print("出張予定一覧", f =>
            {
                Assert.Equal("印刷　出張予定一覧", f.Text);
                ListView lv = Items(f);
                Assert.Equal(3, lv.Items.Count);
                Assert.All(lv.Items.Cast<ListViewItem>(), i => Assert.True(i.Checked));
                // handed over in the cell order FormPrint reads: 5 文書番号, 9 題名, 15 出張月日1 (date only)
                ListViewItem first = Row(f, "1");
                Assert.Equal("研修会", first.SubItems[9].Text);
                Assert.Equal(new DateTime(Nendo, 5, 10), DateTime.Parse(first.SubItems[15].Text));
                Assert.DoesNotContain(" ", first.SubItems[15].Text);
                // columns the report does not use are hidden
                Assert.Equal("文書番号", lv.Columns[5].Text);
                Assert.True(lv.Columns[5].Width > 1);
                // A width of 0 is how the print screen hides a column the report does not use.
                Assert.Equal(0, lv.Columns[7].Width);

                Ui.Call(f, "listView1_ColumnClick", null, new ColumnClickEventArgs(5));
                // Clicking column 5 sorts the numbers numerically, so 10 comes after 2.
                Assert.Equal(new[] { "1", "2", "10" }, lv.Items.Cast<ListViewItem>().Select(i => i.SubItems[5].Text));

                Ui.Call(f, "MenuAllOFF_Click");
                Assert.All(lv.Items.Cast<ListViewItem>(), i => Assert.False(i.Checked));
                Ui.Call(f, "MenuAllON_Click");
                Assert.All(lv.Items.Cast<ListViewItem>(), i => Assert.True(i.Checked));
            });
        }

        [Fact]
        public void PrintScreen_End_ReturnsToAUsableList()
        {
            Three_Documents();
            using (var list = Ui.Show(new FormListInput()))
            {
                // MenuEND_Click closes the print screen, after which the list must be enabled
                // again.
                Assert.Single(Modal<FormPrint>(() => Ui.Call(list, "CmdListPrint_Click"), f => Ui.Call(f, "MenuEND_Click")));
                Assert.True(list.Enabled);
            }
        }

        [Theory]
        [InlineData("出張予定一覧")]
        [InlineData("受付文書一覧")]
        [InlineData("文書件名簿")]
        [InlineData("回答期限一覧")]
        [InlineData("配布先別文書一覧")]
        public void ListReport_PreviewsTheTickedDocuments_EveryLayoutFieldFromThePrintTable(string report)
        {
            Three_Documents();
            List<string[]> previews = null;
            System.Data.DataTable table = null;
            Open_Print(report, f =>
            {
                // Unticking document 2 must keep it out of both the preview and the print table.
                Row(f, "2").Checked = false;
                previews = Preview(() => Ui.Call(f, "MenuPrint_Click"));
                table = Ui.Get<ClsReportBase<List<PrjDoc.Bunsho.ClsBunsho>>>(f, "ReportObj").getPrintData();
            });
            Assert.Empty(Ui.Messages);
            string[] lines = Assert.Single(previews);
            Assert.Equal(report, lines[0]);
            Assert.Contains(lines, l => l.Contains("研修会"));
            Assert.Contains(lines, l => l.Contains("調査依頼"));
            Assert.DoesNotContain(lines, l => l.Contains("運動会"));

            Assert.Equal(2, table.Rows.Count);
            var layout = jp.co.systembase.json.Json.Read(Path.Combine(Application.StartupPath, "report", report + ".rrpt"));
            // Every field the layout file names must exist as a column of the print table, or the
            // report would lack that value.
            Assert.All((string[])layout["fields"], field => Assert.True(table.Columns.Contains(field), field));
        }

        [Fact]
        public void TripAndDeadlineLists_ThePeriodIsThatOfTheTickedRows()
        {
            Three_Documents();
            string[] trip = null, deadline = null;
            Open_Print("出張予定一覧", f =>
            {
                Row(f, "2").Checked = false;
                // The trip period runs from 5/10 to 5/12, the dates of document 1; document 2's
                // 06-01 does not count because it is unticked.
                trip = Preview(() => Ui.Call(f, "MenuPrint_Click")).Single();
            });
            // trips 1 and 2 of document 1; document 2 (06-01) is unticked
            Assert.Contains("startymd: " + new DateTime(Nendo, 5, 10).ToString("yyyy/MM/dd"), trip);
            Assert.Contains("endymd: " + new DateTime(Nendo, 5, 12).ToString("yyyy/MM/dd"), trip);

            // All rows are ticked here, so the deadline period spans 07-15 to 09-30. The trip
            // dates are not used for this report.
            Open_Print("回答期限一覧", f => deadline = Preview(() => Ui.Call(f, "MenuPrint_Click")).Single());
            // reply deadlines only (07-15, 09-30), not the trip dates
            Assert.Contains("startymd: " + new DateTime(Nendo, 7, 15).ToString("yyyy/MM/dd"), deadline);
            Assert.Contains("endymd: " + new DateTime(Nendo, 9, 30).ToString("yyyy/MM/dd"), deadline);
        }

        [Fact]
        public void SearchRange_GivesThePeriod()
        {
            Three_Documents();
            // strDate gives the period as "start,end". It sets the printed period even though no
            // deadline falls inside it.
            var f = new FormPrint(new ClsIniSettings()) { strFlnm = "回答期限一覧", strDate = Nendo + "/08/01," + Nendo + "/08/31" };
            using (f)
            {
                Ui.Show(f);
                string[] lines = Preview(() => Ui.Call(f, "MenuPrint_Click")).Single();
                Assert.Contains("startymd: " + new DateTime(Nendo, 8, 1).ToString("yyyy/MM/dd"), lines);
                Assert.Contains("endymd: " + new DateTime(Nendo, 8, 31).ToString("yyyy/MM/dd"), lines);
            }
        }

        /// <summary>Kills the Excel stand-in the CSV output started for this file (found by its command line).</summary>
        static bool Stop_Excel(string csv)
        {
            bool found = false;
            // Polls up to 50 times, 100 ms apart, over the numeric directories of /proc, matching
            // a command line that contains "Excel" and the CSV path. Processes that vanish or
            // cannot be read are skipped, and a failed Kill is ignored.
            for (int wait = 0; wait < 50 && !found; wait++)
            {
                foreach (string dir in Directory.GetDirectories("/proc").Where(d => Path.GetFileName(d).All(char.IsDigit)))
                {
                    string cmdline;
                    try { cmdline = File.ReadAllText(Path.Combine(dir, "cmdline")); } catch (IOException) { continue; } catch (UnauthorizedAccessException) { continue; }
                    if (!cmdline.Contains("Excel") || !cmdline.Contains(csv)) continue;
                    found = true;
                    try { Process.GetProcessById(int.Parse(Path.GetFileName(dir))).Kill(); } catch (Exception) { }
                }
                if (!found) System.Threading.Thread.Sleep(100);
            }
            return found;
        }

        [Fact]
        public void CsvOut_WritesTheTickedRows_AllColumnsOrTheShownOnes_AndOpensExcel()
        {
            Three_Documents();
            string folder = Path.Combine(Path.GetTempPath(), "docprint-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string all = Path.Combine(folder, "all.csv"), shown = Path.Combine(folder, "shown.csv");
            string cwd = Environment.CurrentDirectory;
            // the Excel stand-in lies beside the program; Process.Start looks for it in the current folder
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            try
            {
                Open_Print("受付文書一覧", f =>
                {
                    Row(f, "2").Checked = false;
                    // The save dialog's answer is arranged before each menu click, so each output
                    // goes to its own file.
                    DocBaseTests.Answer_FileDialog(all);
                    Ui.Call(f, "MenuCSVOut_Click");
                    DocBaseTests.Answer_FileDialog(shown);
                    Ui.Call(f, "MenuCSVOutB_Click");
                });
            }
            finally
            {
                Environment.CurrentDirectory = cwd;
            }
            Assert.True(Stop_Excel(all));
            Assert.True(Stop_Excel(shown));
            Assert.Equal(new[] { "保存しました", "保存しました" }, Ui.Messages);

            string[] allLines = File.ReadAllLines(all, Encoding.GetEncoding("Shift_JIS"));
            // One header line plus the two ticked documents; document 2 is unticked.
            Assert.Equal(3, allLines.Length);
            Assert.StartsWith("年度,来書番号,来書日付,収受日付,文書番号,", allLines[0]);
            Assert.Contains("\"研修会\"", allLines[1] + allLines[2]);
            Assert.Contains("\"調査依頼\"", allLines[1] + allLines[2]);
            Assert.DoesNotContain(allLines, l => l.Contains("運動会"));

            string[] shownLines = File.ReadAllLines(shown, Encoding.GetEncoding("Shift_JIS"));
            Assert.Equal("収受日付,文書番号,発信人,受信人,題名,大分類,中分類,小分類,配布先,", shownLines[0]);
            string row10 = shownLines.Single(l => l.Contains("調査依頼"));
            // Document 10 has no 収受日付, so the first field is an empty quoted string. Every field,
            // header included, is followed by a comma.
            Assert.Equal("\"\",\"10\",\"文部科学省\",\"校長\",\"調査依頼\",\"\",\"\",\"\",\"教務\",", row10);
        }

        [Fact]
        public void SentTab_Print_PreviewsTheShownDocument_CoverLettersAndApprovalSheet()
        {
            TestDb.Fresh();
            TestDb.InstallLayouts();
            // A document of last year with the same number 3 checks that FormSelectNo lists both
            // but selects this year's.
            Doc(3, "昨年度の同番号", ("nendo", Nendo - 1));
            Doc(3, "研修会の開催について", ("hsyymmdd", Nendo + "-04-25"), ("jsn", "各市町村教育長"), ("hsn", "校長"),
                ("rsbango", "教第12号"), ("rsyymmdd", Nendo + "-04-10"), ("ukagai", "下記のとおり発送してよろしいか。"), ("hozon", "5年"));
            var previews = new List<string[]>();
            using (var list = Ui.Show(new FormListInput()))
            {
                Ui.Get<TabControl>(list, "tabControl1").SelectedIndex = 2;
                Assert.Equal("3", Ui.Get<TextBox>(list, "TbInpHBunshoNo").Text);
                Modal<FormSelectNo>(() => Ui.Call(list, "CmdPrint_Click"), dialog =>
                {
                    var found = Ui.Get<ListBox>(dialog, "LstBunsyo");
                    Assert.Equal(2, found.Items.Count);
                    Assert.Contains("研修会の開催について", found.SelectedItem.ToString());
                    // The three buttons each open one preview: 発送文書かがみ, 回答文書かがみ and 決裁伺書, in that
                    // order.
                    previews.AddRange(Preview(() => Ui.Call(dialog, "CmdHassoKagami_Click")));
                    previews.AddRange(Preview(() => Ui.Call(dialog, "CmdKaitoKagami_Click")));
                    previews.AddRange(Preview(() => Ui.Call(dialog, "CmdKessaiUkagai_Click")));
                });
            }
            Assert.Empty(Ui.Messages);
            Assert.Equal(new[] { "発送文書かがみ", "回答文書かがみ", "決裁伺書" }, previews.Select(p => p[0]));
            string date = new DateTime(Nendo, 4, 25).ToString("yyyy/MM/dd");
            Assert.Contains(previews[0], l => l.Contains(date) && l.Contains("各市町村教育長") && l.Contains("研修会の開催について"));
            Assert.Contains(previews[1], l => l.Contains("教第12号") && l.Contains(new DateTime(Nendo, 4, 10).ToString("yyyy/MM/dd")));
            Assert.Contains(previews[2], l => l.Contains("5年") && l.Contains("下記のとおり発送してよろしいか。"));
        }

        [Fact]
        public void SelectNo_UnknownNumber_PrintsNothing()
        {
            TestDb.Fresh();
            TestDb.InstallLayouts();
            // Number 99 matches no document, so no preview opens and a single message is shown.
            using (var dialog = new FormSelectNo("", "") { IsKaito = false, BunsyoNo = "99" })
            {
                Ui.Show(dialog);
                Assert.Empty(Preview(() => Ui.Call(dialog, "CmdHassoKagami_Click")));
            }
            Assert.Equal(new[] { "印刷データがありません。" }, Ui.Messages);
        }

        [Theory]
        [InlineData("背ラベル", 0)]
        [InlineData("基準表", 1)]
        [InlineData("表紙", 2)]
        public void Master_Bunrui_PrintsOneEntryPerRow(string report, int item)
        {
            TestDb.Fresh();
            TestDb.InstallLayouts();
            TestDb.Exec("INSERT INTO MbnruiA VALUES ('A', '総務', '01', '庶務', '1', '文書', '1', '文書収受簿', '5年', '3', '', '')," +
                " ('A', '総務', '01', '庶務', '1', '文書', '2', '文書発送簿', '10年', '3', '', '')", StaticDB.DBPathName);
            using (var form = Ui.Show(new FormMaster { strDataSource = StaticDB.DBPathName }))
            {
                var print = Ui.Get<ToolStripMenuItem>(form, "MenuFilePrint");
                // 印刷 is available only while the 分類 master is shown, and becomes unavailable again
                // after switching to 配布先.
                Assert.False(print.Available);
                Ui.Call(form, "MenuBunrui_Click");
                Assert.True(print.Available);

                var menu = (ToolStripMenuItem)print.DropDownItems[item];
                Assert.Equal(report, menu.Text);
                // The drop-down item itself is passed as sender, since that is how the handler
                // tells which report was chosen.
                string[] lines = Preview(() => Ui.Call(form, "MenuFilePrint_Click", menu, EventArgs.Empty)).Single();
                Assert.Equal(report, lines[0]);
                Assert.Single(lines, l => l.Contains("文書収受簿"));
                Assert.Single(lines, l => l.Contains("文書発送簿") && l.Contains("10年"));

                Ui.Call(form, "MenuHaifusaki_Click");
                Assert.False(print.Available);
            }
            Assert.Empty(Ui.Messages);
        }
    }
}
