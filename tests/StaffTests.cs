/*
 * Drives the staff register form, the postal-code editor and the CSV reader dialog through
 * handlers, keys and bound values, against databases reset by each test. The tests check derived
 * fields (Japanese era year, ages, reading, address), validation messages, save, cancel and close
 * prompts, the CSV round trip, list printing and transfer removal. Masters seeds job titles and
 * subjects, and Staff inserts raw staff rows with SQL. OnDialog arms a timer that acts on the next
 * visible modal form while the code under test waits inside it; ChooseFile fills a file dialog
 * through private fields read by reflection.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using PrjStaff2.Csv;
using PrjStaff2.DB;
using PrjStaff2.SyokuinDaityou;
using Xunit;

namespace Tests
{
    public class StaffTests
    {
        /// <summary>Fresh databases with the masters the register needs.</summary>
        private static void Masters()
        {
            TestDb.Fresh();
            // Two job titles, so the job combo holds two items. Subject 2 is 数学, which the
            // edit-and-save test expects as the stored subject name.
            TestDb.Exec("INSERT INTO Syoku (ID, SyokuMei, Bikou) VALUES (1, '校長', NULL), (2, '教諭', NULL)");
            TestDb.Exec("INSERT INTO Kyouka (ID, Kyouka) VALUES (1, '国語'), (2, '数学')");
        }

        private static void Staff(string id, string name, int syokuID = 2)
        {
            // Values are concatenated into the SQL, so a quote in a name must be doubled by the
            // caller, as in "Sean O''Brien". Every row gets the same birthday 1985-04-01, hire
            // date 2010-04-01 and current-post date 2020-04-01, with KinmuCheck 1.
            TestDb.Exec("INSERT INTO SyokuinDaityou (SyokuinID, SyokuID, SyokuMei, SyokuinName, Birthday, Saiyouday, Genkouday, KinmuCheck, TokureiCheck) VALUES ('"
                + id + "', " + syokuID + ", '教諭', '" + name + "', '1985-04-01', '2010-04-01', '2020-04-01', 1, 0)");
        }

        private static DataTable Table(Form form) => Ui.Get<DataTable>(form, "dataTable");
        private static BindingSource Source(Form form) => Ui.Get<BindingSource>(form, "bindingSource");
        private static DataRowView Current(Form form) => (DataRowView)Source(form).Current;

        /// <summary>Sets values on the current row as the bound boxes do, then ends the edit.</summary>
        private static void Edit(FormSyokuinDaityou form, params object[] pairs)
        {
            DataRowView view = Current(form);
            // pairs alternates column name and value; an odd count throws when pairs[i + 1] runs
            // past the end.
            for (int i = 0; i < pairs.Length; i += 2)
            {
                view[(string)pairs[i]] = pairs[i + 1];
            }
            // Ending the edit commits the values, and the tests read errors and derived columns
            // straight after.
            Source(form).EndEdit();
        }

        /// <summary>Types into a box or combo as the user does and presses Enter to move on.</summary>
        private static void Type(FormSyokuinDaityou form, string control, string text)
        {
            Control box = Ui.Get<Control>(form, control);
            box.Focus();
            box.Text = text;
            // Setting Text in code leaves Modified false, so it is set here to make the box look
            // typed by the user.
            if (box is TextBox tb) tb.Modified = true;
            // Enter through the form's dialog-key handling moves focus on, as the user's key
            // would.
            Ui.Call(form, "ProcessDialogKey", Keys.Enter);
            Ui.Pump();
        }

        private static string Text(Form form, string control) => Ui.Get<Control>(form, control).Text;

        /// <summary>While the code waits in a modal dialog, runs act on it on the UI thread.</summary>
        private static void OnDialog(Action<Form> act)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Picks the most recently opened visible modal form; message boxes are matched by
                // type name and skipped.
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && f.GetType().Name != "MessageBoxForm");
                if (dialog == null) return;
                // Stops before acting so that act runs once, even if act opens or closes other
                // forms. OnDialog must be called before the handler that opens the dialog, because
                // that handler does not return until the dialog closes.
                timer.Stop();
                act(dialog);
            };
            timer.Start();
        }

        /// <summary>Types a path into an open or save file dialog and presses its button.</summary>
        private static void ChooseFile(Form dialog, string path)
        {
            // The dialog form keeps its file dialog in a private field named owner. GetField
            // returns null when a name is absent, which would end in a NullReferenceException.
            object owner = dialog.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
            ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner)).Text = path;
            // Invokes the private open/save button handler directly.
            Ui.Call(owner, "OnClickOpenSaveButton", null, EventArgs.Empty);
        }

        [Fact]
        public void Open_ShowsStaffWithAgeAndEraDates()
        {
            Masters();
            Staff("260001", "山田太郎");
            using (var form = Ui.Show(new FormSyokuinDaityou()))
            {
                DataRow row = Table(form).Rows[0];
                // 1985 falls in 昭和, whose year 1 is 1926: 1985 - 1925 = 60, stored as the string
                // "60".
                Assert.Equal("昭和", row["BirthdayGengou"]);
                Assert.Equal("60", row["BirthdayYear"]);
                // Each age and years-of-service column is compared with ClsCommon.GetAge from its
                // stored date to today.
                Assert.Equal(ClsCommon.GetAge(new DateTime(1985, 4, 1), DateTime.Today), row["Nenrei"]);
                Assert.Equal(ClsCommon.GetAge(new DateTime(2010, 4, 1), DateTime.Today), row["SaiyouNensuu"]);
                Assert.Equal(ClsCommon.GetAge(new DateTime(2020, 4, 1), DateTime.Today), row["GenkouNensuu"]);
                Assert.Equal("山田太郎", Ui.Get<TextBox>(form, "tbSyokuinName").Text);
                Assert.Equal(2, Ui.Get<ComboBox>(form, "cmbSyokuID").Items.Count);

                // 一覧タブ
                Ui.Get<TabControl>(form, "tabControl1").SelectedIndex = 1;
                Ui.Pump();
                DataGridView list = Ui.Get<DataGridView>(form, "dataGridViewEx2");
                Assert.Single(list.Rows);
                Assert.Equal("山田太郎", list.Rows[0].Cells["SyokuinName"].Value);
                Assert.Equal("60", list.Rows[0].Cells["BirthdayYear"].Value);
            }
        }

        [Fact]
        public void FormMain_職員台帳_OpensTheRegister()
        {
            Masters();
            using (var main = Ui.Show(new PrjStaff2.FormMain()))
            {
                Button button = main.Controls.Find("flowLayoutPanel1", true)[0].Controls.OfType<Button>().Single(b => b.Text == "職員台帳");
                Form opened = null;
                // Armed before the click, because PerformClick does not return while the register
                // is shown modally.
                OnDialog(d => { opened = d; d.Close(); });
                button.PerformClick();
                Assert.IsType<FormSyokuinDaityou>(opened);
                // The register is disposed once its dialog closes.
                Assert.True(opened.IsDisposed);
            }
        }

        [Fact]
        public void Search_ByIdPrefixOrName_AndClear()
        {
            Masters();
            Staff("260001", "山田太郎");
            Staff("250002", "佐藤花子");
            // The doubled quote stores the name O'Brien.
            Staff("270003", "Sean O''Brien");
            using (var form = Ui.Show(new FormSyokuinDaityou()))
            {
                TextBox search = Ui.Get<TextBox>(form, "tbSYokuinSerch");
                // "26" matches by ID prefix: only 260001, since 250002 and 270003 begin otherwise.
                search.Text = "26";
                Assert.Single(Source(form));
                Assert.Equal("260001", Current(form)["SyokuinID"]);
                search.Text = "花子";
                Assert.Equal("250002", Current(form)["SyokuinID"]);
                Ui.Call(form, "Cmd_Clear_Click");
                Assert.Equal(3, Source(form).Count);
                // A quote typed in the box is a letter of the name.
                Ui.Click(search);
                // The typed quote must not break the filter; it matches as a character of the
                // name.
                Ui.Type(form, "O'Brien");
                Assert.Single(Source(form));
                Assert.Equal("270003", Current(form)["SyokuinID"]);
            }
        }

        [Fact]
        public void New_Save_Reopen_KeepsTheRowWithAgeAndDates()
        {
            Masters();
            using (var form = Ui.Show(new FormSyokuinDaityou()))
            {
                Ui.Call(form, "Cmd_New_Click");
                // SyokuID is given as a long (2L), the type of the bound column.
                Edit(form, "SyokuinID", "260001", "SyokuID", 2L, "SyokuinName", "山田太郎",
                    "BirthdayGengou", "昭和", "BirthdayYear", "60", "BirthdayMonth", "4", "BirthdayDay", "1");
                Ui.Call(form, "Cmd_Enter_Click");
                Assert.Contains("登録しました。", Ui.Messages);
                Ui.Call(form, "Cmd_Close_Click");
            }

            DataRow saved = TestDb.Query("SELECT SyokuinID, SyokuMei, CAST(Birthday AS TEXT) AS B, KinmuCheck FROM SyokuinDaityou").Rows.Cast<DataRow>().Single();
            // The job name stored is the one for SyokuID 2 in the master. 昭和60/4/1 is stored as
            // 1985-04-01, and KinmuCheck is true on a new row although it was never set.
            Assert.Equal("教諭", saved["SyokuMei"]);
            Assert.Equal("1985-04-01", saved["B"]);
            Assert.Equal(true, saved["KinmuCheck"]);

            using (var form = Ui.Show(new FormSyokuinDaityou()))
            {
                DataRow row = Table(form).Rows.Cast<DataRow>().Single();
                Assert.Equal("260001", row["SyokuinID"]);
                // On reopening, the age is worked out again from the stored birthday.
                Assert.Equal(ClsCommon.GetAge(new DateTime(1985, 4, 1), DateTime.Today), row["Nenrei"]);
            }
        }

        [Fact]
        public void New_KeepsTheFirstValueTyped()
        {
            Masters();
            using (var form = Ui.Show(new FormSyokuinDaityou()))
            {
                Ui.Call(form, "Cmd_New_Click");
                Type(form, "tbSyokuinID", "260001");
                Assert.Equal("260001", Text(form, "tbSyokuinID"));
                // The first value typed reaches both the box and the bound row.
                Assert.Equal("260001", Current(form)["SyokuinID"]);
            }
        }

        /// <summary>Clicks a button as the user does: focus moves to it, then the click.</summary>
        private static void Click(Form form, string button)
        {
            Button b = Ui.Get<Button>(form, button);
            // Focus moves first and the pump runs its events, so leaving the previous box behaves
            // as a user's click would.
            b.Focus();
            Ui.Pump();
            b.PerformClick();
            Ui.Pump();
        }

        /// <summary>新規, 300001 typed and Tab, 登録 (refused: no 氏名), then 新規 again.</summary>
        private static void New_AfterARefusedNewRow(FormSyokuinDaityou form)
        {
            Click(form, "Cmd_New");
            // After 新規 the active control is the ID box.
            form.ActiveControl.Text = "300001";
            ((TextBox)form.ActiveControl).Modified = true;
            Ui.Call(form, "ProcessDialogKey", Keys.Tab);
            Click(form, "Cmd_Enter");
            Assert.Contains("エラーデータを修正してください。", Ui.Messages);
            Click(form, "Cmd_New");
            // The second 新規 starts a detached row that is not yet in the table, while the refused
            // row stays in the table with its column error.
            Assert.Equal(DataRowState.Detached, Current(form).Row.RowState);
            Assert.Equal("職員名を入力してください。", Table(form).Select("SyokuinID = '300001'")[0].GetColumnError("SyokuinName"));
        }

        [Fact]
        public void New_AfterARefusedNewRow_InAnEmptyRegister_AddsARow()
        {
            Masters();
            using (var form = Ui.Show(new FormSyokuinDaityou())) New_AfterARefusedNewRow(form);
        }

        [Fact]
        public void New_AfterARefusedNewRow_BelowOtherStaff_AddsARow()
        {
            Masters();
            Staff("260001", "山田太郎");
            using (var form = Ui.Show(new FormSyokuinDaityou())) New_AfterARefusedNewRow(form);
        }

        [Fact]
        public void New_TwoStaffInOneOpening_AreSaved_AndCloseFindsNoError()
        {
            Masters();
            // Not in a using block, because closing is part of the test.
            var form = Ui.Show(new FormSyokuinDaityou());
            foreach (string id in new[] { "260001", "260002" })
            {
                Ui.Call(form, "Cmd_New_Click");
                Type(form, "tbSyokuinID", id);
                Type(form, "cmbSyokuID", "教諭");
                Type(form, "tbSyokuinName", "山田" + id);
                Ui.Call(form, "Cmd_Enter_Click");
            }
            Assert.Equal(new[] { "登録しました。", "登録しました。" }, Ui.Messages);
            // Both rows are in the form's table in the order they were entered.
            Assert.Equal(new[] { "260001", "260002" }, Table(form).Rows.Cast<DataRow>().Select(r => r["SyokuinID"]));
            Ui.Call(form, "Cmd_Close_Click");
            // Closing after both saves finds no error left on any row.
            Assert.DoesNotContain(Ui.Messages, m => m.Contains("データエラー"));
            Assert.True(form.IsDisposed);
            Assert.Equal(2, TestDb.Query("SELECT * FROM SyokuinDaityou").Rows.Count);
        }

        [Fact]
        public void F5RightAfterTypingIntoABox_SavesTheValue()
        {
            Masters();
            Staff("260001", "山田太郎");
            using (var form = Ui.Show(new FormSyokuinDaityou()))
            {
                var box = Ui.Get<TextBox>(form, "tbSyokuinName");
                box.Focus();
                box.Text = "山田次郎";
                box.Modified = true;
                // F5 saves at once, with the box still focused and no other key pressed; the typed
                // text is still saved.
                Ui.Key(form, Keys.F5);
                Assert.Equal(new[] { "登録しました。" }, Ui.Messages);
            }
            Assert.Equal("山田次郎", TestDb.Query("SELECT SyokuinName FROM SyokuinDaityou").Rows[0][0]);
        }

        [Fact]
        public void Card_ShowsAgeReadingAndAddress_AsTyped_AndTheRowAgainAfterCancel()
        {
            Masters();
            Staff("260001", "山田太郎");
            TestDb.Exec("INSERT INTO Post_Address (PostNo, Sityouson, Tyoumei) VALUES ('1000001', '東京都千代田区', '千代田')");
            using (var form = Ui.Show(new FormSyokuinDaityou()))
            {
                Type(form, "tbSyokuinName", "ヤマダ ジロウ");
                // Year 59 with the row's 昭和 era and its 4/1 birthday is 1984-04-01, and the age
                // label follows it.
                Type(form, "tbBirthdayY", "59");
                // The hyphenated code is looked up as 1000001, and the address is the city part
                // followed by the town part.
                Type(form, "tbPostNo", "100-0001");
                Assert.Equal("やまだ じろう", Text(form, "tbSyokuinKana"));
                Assert.Equal(ClsCommon.GetAge(new DateTime(1984, 4, 1), DateTime.Today).ToString(), Text(form, "lbNenrei"));
                Assert.Equal("東京都千代田区千代田", Text(form, "tbAddress"));

                // Cancel restores the stored name and clears the reading and address, which the
                // inserted row never had.
                Ui.Call(form, "Cmd_Cancel_Click");
                Assert.Equal("山田太郎", Text(form, "tbSyokuinName"));
                Assert.Equal("", Text(form, "tbSyokuinKana"));
                Assert.Equal("", Text(form, "tbAddress"));
            }
        }

        [Fact]
        public void Checks_RefuseBadRows_AndSaveNothing()
        {
            Masters();
            Staff("260001", "山田太郎");
            using (var form = Ui.Show(new FormSyokuinDaityou()))
            {
                ErrorProvider errors = Ui.Get<ErrorProvider>(form, "errorProvider");
                Ui.Call(form, "Cmd_New_Click");
                Edit(form, "SyokuinName", "鈴木");
                DataRow row = Current(form).Row;
                // A new row with only a name gets errors on both the ID and the job.
                Assert.Equal("職員番号を入力してください。", row.GetColumnError("SyokuinID"));
                Assert.Equal("職名を入力してください。", row.GetColumnError("SyokuID"));

                Edit(form, "SyokuinID", "12345");
                // A five-digit ID is reported on the box through the ErrorProvider rather than as
                // a column error.
                Assert.Equal("職員番号は、６桁で入力して下さい。", errors.GetError(Ui.Get<TextBox>(form, "tbSyokuinID")));
                Edit(form, "SyokuinID", "260001");
                // 260001 is already stored, so the ID is a duplicate.
                Assert.Equal("職員番号が重複しています。", row.GetColumnError("SyokuinID"));
                Edit(form, "SyokuinName", DBNull.Value);
                Assert.Equal("職員名を入力してください。", row.GetColumnError("SyokuinName"));
                // 平成02 is 1990, and 2/30 does not exist in it, so the date is invalid; the error
                // sits on the year column.
                Edit(form, "BirthdayGengou", "平成", "BirthdayYear", "02", "BirthdayMonth", "2", "BirthdayDay", "30");
                Assert.Equal("日付が不正です。", row.GetColumnError("BirthdayYear"));

                Ui.Call(form, "Cmd_Enter_Click");
                Assert.Contains("エラーデータを修正してください。", Ui.Messages);
                // Nothing is saved while any error remains.
                Assert.Equal(1, TestDb.Query("SELECT * FROM SyokuinDaityou").Rows.Count);
                // Dropping the pending rows keeps the form from asking about unsaved changes when
                // the using block closes it.
                Ui.Call(form, "Cmd_Cancel_Click");
            }
        }

        [Fact]
        public void Register_WithTheRowInErrorHiddenBySearch_ClearsTheSearchAndShowsIt()
        {
            Masters();
            Staff("260001", "山田太郎");
            Staff("260002", "佐藤花子");
            using (var form = Ui.Show(new FormSyokuinDaityou()))
            {
                Source(form).Position = Source(form).Find("SyokuinID", "260001");
                // 260001 gets an error, and the search then hides it behind 佐藤.
                Edit(form, "SyokuinName", DBNull.Value);
                TextBox search = Ui.Get<TextBox>(form, "tbSYokuinSerch");
                Ui.Click(search);
                Ui.Type(form, "佐藤");
                Ui.Call(form, "Cmd_Enter_Click");
                Assert.Contains("エラーデータを修正してください。", Ui.Messages);
                // A refused save clears the search and moves the current row to the one in error.
                Assert.Equal("", search.Text);
                Assert.Equal("260001", Current(form)["SyokuinID"]);
                Ui.Call(form, "Cmd_Cancel_Click");
            }
        }

        [Fact]
        public void Delete_ThenSave_RemovesTheRow()
        {
            Masters();
            Staff("260001", "山田太郎");
            using (var form = Ui.Show(new FormSyokuinDaityou()))
            {
                // The current row is the only staff member, so it is deleted.
                Ui.Call(form, "Cmd_Delete_Click");
                Assert.Contains("職員を削除しますか。", Ui.Messages);
                Ui.Call(form, "Cmd_Enter_Click");
            }
            Assert.Equal(0, TestDb.Query("SELECT * FROM SyokuinDaityou").Rows.Count);
        }

        [Fact]
        public void Edit_Save_WritesOnlyTheTablesColumns_ByOriginalKey()
        {
            Masters();
            Staff("260001", "山田太郎");
            using (var form = Ui.Show(new FormSyokuinDaityou()))
            {
                // KyoukaID 2 is saved as the subject name 数学 in the Kyouka column, and Gakunen as
                // a long.
                Edit(form, "SyokuinName", "山田次郎", "KyoukaID", 2L, "Gakunen", 3L);
                Ui.Call(form, "Cmd_Enter_Click");
                Assert.Contains("登録しました。", Ui.Messages);
            }
            DataRow saved = TestDb.Query("SELECT * FROM SyokuinDaityou").Rows.Cast<DataRow>().Single();
            Assert.Equal("山田次郎", saved["SyokuinName"]);
            Assert.Equal("数学", saved["Kyouka"]);
            Assert.Equal(3L, saved["Gakunen"]);
        }

        [Fact]
        public void Cancel_RestoresTheRow()
        {
            Masters();
            Staff("260001", "山田太郎");
            using (var form = Ui.Show(new FormSyokuinDaityou()))
            {
                Edit(form, "SyokuinName", "山田次郎");
                Ui.Call(form, "Cmd_Cancel_Click");
                Assert.Equal("山田太郎", Table(form).Rows[0]["SyokuinName"]);
                // Cancel leaves no pending changes behind.
                Assert.Null(Table(form).GetChanges());
            }
        }

        [Fact]
        public void Close_WithChanges_AsksAndSavesOnYes()
        {
            Masters();
            Staff("260001", "山田太郎");
            var form = Ui.Show(new FormSyokuinDaityou());
            Edit(form, "SyokuinName", "山田次郎");
            Ui.Call(form, "Cmd_Close_Click");
            // With the default answer the register saves, then closes.
            Assert.Contains("データの変更がありますが、登録されていません。\n\n登録して終了しますか？", Ui.Messages);
            Assert.True(form.IsDisposed);
            Assert.Equal("山田次郎", TestDb.Query("SELECT SyokuinName FROM SyokuinDaityou").Rows[0][0]);
        }

        [Fact]
        public void Close_WithChanges_No_DiscardsThem()
        {
            Masters();
            Staff("260001", "山田太郎");
            var form = Ui.Show(new FormSyokuinDaityou());
            Edit(form, "SyokuinName", "山田次郎");
            // No leaves the stored name untouched and still closes the form.
            Ui.Answer = DialogResult.No;
            Ui.Call(form, "Cmd_Close_Click");
            Assert.True(form.IsDisposed);
            Assert.Equal("山田太郎", TestDb.Query("SELECT SyokuinName FROM SyokuinDaityou").Rows[0][0]);
        }

        [Fact]
        public void Closing_WithUnsavedChanges_CanBeCancelled()
        {
            Masters();
            Staff("260001", "山田太郎");
            var form = Ui.Show(new FormSyokuinDaityou());
            Edit(form, "SyokuinName", "山田次郎");
            // Closing the form directly asks a different question (終了しますか？). Cancel keeps the form
            // open; OK then closes it without saving.
            Ui.Answer = DialogResult.Cancel;
            form.Close();
            Assert.Contains("データの変更がありますが、登録されていません。\n\n終了しますか？", Ui.Messages);
            Assert.False(form.IsDisposed);
            Ui.Answer = DialogResult.OK;
            form.Close();
            Assert.True(form.IsDisposed);
            Assert.Equal("山田太郎", TestDb.Query("SELECT SyokuinName FROM SyokuinDaityou").Rows[0][0]);
        }

        [Fact]
        public void Reading_IsFilledFromTheName_InHiragana()
        {
            Masters();
            using (var form = Ui.Show(new FormSyokuinDaityou()))
            {
                Ui.Call(form, "Cmd_New_Click");
                Edit(form, "SyokuinName", "ヤマダ タロウ");
                // The katakana name becomes the reading in hiragana, the space kept.
                Assert.Equal("やまだ たろう", Current(form)["SyokuinKana"]);
                Edit(form, "SyokuinName", DBNull.Value);
                // Clearing the name clears the reading.
                Assert.Equal(DBNull.Value, Current(form)["SyokuinKana"]);
            }
        }

        [Fact]
        public void PostalCode_FillsTheAddress_FromPostAddress()
        {
            Masters();
            Staff("260001", "山田太郎");
            TestDb.Exec("INSERT INTO Post_Address (PostNo, Sityouson, Tyoumei) VALUES ('1000001', '東京都千代田区', '千代田')");
            using (var form = Ui.Show(new FormSyokuinDaityou()))
            {
                Edit(form, "PostNo", "100-0001");
                Assert.Equal("東京都千代田区千代田", Current(form)["Address"]);
                // An unknown code leaves the address as it was.
                Edit(form, "PostNo", "999-9999");
                Assert.Equal("東京都千代田区千代田", Current(form)["Address"]);
            }
        }

        [Fact]
        public void PostInfo_AddsAndFindsPostalCodes()
        {
            TestDb.Fresh();
            using (var form = Ui.Show(new FormPostInfo()))
            {
                // The first column is left null. One code is given with a hyphen, the other
                // without, and 0600000 has no town part.
                Table(form).Rows.Add(null, "100-0001", "東京都千代田区", "千代田");
                Table(form).Rows.Add(null, "0600000", "北海道札幌市中央区", null);
                Ui.Call(form, "Cmd_Enter_Click");
                Assert.Contains("登録しました。", Ui.Messages);
                Assert.Equal(2, TestDb.Query("SELECT * FROM Post_Address").Rows.Count);

                // "100" matches one code, and "札幌" matches by address.
                Ui.Get<TextBox>(form, "tbSearch").Text = "100";
                Assert.Single(Source(form));
                Ui.Get<TextBox>(form, "tbSearch").Text = "札幌";
                Assert.Equal("0600000", ((DataRowView)Source(form).Current)["PostNo"]);
            }
            // The hyphen is removed before storing: 100-0001 is kept as 1000001.
            Assert.Equal(1, TestDb.Query("SELECT * FROM Post_Address WHERE PostNo = '1000001'").Rows.Count);
        }

        [Fact]
        public void Csv_ExportEditImport_UpdatesTheRow()
        {
            Masters();
            Staff("260001", "山田太郎");
            Staff("260003", "佐藤花子");
            string path = Path.Combine(Path.GetTempPath(), "staff-" + Guid.NewGuid().ToString("N") + ".csv");
            using (var form = Ui.Show(new FormSyokuinDaityou()))
            {
                // A staff member deleted but not yet saved is left out of the file.
                Source(form).Position = Source(form).Find("SyokuinID", "260003");
                Ui.Call(form, "Cmd_Delete_Click");
                // Armed before the export, which waits in the save dialog.
                OnDialog(d => ChooseFile(d, path));
                Ui.Call(form, "Cmd_Csv_Out_Click");
                Encoding sjis = Encoding.GetEncoding("shift_jis");
                string[] lines = File.ReadAllLines(path, sjis);
                // A header plus 260001. 260003 was deleted but not yet saved, and it is already
                // left out.
                Assert.Equal(2, lines.Length);
                // The header holds the Japanese field names in order.
                Assert.Equal(string.Join(",", ClsDB.Field_JpName(DBName.職員台帳CSV)), lines[0]);
                File.WriteAllLines(path, new[] { lines[0], lines[1].Replace("山田太郎", "山田次郎"), lines[1].Replace("260001", "260002") }, sjis);

                // The reader dialog is filled through its own file box and read button.
                OnDialog(d => { Ui.Get<TextBox>(d, "tbFileName").Text = path; Ui.Call(d, "Cmd_Read_Click"); });
                Ui.Call(form, "Cmd_CSV_Click");
                Assert.Contains(Ui.Messages, m => m.StartsWith("追加：1 件") && m.Contains("更新：1 件"));
                Ui.Call(form, "Cmd_Enter_Click");
            }
            DataTable saved = TestDb.Query("SELECT SyokuinID, SyokuinName, SyokuMei FROM SyokuinDaityou ORDER BY SyokuinID");
            Assert.Equal("山田次郎", saved.Rows[0]["SyokuinName"]);
            Assert.Equal("260002", saved.Rows[1]["SyokuinID"]);
            // The new row's job name is filled from its SyokuID on import.
            Assert.Equal("教諭", saved.Rows[1]["SyokuMei"]);
        }

        [Fact]
        public void CsvRead_RefusesAWrongHeaderOrValue_AndCancelGivesNull()
        {
            TestDb.Fresh();
            DataTable schema = ClsDB.SelectDB_Schema(DBName.職員台帳CSV);
            string[] headers = ClsDB.Field_JpName(DBName.職員台帳CSV);
            string path = Path.Combine(Path.GetTempPath(), "staff-" + Guid.NewGuid().ToString("N") + ".csv");
            Encoding sjis = Encoding.GetEncoding("shift_jis");

            // The two-column header does not match the expected field names.
            File.WriteAllLines(path, new[] { "職員番号,職員名", "260001,山田" }, sjis);
            using (var dialog = Ui.Show(new csv_read(schema, headers)))
            {
                Ui.Get<TextBox>(dialog, "tbFileName").Text = path;
                Ui.Call(dialog, "Cmd_Read_Click");
                Assert.Contains(Ui.Messages, m => m.StartsWith("CSVファイルの項目名が正しくありません。"));

                // Two values plus headers.Length - 2 commas make exactly headers.Length fields.
                // "教" in the numeric 職CD column is refused, and line numbering counts the header,
                // so the data row is 2行目.
                File.WriteAllLines(path, new[] { string.Join(",", headers), "260001,教" + new string(',', headers.Length - 2) }, sjis);
                Ui.Call(dialog, "Cmd_Read_Click");
                Assert.Contains("2行目の「職CD」の値が正しくありません。", Ui.Messages);

                // Four values plus headers.Length - 4 commas fill the row. The quotes keep the
                // leading zero of 012345, and the empty third field is read as DBNull.
                File.WriteAllLines(path, new[] { string.Join(",", headers), "\"012345\",2,,山田" + new string(',', headers.Length - 4) }, sjis);
                Ui.Call(dialog, "Cmd_Read_Click");
                DataRow row = dialog.GetTable().Rows.Cast<DataRow>().Single();
                Assert.Equal("012345", row["SyokuinID"]);
                Assert.Equal(2L, row["SyokuID"]);
                Assert.Equal(DBNull.Value, row["SyokuMei"]);
            }
            using (var dialog = Ui.Show(new csv_read(schema, headers)))
            {
                Ui.Call(dialog, "Cmd_Cancel_Click");
                // Cancelling returns no table.
                Assert.Null(dialog.GetTable());
            }
        }

        [Fact]
        public void KeyFilters_LetDigitsAndBackspaceThrough_AndTheHyphenForPostAndTel()
        {
            Masters();
            using (var form = Ui.Show(new FormSyokuinDaityou()))
            {
                Func<string, char, bool> handled = (handler, key) =>
                {
                    var e = new KeyPressEventArgs(key);
                    Ui.Call(form, handler, null, e);
                    return e.Handled;
                };
                // Common_KeyPress lets only digits and backspace through; Common2_KeyPress lets
                // the hyphen through too.
                Assert.False(handled("Common_KeyPress", '7'));
                Assert.False(handled("Common_KeyPress", '\b'));
                Assert.True(handled("Common_KeyPress", '-'));
                Assert.True(handled("Common_KeyPress", 'a'));
                Assert.False(handled("Common2_KeyPress", '0'));
                Assert.False(handled("Common2_KeyPress", '-'));
                Assert.False(handled("Common2_KeyPress", '\b'));
                Assert.True(handled("Common2_KeyPress", 'x'));
            }
        }

        [Fact]
        public void BoundBox_Blank_IsStoredAsNull()
        {
            Masters();
            Staff("260001", "山田太郎");
            TestDb.Exec("UPDATE SyokuinDaityou SET Gakunen = 3");
            using (var form = Ui.Show(new FormSyokuinDaityou()))
            {
                TextBox gakunen = Ui.Get<TextBox>(form, "tbGakunen");
                Assert.Equal("3", gakunen.Text);
                gakunen.Text = "";
                // WriteValue pushes the blank box into the row, where it is stored as DBNull, not
                // an empty string.
                gakunen.DataBindings["Text"].WriteValue();
                Assert.Equal(DBNull.Value, Table(form).Rows[0]["Gakunen"]);
            }
        }

        [Fact]
        public void StaffListPrint_PreviewsTheListedStaff_InTheChosenLayout()
        {
            Masters();
            Staff("260002", "山田太郎");
            Staff("250001", "山田花子");
            Staff("240003", "佐藤一郎");
            ClsGlobalVar._schoolName = "県立第一高校";
            using (var form = Ui.Show(new FormSyokuinDaityou()))
            {
                // With no layout chosen, printing stops at the layout message.
                Ui.Call(form, "Cmd_Print_Click");
                Assert.Contains("印刷する様式を選択してください。", Ui.Messages);

                // The search leaves the two 山田 rows. Index 7 is the ID-order layout with staff
                // numbers.
                Ui.Get<TextBox>(form, "tbSYokuinSerch").Text = "山田";
                Ui.Get<ComboBox>(form, "cmbPrint").SelectedIndex = 7;
                jp.co.systembase.report.ReportPages pages = null;
                OnDialog(d =>
                {
                    pages = Ui.Get<jp.co.systembase.report.ReportPages>(Ui.Get<object>(d, "printer"), "pages");
                    d.Close();
                });
                // The layouts are put in place only after the first, refused print.
                TestDb.InstallLayouts();
                Ui.Call(form, "Cmd_Print_Click");

                string[] page = pages.Single();
                Assert.Equal("職員名票（職員番号順）職番有", page[0]);
                Assert.Contains("G_name: 県立第一高校", page);
                Assert.Contains("Jyunjyo: 職員番号順", page);
                string[] rows = page.Where(l => l.Contains("山田")).ToArray();
                Assert.Equal(2, rows.Length);
                // The rows are sorted by ID, so 250001 comes first although it was inserted after
                // 260002.
                Assert.StartsWith("250001", rows[0]);
                Assert.DoesNotContain(page, l => l.Contains("佐藤"));
            }
        }

        [Fact]
        public void TenkinTaisyoku_AfterConfirm_RemovesTheStaffFromSixTables()
        {
            Masters();
            Staff("260001", "山田太郎");
            Staff("260002", "佐藤花子");
            foreach (string id in new[] { "260001", "260002" })
            {
                // One row per table for each of the two staff, so each has six rows across the six
                // tables.
                TestDb.Exec("INSERT INTO KinmuJyoukyou (Year, Month, SyokuinID) VALUES (2026, 4, '" + id + "')");
                TestDb.Exec("INSERT INTO HuyouDaityou (SyokuinID, HuyouID, Name) VALUES ('" + id + "', 1, '子')");
                TestDb.Exec("INSERT INTO Jidouteate (Year, SyokuinID, HuyouID) VALUES (2026, '" + id + "', 1)");
                TestDb.Exec("INSERT INTO TuukinDaityou (SyokuinID) VALUES ('" + id + "')");
                TestDb.Exec("INSERT INTO Kurikoshi (SyokuinID, Year) VALUES ('" + id + "', 2026)");
            }
            string[] tables = { "SyokuinDaityou", "KinmuJyoukyou", "HuyouDaityou", "Jidouteate", "TuukinDaityou", "Kurikoshi" };
            Func<int> count = () => tables.Sum(t => TestDb.Query("SELECT * FROM " + t + " WHERE SyokuinID = '260001'").Rows.Count);

            using (var form = Ui.Show(new FormSyokuinDaityou()))
            {
                Source(form).Position = Source(form).Find("SyokuinID", "260001");
                Ui.Answer = DialogResult.No;
                // With No, removal is only prepared, and all six of 260001's rows remain.
                Ui.Call(form, "Cmd_Tenkin_Click");
                Assert.Contains("削除準備が完了しました。\n\n削除を行う場合は、【はい】を選択してください。", Ui.Messages);
                Assert.Equal(6, count());

                Ui.Answer = DialogResult.Yes;
                Ui.Call(form, "Cmd_Tenkin_Click");
                Assert.Equal(0, count());
                // With Yes, 260001's rows are removed from all six tables. The form keeps only 佐藤
                // and has nothing pending.
                Assert.Equal(1, Table(form).Rows.Count);
                Assert.Null(Table(form).GetChanges());
            }
            // 260002's six rows are untouched.
            Assert.Equal(6, tables.Sum(t => TestDb.Query("SELECT * FROM " + t).Rows.Count));
        }
    }
}
