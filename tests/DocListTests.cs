/*
 * Tests the document list and input screen (FormListInput) against a fresh SQLite database by
 * calling its private handlers by name. Helpers seed DbunshoD rows directly. They then act as a
 * user would: switching tabs, typing, picking from combo boxes or master lists, and clicking
 * buttons. Assertions check the grid's bound table, labels, error texts, the messages collected in
 * Ui.Messages and the rows actually stored. Each test calls TestDb.Fresh before seeding. A typed
 * value counts only once its binding is written, either by Enter or by the next focus move, before
 * a click handler reads it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PrjDoc;
using PrjDoc.Dialog;
using PrjDoc.Ini;
using PrjDoc.Search;
using Xunit;

namespace Tests
{
    public class DocListTests
    {
        /// <summary>
        /// Today's western fiscal year as ClsCommon reports it. Every seeded year and expected year
        /// is derived from it, so the tests do not depend on a fixed calendar date.
        /// </summary>
        static int Nendo => ClsCommon.GetTodaySeirekiNendo(true);

        /// <summary>This fiscal year's era letter and wareki year, as the screen shows them.</summary>
        static string Gengo => ClsCommon.GetTodayGengoShortName(Nendo + "/4/1");
        /// <summary>
        /// Taken at April 1 of Nendo, so the era year belongs to the fiscal year rather than to
        /// today's date. It is a string because the list's nendo cell is compared through ToString.
        /// </summary>
        static string Wareki => ClsCommon.GetWarekiNendo(Nendo + "/4/1").ToString();

        /// <summary>
        /// Writes one row straight into the database, bypassing the form. A null haifusaki or
        /// sjyymmdd is stored as DBNull, so the column stays empty rather than holding an empty
        /// string.
        /// </summary>
        static void Doc(int nendo, int bango, string title, string haifusaki = null, string sjyymmdd = null)
        {
            using (var cn = new System.Data.SQLite.SQLiteConnection("Data Source=" + StaticDB.DBPathName))
            using (var cmd = new System.Data.SQLite.SQLiteCommand("INSERT INTO DbunshoD (nendo, bango, title, haifusaki, sjyymmdd) VALUES (@n, @b, @t, @h, @s)", cn))
            {
                cn.Open();
                cmd.Parameters.AddWithValue("@n", nendo);
                cmd.Parameters.AddWithValue("@b", bango);
                cmd.Parameters.AddWithValue("@t", title);
                // The cast to object is needed because ?? requires a common type, and string and
                // DBNull have none.
                cmd.Parameters.AddWithValue("@h", (object)haifusaki ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@s", (object)sjyymmdd ?? DBNull.Value);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Reads what is really stored, ordered by year and then number, so Rows[0] is the earliest
        /// year's lowest number. This checks saves independently of the form's own table.
        /// </summary>
        static DataTable Docs() => TestDb.Query("SELECT * FROM DbunshoD ORDER BY nendo, bango", StaticDB.DBPathName);

        /// <summary>
        /// The DataTable the grid is bound to, read from the private _tableData field. Rows that
        /// were deleted but not yet saved stay in it with RowState Deleted.
        /// </summary>
        static DataTable Table(FormListInput f) => Ui.Get<DataTable>(f, "_tableData");

        static object[] Bango(FormListInput f) =>
            Table(f).Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).Select(r => r["bango"]).ToArray();

        /// <summary>Types into a box of the form and leaves it (its binding and Validating handler run).</summary>
        static void Enter(FormListInput f, string name, string text, string handler = "Common_Validating")
        {
            var c = Ui.Get<Control>(f, name);
            c.Text = text;
            // Assigning Text resets Modified to false, so it is set back to true to look like
            // typing.
            if (c is TextBox tb) tb.Modified = true;
            // Pushes the text into the bound data now, since no focus change happens to commit it.
            foreach (Binding b in c.DataBindings) b.WriteValue();
            // The handler's CancelEventArgs is never inspected, so a refused value shows only in
            // later assertions.
            Ui.Call(f, handler, c, new CancelEventArgs());
        }

        /// <summary>
        /// Tabs used here: 0 is the list, 1 is the 受信 input tab, and 2 is the tab holding the
        /// TbInpH boxes. Changing SelectedIndex runs the form's tab-change handling just as a click
        /// would.
        /// </summary>
        static void Tab(FormListInput f, int index) => Ui.Get<TabControl>(f, "tabControl1").SelectedIndex = index;

        static void Search(FormListInput f, params (string name, string text)[] conditions)
        {
            foreach (var (name, text) in conditions)
            {
                var c = Ui.Get<Control>(f, name);
                // A CheckBox is ticked and its text ignored, which is why tests pass null for it.
                // Earlier conditions are never cleared here, so a test must untick them itself.
                if (c is CheckBox chk) chk.Checked = true; else c.Text = text;
            }
            Ui.Call(f, "CmdSearch_Click");
        }

        /// <summary>New document on the 受信 tab: title, 発信人, 収受日付 (era, year, month, day), then 登録.</summary>
        static void New_Document(FormListInput f, string title, string hsn, params string[] sj)
        {
            Tab(f, 1);
            Ui.Call(f, "CmdNew_Click");
            Enter(f, "TbInpJTitle", title);
            Enter(f, "CmbHsn", hsn);
            string[] boxes = { "TbInpJSjGengo", "TbInpJSjYear", "TbInpJSjMonth", "TbInpJSjDay" };
            // Each date part gets TextBoxDate_Validating instead of the common handler. Fewer than
            // four parts leave the remaining boxes untouched; more than four would index past the
            // array.
            for (int i = 0; i < sj.Length; i++) Enter(f, boxes[i], sj[i], "TextBoxDate_Validating");
            Ui.Call(f, "CmdReg_Click");
        }

        /// <summary>Types into a box as a user does: focus it, type; the next focus move validates it.</summary>
        static void Type(Form f, string name, string text)
        {
            var c = Ui.Get<Control>(f, name);
            // Neither the binding nor any handler is run here. Making the box active lets the next
            // ActiveControl change validate it, as leaving it would.
            f.ActiveControl = c;
            c.Text = text;
            if (c is TextBox tb) tb.Modified = true;
        }

        /// <summary>Picks an item in a combo box as a user does.</summary>
        static void Pick(Form f, string name, string item)
        {
            var c = Ui.Get<ComboBox>(f, name);
            f.ActiveControl = c;
            // FindStringExact returns -1 for a missing item, and SelectedIndex -1 just clears the
            // selection. A misspelled item therefore shows up only as a wrong stored value.
            c.SelectedIndex = c.FindStringExact(item);
        }

        /// <summary>Clicks a grid cell, double-clicks it and picks name in FormMasterSelect.</summary>
        static void Pick_InGrid(FormListInput f, string column, int row, string name)
        {
            var grid = Ui.Get<DataGridView>(f, "dataGridViewEx1");
            int col = grid.Columns[column].Index;
            f.ActiveControl = grid;
            grid.CurrentCell = grid[col, row];
            // The double-click opens FormMasterSelect modally and the call blocks until it closes.
            // A timer started beforehand ticks inside that modal loop, finds the visible select
            // form, stops itself, and double-clicks the row whose name cell equals name.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var select = Application.OpenForms.OfType<FormMasterSelect>().FirstOrDefault(x => x.Visible);
                if (select == null) return;
                timer.Stop();
                var list = Ui.Get<DataGridView>(select, "dataGridViewEx1");
                // First throws if no row's name cell equals name. The cell value must be an equal
                // string for Equals to match.
                int i = list.Rows.Cast<DataGridViewRow>().First(r => name.Equals(r.Cells["name"].Value)).Index;
                list.CurrentCell = list[list.Columns["name"].Index, i];
                Ui.Call(select, "dataGridViewEx1_CellDoubleClick", null, new DataGridViewCellEventArgs(0, i));
            };
            timer.Start();
            // Returns only after the select form has closed with the picked value.
            Ui.Call(f, "dataGridViewEx1_CellDoubleClick", grid, new DataGridViewCellEventArgs(col, row));
        }

        /// <summary>Moves the focus to 登録 and clicks it.</summary>
        static void Register(FormListInput f)
        {
            // Moving focus to the button validates the box that Type left active, so its value is
            // committed before CmdReg_Click reads it.
            f.ActiveControl = Ui.Get<Button>(f, "CmdReg");
            Ui.Call(f, "CmdReg_Click");
        }

        /// <summary>
        /// Only this year's two documents are listed, highest number first. The previous year's row
        /// is left out by the default year condition.
        /// </summary>
        [Fact]
        public void Open_ShowsThisYearsDocuments()
        {
            TestDb.Fresh();
            Doc(Nendo, 1, "研修会の案内");
            Doc(Nendo, 2, "運動会");
            Doc(Nendo - 1, 5, "昨年度");
            using (var form = Ui.Show(new FormListInput()))
            {
                Assert.Equal(new object[] { 2L, 1L }, Bango(form));
                Assert.Equal("検索2件", Ui.Get<ToolStripStatusLabel>(form, "LblSerachCnt").Text);
                // The list shows the wareki year even though the database holds the western year.
                Assert.Equal(Wareki, Table(form).Rows[0]["nendo"].ToString());
                Assert.Equal(Gengo, Ui.Get<TextBox>(form, "TbSearchNendoGengo").Text);
            }
        }

        /// <summary>
        /// The saved row keeps the western year and gets number 1, because last year's number 7
        /// does not count toward this year's numbering. The typed parts R, 8, 4, 10 are expected to
        /// be stored as "2026-04-10".
        /// </summary>
        [Fact]
        public void NewDocument_IsSaved_WithTheWesternYear_AndTheNextNumber()
        {
            TestDb.Fresh();
            TestDb.Exec("INSERT INTO Mhsn100 (no, name) VALUES (1, '教育委員会')", StaticDB.DBPathName);
            Doc(Nendo - 1, 7, "昨年度");
            using (var form = Ui.Show(new FormListInput()))
            {
                Assert.Contains("教育委員会", Ui.Get<ComboBox>(form, "CmbHsn").Items.Cast<DataRowView>().Select(v => v["name"]));
                New_Document(form, "研修会の案内", "教育委員会", "R", "8", "4", "10");
                Assert.Contains("登録しました。", Ui.Messages);

                DataRow saved = Docs().Rows.Cast<DataRow>().Single(r => r["title"].ToString() == "研修会の案内");
                Assert.Equal((long)Nendo, saved["nendo"]);
                Assert.Equal(1L, saved["bango"]);
                Assert.Equal("教育委員会", saved["hsn"]);
                Assert.Equal("2026-04-10", saved["sjyymmdd"]);

                // the list shows it again with the wareki year, and the next new one gets 2
                Assert.Equal(new object[] { 1L }, Bango(form));
                Assert.Equal(Wareki, Table(form).Rows[0]["nendo"].ToString());
                Ui.Call(form, "CmdNew_Click");
                // After the save, a new document is offered the number after the saved 1.
                Assert.Equal("2", Ui.Get<TextBox>(form, "TbInpJBunshoNo").Text);
            }
        }

        /// <summary>
        /// Loads last year's document by searching for the previous wareki year. Editing and saving
        /// it on tab 1 must keep its stored year at Nendo - 1 and not move it to this year.
        /// </summary>
        [Fact]
        public void EditingAStoredDocument_KeepsItsYear()
        {
            TestDb.Fresh();
            Doc(Nendo - 1, 3, "昨年度の文書");
            using (var form = Ui.Show(new FormListInput()))
            {
                Search(form, ("TbSearchNendo", (int.Parse(Wareki) - 1).ToString()));
                Tab(form, 1);
                Enter(form, "TbInpJTitle", "昨年度の文書（改）");
                Ui.Call(form, "CmdReg_Click");
            }
            DataRow row = Docs().Rows[0];
            Assert.Equal((long)Nendo - 1, row["nendo"]);
            Assert.Equal("昨年度の文書（改）", row["title"]);
        }

        /// <summary>
        /// A blank title and a number already used this year make the save fail. The errors sit on
        /// the Added row's columns and on the ErrorProvider for the title box, and the database
        /// keeps only the seeded row.
        /// </summary>
        [Fact]
        public void BlankTitle_AndDuplicateNumber_AreRefused()
        {
            TestDb.Fresh();
            Doc(Nendo, 1, "一");
            using (var form = Ui.Show(new FormListInput()))
            {
                Tab(form, 1);
                Ui.Call(form, "CmdNew_Click");
                // With number 1 stored, a new document is offered 2; the test then overwrites it
                // with 1 to force the duplicate.
                Assert.Equal("2", Ui.Get<TextBox>(form, "TbInpJBunshoNo").Text);
                Enter(form, "TbInpJTitle", "");
                Enter(form, "TbInpJBunshoNo", "1");
                Ui.Call(form, "CmdReg_Click");

                Assert.Contains("エラーデータを修正してください。", Ui.Messages);
                DataRow row = Table(form).Rows.Cast<DataRow>().Single(r => r.RowState == DataRowState.Added);
                Assert.Equal("題名を入力してください。", row.GetColumnError("title"));
                Assert.Equal("文書番号が重複しています。", row.GetColumnError("bango"));
                Assert.Equal("題名を入力してください。", Ui.Get<ErrorProvider>(form, "errorProvider").GetError(Ui.Get<TextBox>(form, "TbInpJTitle")));
            }
            Assert.Single(Docs().Rows);
        }

        [Fact]
        public void Search_ByTheConditions()
        {
            TestDb.Fresh();
            // Four documents give each condition something to tell apart. Number 9 is last year's
            // and shares 配布先 教務 with number 1, while number 3 has no 配布先.
            Doc(Nendo, 1, "研修会の案内", "教務", Nendo + "-04-10");
            Doc(Nendo, 2, "運動会の実施", "生徒指導部", Nendo + "-05-20");
            Doc(Nendo, 3, "研修会の報告", null, Nendo + "-06-01");
            Doc(Nendo - 1, 9, "研修会（昨年度）", "教務");
            using (var form = Ui.Show(new FormListInput()))
            {
                Search(form, ("ChkHaifi", null), ("TbHaifi", "教務"));
                // Number 9 also has 教務 but is excluded because the year condition is still ticked.
                Assert.Equal(new object[] { 1L }, Bango(form));

                Ui.Get<CheckBox>(form, "ChkHaifi").Checked = false;
                Search(form, ("ChkKewWord", null), ("TbKey1", "研修会"), ("TbKey3", "運動会"));
                // Both keywords count: 研修会 matches 1 and 3, and 運動会 matches 2.
                Assert.Equal(new object[] { 3L, 2L, 1L }, Bango(form));

                Ui.Get<CheckBox>(form, "ChkKewWord").Checked = false;
                Search(form, ("ChkBunsyoNo", null), ("TbSearchBunsyoNoSt", "3"), ("TbSearchBunsyoNoEd", "2"));
                // Start 3 and end 2 still return 2 and 3, so a reversed number range is accepted.
                Assert.Equal(new object[] { 3L, 2L }, Bango(form));

                Ui.Get<CheckBox>(form, "ChkBunsyoNo").Checked = false;
                Search(form, ("ChkSyujyu", null), ("TbSjGengoSt", Gengo), ("TbSjYearSt", Wareki), ("TbSjMonthSt", "5"), ("TbSjDaySt", "1"));
                // 収受 from May 1 of this year keeps 05-20 and 06-01 and drops 04-10.
                Assert.Equal(new object[] { 3L, 2L }, Bango(form));

                Ui.Get<CheckBox>(form, "ChkSyujyu").Checked = false;
                Ui.Get<CheckBox>(form, "ChkNendo").Checked = false;
                Search(form, ("ChkHaifi", null), ("TbHaifi", "教務"));
                // Once ChkNendo is unticked, last year's 9 appears after this year's 1, and the
                // count label follows the result.
                Assert.Equal(new object[] { 1L, 9L }, Bango(form));
                Assert.Equal("検索2件", Ui.Get<ToolStripStatusLabel>(form, "LblSerachCnt").Text);

                // 条件クリア
                Ui.Call(form, "CmdClear_Click");
                // CmdClear_Click empties the list as well as the conditions.
                Assert.Empty(Bango(form));
                Assert.False(Ui.Get<CheckBox>(form, "ChkHaifi").Checked);
                Assert.Equal("", Ui.Get<TextBox>(form, "TbHaifi").Text);
            }
        }

        [Fact]
        public void PeriodCheck_RefusesAReversedOrBadRange()
        {
            // The arguments are start era, year, month and day, end era, year, month and day, the
            // column and the label used in messages. Each of the three failing checks adds one
            // message starting with that label.
            var reversed = new CsSearchValidation("R", "8", "5", "1", "R", "8", "4", "1", "sjyymmdd", "収受期間");
            Assert.False(reversed.KikanChk());
            var bad = new CsSearchValidation("X", "8", "5", "1", "", "", "", "", "sjyymmdd", "収受期間");
            Assert.False(bad.KikanChk());
            var blank = new CsSearchValidation("", "", "", "", "", "", "", "", "sjyymmdd", "収受期間");
            Assert.False(blank.KikanChk());
            Assert.Equal(3, Ui.Messages.Count(m => m.StartsWith("収受期間")));

            // With only an end date set, the condition has no lower bound and becomes a single <=
            // comparison on the column.
            var open = new CsSearchValidation("", "", "", "", "R", "8", "4", "30", "sjyymmdd", "収受期間");
            Assert.True(open.KikanChk());
            Assert.Equal("(sjyymmdd <= '2026-04-30')", open.GetSearchSQL());
            // SetColName changes the column used by later GetSearchSQL calls only; the date bound
            // is unchanged.
            open.SetColName("kaigiyymmdd2");
            Assert.Equal("(kaigiyymmdd2 <= '2026-04-30')", open.GetSearchSQL());
        }

        /// <summary>
        /// The send date is edited in two places: its month on tab 2 and its day on tab 1. The
        /// stored 6/10 shows that neither edit overwrote the other.
        /// </summary>
        [Fact]
        public void SendDate_EditedOnTheRequestTab_ThenOnTheInputTab_IsStoredWhole()
        {
            TestDb.Fresh();
            Doc(Nendo, 1, "発信の文書");
            TestDb.Exec("UPDATE DbunshoD SET hsyymmdd = '" + Nendo + "-04-25'", StaticDB.DBPathName);
            using (var form = Ui.Show(new FormListInput()))
            {
                Tab(form, 2);
                Type(form, "TbInpHHsMonth", "6");
                // Moving focus validates the month box before the tab changes.
                form.ActiveControl = Ui.Get<TextBox>(form, "TbInpHHsDay");
                Tab(form, 1);
                Type(form, "TbInpJHsDay", "10");
                Register(form);
            }
            Assert.Equal(new DateTime(Nendo, 6, 10), Convert.ToDateTime(Docs().Rows[0]["hsyymmdd"]));
        }

        [Fact]
        public void Browse_MovesThroughTheList_AndTheTabsSetTheButtons()
        {
            TestDb.Fresh();
            for (int i = 1; i <= 3; i++) Doc(Nendo, i, "文書" + i);
            using (var form = Ui.Show(new FormListInput()))
            {
                Label count = Ui.Get<Label>(form, "LblCnt");
                Ui.Call(form, "CmdLast_Click");
                // The list runs highest number first, so the last position shows document 1.
                Assert.Equal("3/3", count.Text);
                Assert.Equal("1", Ui.Get<TextBox>(form, "TbInpJBunshoNo").Text);
                Ui.Call(form, "CmdPre_Click");
                Assert.Equal("2/3", count.Text);
                Ui.Call(form, "CmdFirst_Click");
                Ui.Call(form, "CmdNext_Click");
                // First then Next lands on the second position, the same one Pre reached.
                Assert.Equal("2/3", count.Text);

                // CmdNew is disabled on the list tab and enabled on the 受信 tab, where CmdCsv is
                // disabled.
                Assert.False(Ui.Get<Button>(form, "CmdNew").Enabled);
                Tab(form, 1);
                Assert.True(Ui.Get<Button>(form, "CmdNew").Enabled);
                Assert.False(Ui.Get<Button>(form, "CmdCsv").Enabled);
            }
        }

        [Fact]
        public void PickAMasterValue_ByDoubleClick()
        {
            TestDb.Fresh();
            TestDb.Exec("INSERT INTO Mhsn100 (no, name) VALUES (1, '教育委員会'), (2, '県庁')", StaticDB.DBPathName);
            Doc(Nendo, 1, "文書");
            using (var form = Ui.Show(new FormListInput()))
            {
                var grid = Ui.Get<DataGridView>(form, "dataGridViewEx1");
                int col = grid.Columns["hsn"].Index;
                var timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    var select = Application.OpenForms.OfType<FormMasterSelect>().FirstOrDefault(f => f.Visible);
                    if (select == null) return;
                    timer.Stop();
                    var list = Ui.Get<DataGridView>(select, "dataGridViewEx1");
                    // Picks the second row of the master list, which the assertion expects to be
                    // 県庁. The timer pattern is the same as in Pick_InGrid.
                    list.CurrentCell = list[list.Columns["name"].Index, 1];
                    Ui.Call(select, "dataGridViewEx1_CellDoubleClick", null, new DataGridViewCellEventArgs(0, 1));
                };
                timer.Start();
                Ui.Call(form, "dataGridViewEx1_CellDoubleClick", grid, new DataGridViewCellEventArgs(col, 0));
                Assert.Equal("県庁", Table(form).Rows[0]["hsn"]);
            }
        }

        [Fact]
        public void Delete_Twice_ThenSave_RemovesTheDocuments()
        {
            TestDb.Fresh();
            for (int i = 1; i <= 4; i++) Doc(Nendo, i, "文書" + i);
            using (var form = Ui.Show(new FormListInput()))
            {
                DataTable t = Table(form);
                // Row 0 is document 4, since the list runs highest number first.
                t.Rows[0]["selectChkbox"] = true;    // 4
                Ui.Call(form, "CmdDel_Click");
                Assert.Contains("文書を削除しました。\n\n削除を確定させるためには、登録ボタンを押してください。", Ui.Messages);

                // a second delete with the first still unsaved; 全選択 skips the deleted row
                var all = Ui.Get<CheckBox>(form, "chkAllOn");
                all.Checked = true;
                // Toggling 全選択 on and off must skip the deleted row; a Deleted row cannot be read
                // or written.
                all.Checked = false;
                // Index 2 is document 2, because the unsaved deleted row still holds its place in
                // the table.
                t.Rows[2]["selectChkbox"] = true;    // 2
                Ui.Call(form, "CmdDel_Click");
                Assert.Equal(new object[] { 3L, 1L }, Bango(form));

                // on the 受信 tab the shown document
                Tab(form, 1);
                // On the 受信 tab, the last position shows document 1, and CmdDel_Click deletes the
                // shown document.
                Ui.Call(form, "CmdLast_Click");
                Ui.Call(form, "CmdDel_Click");
                // One save commits all three pending deletes, leaving only document 3.
                Ui.Call(form, "CmdReg_Click");
                Assert.Contains("登録しました。", Ui.Messages);
            }
            Assert.Equal(new object[] { 3L }, Docs().Rows.Cast<DataRow>().Select(r => r["bango"]).ToArray());
        }

        [Fact]
        public void Exit_AsksAboutUnsavedChanges()
        {
            TestDb.Fresh();
            Doc(Nendo, 1, "文書");
            using (var form = Ui.Show(new FormListInput()))
            {
                Tab(form, 1);
                Enter(form, "TbInpJTitle", "変更");
                // Answering No closes the form without saving. The second run answers Yes, and the
                // change is saved before closing.
                Ui.Answer = DialogResult.No;
                Ui.Call(form, "CmdEND_Click");
                Assert.Contains("データの変更がありますが、登録されていません。\n\n登録して終了しますか？", Ui.Messages);
                Assert.True(form.IsDisposed || !form.Visible);
            }
            Assert.Equal("文書", Docs().Rows[0]["title"]);

            using (var form = Ui.Show(new FormListInput()))
            {
                Tab(form, 1);
                Enter(form, "TbInpJTitle", "変更");
                Ui.Answer = DialogResult.Yes;
                Ui.Call(form, "CmdEND_Click");
            }
            Assert.Equal("変更", Docs().Rows[0]["title"]);

            using (var form = Ui.Show(new FormListInput()))
            {
                form.ActiveControl = Ui.Get<Button>(form, "CmdEND");
                // Return on the focused 終了 button goes through ProcessDialogKey and closes a form
                // without changes, with no question asked.
                Ui.Call(form, "ProcessDialogKey", Keys.Return);
                Assert.True(form.IsDisposed);
            }
        }

        [Fact]
        public void NewDocument_KeepsTheFirstValuesTypedAndPicked()
        {
            TestDb.Fresh();
            TestDb.Exec("INSERT INTO Mhsn100 (no, name) VALUES (1, '教育委員会'), (2, '県庁')", StaticDB.DBPathName);
            using (var form = Ui.Show(new FormListInput()))
            {
                Tab(form, 1);
                // 収受日付 first, then the title and 発信人
                Ui.Call(form, "CmdNew_Click");
                // These values are validated only by the next focus move, so the first box must be
                // kept once the following boxes are typed.
                Type(form, "TbInpJSjGengo", "R");
                Type(form, "TbInpJSjYear", "8");
                Type(form, "TbInpJSjMonth", "4");
                Type(form, "TbInpJSjDay", "10");
                Type(form, "TbInpJTitle", "研修会の案内");
                Pick(form, "CmbHsn", "県庁");
                Register(form);
                // 発信人 first, then the title
                Ui.Call(form, "CmdNew_Click");
                // In this case 発信人 is picked before any box is typed, to check that the pick
                // survives the later title entry.
                Pick(form, "CmbHsn", "教育委員会");
                Type(form, "TbInpJTitle", "運動会");
                Register(form);
            }
            DataRow first = Docs().Rows[0], second = Docs().Rows[1];
            Assert.Equal(new object[] { "2026-04-10", "研修会の案内", "県庁" }, new[] { first["sjyymmdd"], first["title"], first["hsn"] });
            Assert.Equal(new object[] { "運動会", "教育委員会" }, new[] { second["title"], second["hsn"] });
        }

        [Fact]
        public void PicksFromTheMasterLists_OfASavedDocument_AreAllStored()
        {
            TestDb.Fresh();
            TestDb.Exec("INSERT INTO Mhsn100 (no, name) VALUES (1, '教育委員会'), (2, '県庁')", StaticDB.DBPathName);
            TestDb.Exec("INSERT INTO Mjsn100 (no, name) VALUES (1, '校長'), (2, '教頭')", StaticDB.DBPathName);
            // The daicd pick is shown as "B:学務" and stored in the same form as the seeded "A:総務".
            TestDb.Exec("INSERT INTO MbnruiA VALUES ('A','総務','0','庶務','1','文書','01','文書綴','5年','1','',''), ('B','学務','1','教務','1','x','01','y','5年','1','','')", StaticDB.DBPathName);
            TestDb.Exec("INSERT INTO DbunshoD (nendo, bango, title, hsn, jsn, daicd) VALUES (" + Nendo + ", 1, '会議', '教育委員会', '教頭', 'A:総務')", StaticDB.DBPathName);
            using (var form = Ui.Show(new FormListInput()))
            {
                // Three picks in a row on the same grid row; all of them must be in the stored row
                // after one save.
                Pick_InGrid(form, "jsn", 0, "校長");
                Pick_InGrid(form, "daicd", 0, "B:学務");
                Pick_InGrid(form, "hsn", 0, "県庁");
                Register(form);

                // a new one on the 受信 tab: 発信人 picked as the item still highlighted in the list
                Tab(form, 1);
                Ui.Call(form, "CmdNew_Click");
                Type(form, "TbInpJTitle", "研修会");
                Pick(form, "CmbHsn", "県庁");
                Register(form);
            }
            DataRow saved = Docs().Rows[0];
            Assert.Equal(new object[] { "県庁", "校長", "B:学務" }, new[] { saved["hsn"], saved["jsn"], saved["daicd"] });
            Assert.Equal("県庁", Docs().Rows[1]["hsn"]);
        }

        [Fact]
        public void ClearConditions_ClearsEveryCondition_ThenSearchBrowseAndExitWork()
        {
            TestDb.Fresh();
            for (int i = 1; i <= 4; i++) Doc(Nendo, i, "会議" + i);
            using (var form = Ui.Show(new FormListInput()))
            {
                Search(form, ("ChkKewWord", null), ("TbKey1", "会議"));
                var grid = Ui.Get<DataGridView>(form, "dataGridViewEx1");
                form.ActiveControl = grid;
                // Puts the current cell on row 3, column 5 before clearing. Ui.Answer No answers
                // any question CmdClear_Click asks.
                grid.CurrentCell = grid[5, 3];
                Ui.Answer = DialogResult.No;
                Ui.Call(form, "CmdClear_Click");
                Assert.Equal("", Ui.Get<TextBox>(form, "TbKey1").Text);

                // After the clear, a new search, moving through the result and exiting must all
                // still work.
                Search(form, ("ChkBunsyoNo", null), ("TbSearchBunsyoNoSt", "1"), ("TbSearchBunsyoNoEd", "2"));
                Assert.Equal(new object[] { 2L, 1L }, Bango(form));
                Ui.Call(form, "CmdNext_Click");
                Assert.Equal("2/2", Ui.Get<Label>(form, "LblCnt").Text);
                Ui.Call(form, "CmdEND_Click");
                Assert.True(form.IsDisposed || !form.Visible);
            }
        }

        [Fact]
        public void SearchPanel_ShowsEveryCondition_WithALargerFont()
        {
            TestDb.Fresh();
            var larger = new FormListInput();
            // a system font larger than the designed one scales the form (AutoScaleMode.Font)
            larger.Font = new System.Drawing.Font(larger.Font.FontFamily, larger.Font.Size * 1.2f);
            using (var form = Ui.Show(larger))
            {
                var panel = Ui.Get<Panel>(form, "SearchPanel");
                foreach (string name in new[] { "ChkKi", "TbKiDayEd", "TbKey3", "TbKey4" })
                {
                    var box = Ui.Get<Control>(form, name);
                    // Converts each control's bottom-left corner into panel coordinates. The
                    // control is not cut off when that point lies within the panel's client
                    // height.
                    Assert.True(panel.PointToClient(box.PointToScreen(new System.Drawing.Point(0, box.Height))).Y <= panel.ClientSize.Height, name);
                }
            }
        }
    }
}
