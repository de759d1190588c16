/*
 * Tests the 児童手当 allowance code in two ways: ClsCommonJidou's monthly rates are checked directly,
 * and FormJidouteate is driven through its handlers for opening, choosing a year, searching,
 * editing months, 特例, saving, cancelling, closing and printing. Each test rebuilds the database
 * through TestDb. The staff birthdays are computed from Nendo, so each child's school stage stays
 * the same whatever year the tests run. Results are read back from named controls through Ui.Get
 * and from TestDb queries. The menu and print tests use a WinForms Timer whose ticks act on
 * dialogs while a modal call is still running.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PrjStaff2;
using PrjStaff2.Jidouteate;
using Xunit;

namespace Tests
{
    public class JidouTests
    {
        /// <summary>The fiscal year FormJidouteate opens on.</summary>
        private static readonly int Nendo = DateTime.Today < new DateTime(DateTime.Today.Year, 4, 1) ? DateTime.Today.Year - 1 : DateTime.Today.Year;

        /// <summary>Fresh databases with the amounts set in 児童手当支給額.</summary>
        private static void Amounts()
        {
            TestDb.Fresh();
            // The rules tests read this one row as: 15000 under 3, 10000 for a first or second
            // child in 小学生 and for 中学生, 15000 for a third child until primary ends, and a flat
            // 5000 under 特例. Open_WithoutAmounts shows the form refuses to open without it.
            TestDb.Exec("INSERT INTO Jidouteategaku VALUES (1, 15000, 10000, 15000, 10000, 5000)");
        }

        /// <summary>
        /// Staff 260001 with two children: 一郎, 8 this year (小学生), and 花子, whose third birthday is
        /// in September of the year. Staff 260002 with one child, 中学生.
        /// </summary>
        private static void Staff()
        {
            Amounts();
            // Staff 260001's first child is born in June of Nendo-8, so is 小学生 all year. The
            // second child is born in September of Nendo-3, so her rate changes mid-year. Staff
            // 260002's child is born in May of Nendo-13 and is 中学生. TokureiCheck 0 keeps everyone
            // on the regular rates.
            TestDb.Exec("INSERT INTO Zokugara VALUES (1, '長男'), (2, '長女');" +
                "INSERT INTO SyokuinDaityou (SyokuinID, SyokuID, SyokuMei, SyokuinName, SyokuinKana, TokureiCheck) VALUES " +
                "('260001', 1, '教諭', '山田太郎', 'やまだたろう', 0), ('260002', 1, '教諭', '佐藤次郎', 'さとうじろう', 0);" +
                "INSERT INTO HuyouDaityou (SyokuinID, HuyouID, Name, Birthday, ZokugaraID) VALUES " +
                "('260001', 1, '山田一郎', '" + (Nendo - 8) + "-06-10', 1), ('260001', 2, '山田花子', '" + (Nendo - 3) + "-09-20', 2)," +
                "('260002', 3, '佐藤三郎', '" + (Nendo - 13) + "-05-05', 1)");
        }

        private static FormJidouteate Open()
        {
            var form = Ui.Show(new FormJidouteate());
            // A form that refuses to open hides itself, so checking Visible here makes every
            // caller fail early on a refused open.
            Assert.True(form.Visible);
            return form;
        }

        /// <summary>
        /// Opens 児童手当 from FormMain's menu (ShowDialog) and runs step while it is shown. A form
        /// still open after the step is disposed so the menu returns. Rethrows what the step threw.
        /// </summary>
        private static void FromMenu(Action<FormJidouteate> step)
        {
            // An exception thrown inside Tick would surface inside the menu's modal loop, so it is
            // kept here and rethrown only after the menu and timer are disposed.
            Exception thrown = null;
            using (var menu = Ui.Show(new FormMain()))
            using (var timer = new Timer { Interval = 100 })
            {
                Button button = Ui.Get<FlowLayoutPanel>(menu, "flowLayoutPanel1").Controls.Cast<Button>().Single(b => b.Text == "児童手当");
                timer.Tick += (s, e) =>
                {
                    // Ticks return early until the dialog is shown; filtering on Visible skips
                    // FormJidouteate instances left over from earlier tests.
                    var form = Application.OpenForms.OfType<FormJidouteate>().FirstOrDefault(f => f.Visible);
                    if (form == null) return;
                    // Stopping before step runs keeps later ticks from starting step a second time
                    // while it is still pumping messages.
                    timer.Stop();
                    try { step(form); } catch (Exception ex) { thrown = ex; }
                    // If step already closed the form there is nothing to do; otherwise Dispose
                    // ends the dialog so that PerformClick can return.
                    if (!form.IsDisposed && form.Visible) form.Dispose();
                };
                timer.Start();
                // PerformClick does not return until the dialog ends, so all of the test's work
                // happens in the Tick handler started above.
                button.PerformClick();
            }
            if (thrown != null) throw thrown;
        }

        private static TextBox Box(Form form, string name) => Ui.Get<TextBox>(form, name);

        private static string Text(Form form, string name) => Ui.Get<Control>(form, name).Text;

        /// <summary>Types into a month box as the user does: enter, text, leave.</summary>
        private static void Type(Form form, string name, string text)
        {
            TextBox box = Box(form, name);
            // The handlers are called in the order a user's keystrokes trigger them: panel enter,
            // box enter, text change, leave.
            Ui.Call(form, "Common_panel_Enter", box.Parent, EventArgs.Empty);
            Ui.Call(form, "Common_Enter", box, EventArgs.Empty);
            box.Text = text;
            // Assigning Text from code leaves Modified false, so it is set here to make the box
            // read as a user edit.
            box.Modified = true;
            Ui.Call(form, "Common_TextChanged", box, EventArgs.Empty);
            Ui.Call(form, "Common_Leave", box, EventArgs.Empty);
        }

        /// <summary>
        /// The result is indexed by month number. Index 2 to 12 hold February to December of year,
        /// and index 1 holds January of year+1. Index 0 is never asserted, which is why the tests
        /// use Skip(1).
        /// </summary>
        private static int[] Teate(DateTime birthday, int year, int childCount = 1, bool tokurei = false)
        {
            return ClsCommonJidou.Get_Year_Teate(ClsCommonJidou.Chk_Gakunen(birthday, year), birthday, childCount, tokurei);
        }

        // ---- the rules

        [Fact]
        public void Rule_ThirdBirthdayMonth_StillUnder3Rate()
        {
            Amounts();
            var birthday = new DateTime(2021, 7, 15);
            // The child is born in July 2021, so July 2024 is the third-birthday month. That month
            // still gets the under-3 rate of 15000 (indexes 2..7), and 10000 starts from August.
            Assert.Equal("3歳未満", ClsCommonJidou.Chk_Gakunen(birthday, 2024).ToString());
            Assert.Equal(2, ClsCommonJidou.Get_Nenrei(birthday, 2024));
            int[] teate = Teate(birthday, 2024);
            Assert.Equal(new[] { 15000, 15000, 15000, 15000, 15000, 15000 }, teate.Skip(2).Take(6));   // 2..7月
            Assert.Equal(new[] { 10000, 10000, 10000, 10000, 10000 }, teate.Skip(8).Take(5));          // 8..12月
            Assert.Equal(10000, teate[1]);                                                            // 翌年1月
        }

        [Fact]
        public void Rule_Newborn_PaidFromTheMonthAfterBirth()
        {
            Amounts();
            var birthday = new DateTime(2024, 5, 10);
            // A child born in May 2024 has no age yet in 2024. February to May are 0, and June,
            // the month after birth, is the first month paid.
            Assert.Null(ClsCommonJidou.Get_Nenrei(birthday, 2024));
            int[] teate = Teate(birthday, 2024);
            Assert.Equal(new[] { 0, 0, 0, 0 }, teate.Skip(2).Take(4));
            Assert.Equal(15000, teate[6]);
            Assert.Equal(15000, teate[1]);
        }

        [Fact]
        public void Rule_ThirdChild_GetsTheThirdChildRateUntilPrimaryEnds()
        {
            Amounts();
            var birthday = new DateTime(2016, 5, 1);
            Assert.Equal("小学生", ClsCommonJidou.Chk_Gakunen(birthday, 2024).ToString());
            // The same 小学生 gets 15000 when counted as a third child and 10000 as a second child,
            // in every month.
            Assert.All(Teate(birthday, 2024, 3).Skip(1), a => Assert.Equal(15000, a));
            Assert.All(Teate(birthday, 2024, 2).Skip(1), a => Assert.Equal(10000, a));
            // 小学校修了（2029年3月）の翌月から中学生の額
            int[] teate = Teate(birthday, 2029, 3);
            // Primary ends in March 2029, so index 3 (March) is still the third-child 15000 and
            // index 4 (April) drops to the 中学生 10000.
            Assert.Equal(15000, teate[3]);
            Assert.Equal(10000, teate[4]);
        }

        [Fact]
        public void Rule_Tokurei_IsOneFlatAmount()
        {
            Amounts();
            // The flat 特例 5000 applies to an under-3 third child and to a 中学生 alike, in every
            // month.
            Assert.All(Teate(new DateTime(2023, 8, 10), 2024, 3, true).Skip(1), a => Assert.Equal(5000, a));
            Assert.All(Teate(new DateTime(2012, 8, 10), 2024, 1, true).Skip(1), a => Assert.Equal(5000, a));
        }

        [Fact]
        public void Rule_EndOfChugakusei_IsTheMarchAfter15()
        {
            Amounts();
            // 2009年4月2日生まれ：2024年度が中学3年、2025年3月分まで
            var last = new DateTime(2009, 4, 2);
            Assert.Equal("中学生", ClsCommonJidou.Chk_Gakunen(last, 2024).ToString());
            Assert.All(Teate(last, 2024).Skip(1), a => Assert.Equal(10000, a));
            // In 2025 the child is 対象外, yet indexes 2 and 3 (February and March 2025) are still
            // paid. Nothing is paid from April on, including next January.
            Assert.Equal("対象外", ClsCommonJidou.Chk_Gakunen(last, 2025).ToString());
            int[] teate = Teate(last, 2025);
            Assert.Equal(new[] { 10000, 10000, 0 }, teate.Skip(2).Take(3));
            Assert.All(teate.Skip(5), a => Assert.Equal(0, a));
            Assert.Equal(0, teate[1]);
            // 2009年4月1日生まれは一学年上：2024年3月分まで
            int[] before = Teate(new DateTime(2009, 4, 1), 2024);
            Assert.Equal(new[] { 10000, 10000, 0 }, before.Skip(2).Take(3));
        }

        // ---- the jobs

        [Fact]
        public void Open_WithoutAmounts_Refuses()
        {
            // The fresh database has no Jidouteategaku row, so opening must show the message and
            // leave the form hidden.
            TestDb.Fresh();
            var form = new FormJidouteate();
            form.Show();
            // The refusal is only expected once pending messages have been processed after Show.
            Ui.Pump();
            Assert.Contains("児童手当支給額が設定されていません。", Ui.Messages);
            Assert.False(form.Visible);
            form.Dispose();
        }

        [Fact]
        public void Open_ShowsEachChildsMonthsAndTotals_AndStoresThem()
        {
            Staff();
            using (var form = Open())
            {
                Assert.Equal("260001", Text(form, "lb_SyokuinID"));
                Assert.Equal("山田一郎", Text(form, "lb_Name_1"));
                Assert.Equal("小学生", Text(form, "lb_Zaigaku_1"));
                Assert.Equal("10,000", Text(form, "tb_2_1"));
                // Total6 covers months 2..5: 4 × 10,000 = 40,000.
                Assert.Equal("40,000", Text(form, "lb_Total6_1"));
                Assert.Equal("山田花子", Text(form, "lb_Name_2"));
                Assert.Equal("3歳未満", Text(form, "lb_Zaigaku_2"));
                Assert.Equal("15,000", Text(form, "tb_9_2"));
                Assert.Equal("10,000", Text(form, "tb_10_2"));
                // Total10 covers months 6..9, all still under 3 for the second child: 4 × 15,000 =
                // 60,000. Total2 covers months 10..1: 4 × 10,000 = 40,000.
                Assert.Equal("60,000", Text(form, "lb_Total10_2"));
                Assert.Equal("40,000", Text(form, "lb_Total2_2"));
                // lb_Teate6 adds the staff member's children for months 2..5: 40,000 + 4 × 15,000
                // = 100,000.
                Assert.Equal("100,000", Text(form, "lb_Teate6"));
                // The yearly total is 120,000 for the first child plus 60,000 + 60,000 + 40,000
                // for the second child, which gives 280,000.
                Assert.Equal("280,000", Text(form, "lb_Teate"));
                Assert.False(Ui.Get<Panel>(form, "panel3").Visible);
            }
            // 初めて開いた年は計算した額を登録する
            Assert.Equal(3, TestDb.Query("SELECT * FROM Jidouteate WHERE Year = " + Nendo).Rows.Count);
        }

        [Fact]
        public void ChooseYear_ShowsThatYear()
        {
            Staff();
            using (var form = Open())
            {
                var combo = Ui.Get<ComboBox>(form, "Cmb_Year");
                // The combo's values are long (FromTheMenu_ShowsThisYear asserts this), so an int
                // would not match any item.
                combo.SelectedValue = (long)(Nendo - 1);
                Assert.Equal(Nendo - 1, Ui.Get<int>(form, "Year"));
                // In Nendo-1, October comes before the second child's third birthday month, so it
                // still gets the under-3 rate.
                Assert.Equal("15,000", Text(form, "tb_10_2"));   // 前年度は3歳未満
            }
        }

        [Fact]
        public void Search_FiltersStaff_AndClearResets()
        {
            Staff();
            using (var form = Open())
            {
                var grid = Ui.Get<DataGridView>(form, "dataGridViewEx1");
                // Both staff are listed. Typing a name fragment or an ID narrows the list and
                // makes the match current.
                Assert.Equal(2, grid.Rows.Count);
                Ui.Get<TextBox>(form, "tbSYokuinSerch").Text = "佐藤";
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("260002", Text(form, "lb_SyokuinID"));
                Ui.Get<TextBox>(form, "tbSYokuinSerch").Text = "260001";
                Assert.Equal("260001", Text(form, "lb_SyokuinID"));
                Ui.Call(form, "Cmd_Clear_Click");
                Assert.Equal(2, grid.Rows.Count);
            }
        }

        [Fact]
        public void Search_WithTheSecondRowCurrent_ListsOnlyTheFound()
        {
            Staff();
            using (var form = Open())
            {
                var grid = Ui.Get<DataGridView>(form, "dataGridViewEx1");
                grid.Focus();
                // Row 1 is made current before searching, and the found staff member must then be
                // the only row.
                grid.CurrentCell = grid[0, 1];
                Ui.Pump();
                var search = Ui.Get<TextBox>(form, "tbSYokuinSerch");
                search.Focus();
                search.Text = "260002";
                Ui.Pump();
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("260002", Text(form, "lb_SyokuinID"));
            }
        }

        [Fact]
        public void Search_AfterOneThatFoundNone_ListsTheFound()
        {
            Staff();
            using (var form = Open())
            {
                var grid = Ui.Get<DataGridView>(form, "dataGridViewEx1");
                var search = Ui.Get<TextBox>(form, "tbSYokuinSerch");
                search.Focus();
                // "9" matches no ID or name, so the list empties. "2" then matches both IDs, and
                // the first becomes current again.
                search.Text = "9";
                Ui.Pump();
                search.Text = "2";
                Ui.Pump();
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal("260001", Text(form, "lb_SyokuinID"));
            }
        }

        [Fact]
        public void EditMonth_UpdatesTotals_AndZeroClearsTheLaterMonths()
        {
            Staff();
            using (var form = Open())
            {
                Type(form, "tb_2_1", "5000");
                Assert.Equal("5,000", Text(form, "tb_2_1"));
                // 5,000 + 3 × 10,000 = 35,000 for months 2..5.
                Assert.Equal("35,000", Text(form, "lb_Total6_1"));
                // The year cannot be changed while edits are unsaved.
                Assert.False(Ui.Get<ComboBox>(form, "Cmb_Year").Enabled);

                // A zero in November carries on to December and January, leaving only October's
                // 10,000 in Total2_2. Earlier months such as May keep their value.
                Type(form, "tb_11_2", "0");
                Assert.Equal("0", Text(form, "tb_12_2"));
                Assert.Equal("0", Text(form, "tb_1_2"));
                Assert.Equal("10,000", Text(form, "lb_Total2_2"));
                Assert.Equal("15,000", Text(form, "tb_5_2"));
            }
        }

        [Fact]
        public void MonthBoxes_TakeDigitsAndBackspaceOnly()
        {
            Staff();
            using (var form = Open())
            {
                // Digits and backspace ("\b") must pass through unhandled. The assertion message
                // is the character code, which names the key that failed.
                foreach (char c in "09\b")
                {
                    var e = new KeyPressEventArgs(c);
                    Ui.Call(form, "Common_KeyPress", Box(form, "tb_2_1"), e);
                    Assert.False(e.Handled, ((int)c).ToString());
                }
                var letter = new KeyPressEventArgs('a');
                Ui.Call(form, "Common_KeyPress", Box(form, "tb_2_1"), letter);
                Assert.True(letter.Handled);
            }
        }

        [Fact]
        public void Tokurei_RecalculatesThatStaffMember()
        {
            Staff();
            using (var form = Open())
            {
                Type(form, "tb_2_1", "7000");
                var check = Ui.Get<CheckBox>(form, "chk_Tokurei");
                check.Focus();
                Ui.Pump();
                check.Checked = true;
                // Focus moves off the check box before asserting, because the test expects the
                // recalculation once the box has lost focus.
                Ui.Get<Control>(form, "dataGridViewEx1").Focus();
                Ui.Pump();
                // 特例 overwrites the typed 7,000 and sets both of the staff member's children to
                // the flat 5,000, so each total is 4 × 5,000 = 20,000.
                Assert.Equal("5,000", Text(form, "tb_2_1"));
                Assert.Equal("5,000", Text(form, "tb_3_1"));
                Assert.Equal("20,000", Text(form, "lb_Total6_1"));
                Assert.Equal("5,000", Text(form, "tb_2_2"));
                Assert.Equal("20,000", Text(form, "lb_Total2_2"));
            }
        }

        [Fact]
        public void Save_ThenReopen_ShowsTheSameAmounts()
        {
            Staff();
            using (var form = Open())
            {
                Type(form, "tb_2_1", "5000");
                Ui.Call(form, "Cmd_Enter_Click");
                Assert.Contains("登録しました。", Ui.Messages);
                // Saving releases the year combo again.
                Assert.True(Ui.Get<ComboBox>(form, "Cmb_Year").Enabled);
            }
            // The value comes back from the database as long.
            Assert.Equal(5000L, TestDb.Query("SELECT Teate2 FROM Jidouteate WHERE Year = " + Nendo + " AND HuyouID = 1").Rows[0][0]);
            using (var form = Open())
            {
                // After reopening, the saved edit is shown, not a recalculated amount, while the
                // other months keep their computed rates.
                Assert.Equal("5,000", Text(form, "tb_2_1"));
                Assert.Equal("10,000", Text(form, "tb_3_1"));
                Assert.Equal("15,000", Text(form, "tb_2_2"));
            }
        }

        [Fact]
        public void Cancel_RestoresTheAmounts()
        {
            Staff();
            using (var form = Open())
            {
                Type(form, "tb_2_1", "5000");
                Ui.Call(form, "Cmd_Cancel_Click");
                Assert.Contains("データ編集を取り消します。\n\nよろしいですか？", Ui.Messages);
                // The cancel prompt restores the computed amount and unlocks the year.
                Assert.Equal("10,000", Text(form, "tb_2_1"));
                Assert.True(Ui.Get<ComboBox>(form, "Cmb_Year").Enabled);
            }
        }

        [Fact]
        public void FromTheMenu_ShowsThisYear()
        {
            Staff();
            object year = null;
            string text = null;
            FromMenu(form =>
            {
                year = Ui.Get<ComboBox>(form, "Cmb_Year").SelectedValue;
                text = Ui.Get<ComboBox>(form, "Cmb_Year").Text;
                form.Close();
            });
            Assert.Equal((long)Nendo, year);
            // The combo text ends with the fiscal year in parentheses.
            Assert.EndsWith("( " + Nendo + " )", text);
        }

        [Fact]
        public void FromTheMenu_SearchListsTheMatchingStaff_ThenCloses()
        {
            Staff();
            int rows = 0;
            string id = null;
            bool open = true;
            FromMenu(form =>
            {
                var search = Ui.Get<TextBox>(form, "tbSYokuinSerch");
                search.Focus();
                Ui.Pump();
                search.Text = "佐藤";
                Ui.Pump();
                rows = Ui.Get<DataGridView>(form, "dataGridViewEx1").Rows.Count;
                id = Text(form, "lb_SyokuinID");
                // Cmd_Close is pressed through the button so that the dialog really closes.
                // Visible is read afterwards to prove it did.
                Ui.Get<Button>(form, "Cmd_Close").PerformClick();
                Ui.Pump();
                open = form.Visible;
            });
            Assert.Equal(1, rows);
            Assert.Equal("260002", id);
            Assert.False(open);
        }

        /// <summary>
        /// Presses 印刷 on FormJidouteate, makes the choices in FormJidouteatePrint, presses its 印刷
        /// and returns the lines of the preview. The layouts go to the test host's folder, which other
        /// worktrees' test runs share, just before.
        /// </summary>
        private static List<string> Preview(FormJidouteate form, Action<FormJidouteatePrint> choose)
        {
            var lines = new List<string>();
            bool chosen = false;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // Every tick closes any visible preview, after copying the lines of its pages
                    // into lines.
                    foreach (var preview in Application.OpenForms.OfType<jp.co.systembase.report.renderer.gdi.FmPrintPreview>().Where(f => f.Visible).ToArray())
                    {
                        lines.AddRange(Ui.Get<List<string[]>>(Ui.Get<object>(preview, "printer"), "pages").SelectMany(p => p));
                        preview.Close();
                    }
                    var print = Application.OpenForms.OfType<FormJidouteatePrint>().FirstOrDefault(f => f.Visible);
                    // The chosen flag makes the print dialog's choices happen only once, even
                    // though the timer keeps ticking to catch the preview.
                    if (print == null || chosen) return;
                    chosen = true;
                    choose(print);
                    // 印刷はタイマーの外で（プレビューは次の Tick で閉じる）
                    print.BeginInvoke((Action)(() => { Ui.Get<Button>(print, "Cmd_Print").PerformClick(); print.Close(); }));
                };
                // The timer starts first because Cmd_Print_Click does not return until the dialogs
                // close, and all the work happens in ticks during that call.
                timer.Start();
                TestDb.InstallLayouts();
                Ui.Call(form, "Cmd_Print_Click");
            }
            return lines;
        }

        [Fact]
        public void PrintUchiwake_StoresTheSikyuDayAsTheChildrensPaymentDay()
        {
            Staff();
            var day = new DateTime(Nendo, 10, 15);
            using (var form = Open())
            {
                Preview(form, print =>
                {
                    // Report4 is printed for all staff, with 10月 as the payment month and day as
                    // the payment date.
                    Ui.Get<RadioButton>(print, "rb_Report4").Checked = true;
                    Ui.Get<RadioButton>(print, "rb_All").Checked = true;
                    Ui.Get<ComboBox>(print, "Cmb_SikyuTuki").SelectedIndex = 1;   // 10月
                    Ui.Get<DateTimePicker>(print, "dtp_SikyuYMD").Value = day;
                });
                // Only the October payment-day label is filled; the June label stays empty.
                Assert.Equal(day.ToWarekiDateString_Kanji(), Text(form, "lb_ShiharaiDay10"));
                Assert.Equal("", Text(form, "lb_ShiharaiDay6"));
                Assert.True(Ui.Get<ComboBox>(form, "Cmb_Year").Enabled);   // 未登録の変更は増えない
                // Every stored row for the year gets the October payment day.
                Assert.All(TestDb.Query("SELECT ShiharaiDay10 FROM Jidouteate WHERE Year = " + Nendo).Rows.Cast<DataRow>(), r => Assert.Equal(day, r[0]));

                List<string> keisan = Preview(form, print => Ui.Get<RadioButton>(print, "rb_Report3").Checked = true);
                Assert.Equal(2, keisan.Count(l => l.Contains(day.ToString("yyyy/MM/dd"))));   // 山田の2人
            }
        }

        /// <summary>
        /// Presses 印刷 on FormJidouteate, chooses the report and the staff in FormJidouteatePrint and
        /// returns the print table its builder makes (the preview itself needs report/ beside the
        /// program, which the test host is not).
        /// </summary>
        private static DataTable Print(FormJidouteate form, string report, bool all, string builder, params object[] args)
        {
            // table doubles as a done flag: once it is set, later ticks do nothing.
            DataTable table = null;
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    var print = Application.OpenForms.OfType<FormJidouteatePrint>().FirstOrDefault(f => f.Visible);
                    if (print == null || table != null) return;
                    Ui.Get<RadioButton>(print, report).Checked = true;
                    Ui.Get<RadioButton>(print, all ? "rb_All" : "rb_Syokuin").Checked = true;
                    // Get_Syokuin and the builder are called directly and the dialog is closed
                    // without pressing 印刷, so no layout files are needed.
                    var syokuin = (DataRow[])Ui.Call(print, "Get_Syokuin");
                    table = (DataTable)Ui.Call(print, builder, new object[] { syokuin }.Concat(args).ToArray());
                    print.Close();
                };
                timer.Start();
                Ui.Call(form, "Cmd_Print_Click");
            }
            Assert.NotNull(table);
            return table;
        }

        [Fact]
        public void Print_KeisanHyou_HoldsTheCurrentStaffsAmounts()
        {
            Staff();
            using (var form = Open())
            {
                DataTable table = Print(form, "rb_Report3", false, "Make_Keisansyo");
                // Only the current staff member (260001) is included, one row per child.
                Assert.Equal(new[] { "山田一郎", "山田花子" }, table.Rows.Cast<DataRow>().Select(r => r["HifuyousyaName"]));
                DataRow hanako = table.Rows[1];
                Assert.Equal(15000, hanako["Month09"]);
                Assert.Equal(10000, hanako["Month10"]);
                // These are the second child's figures from the open test. The 160,000 sum is
                // 60,000 + 60,000 + 40,000. Ninsu counts the staff member's two children. The
                // table holds int, where the database holds long.
                Assert.Equal(60000, hanako["SikyuM06"]);
                Assert.Equal(40000, hanako["SikyuM02"]);
                Assert.Equal(160000, hanako["SikyuSum"]);
                Assert.Equal(2, hanako["Ninsu"]);
            }
        }

        [Fact]
        public void Print_Tuuchi_SumsEachStaffMembersPayments()
        {
            Staff();
            using (var form = Open())
            {
                DataTable table = Print(form, "rb_Report6", true, "Make_Tuuchi");
                // For 260001, June and October are 40,000 + 60,000 = 100,000 each, and February is
                // 40,000 + 40,000 = 80,000. For 260002, every period is 4 × 10,000 = 40,000.
                Assert.Equal(new object[] { "260001", 100000, 100000, 80000 }, new[] { "SyokuinNo", "SikyuM06", "SikyuM10", "SikyuM02" }.Select(c => table.Rows[0][c]));
                Assert.Equal(new object[] { "260002", 40000, 40000, 40000 }, new[] { "SyokuinNo", "SikyuM06", "SikyuM10", "SikyuM02" }.Select(c => table.Rows[1][c]));
            }
        }

        [Fact]
        public void Close_WithChanges_AsksAndDiscardsOnNo()
        {
            Staff();
            var form = Open();
            Type(form, "tb_2_1", "5000");
            // Answering No closes the form without saving, so the stored 10,000 survives the typed
            // 5,000.
            Ui.Answer = DialogResult.No;
            Ui.Call(form, "Cmd_Close_Click");
            Assert.Contains("データの変更がありますが、登録されていません。\n\n登録して終了しますか？", Ui.Messages);
            Assert.False(form.Visible);
            form.Dispose();
            Assert.Equal(10000L, TestDb.Query("SELECT Teate2 FROM Jidouteate WHERE Year = " + Nendo + " AND HuyouID = 1").Rows[0][0]);
        }
    }
}
