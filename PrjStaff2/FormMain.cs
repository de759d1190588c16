/*
 * Main menu of the program. On the first construction it reads key=value settings, resolves the
 * three SQLite database paths against the program folder, creates any missing database from its
 * schema SQL and reads the school name. Menu_Ini then adds one button per screen, and each button
 * builds its form only when clicked. Form_Show hides the menu while that form runs modally. Backup
 * and restore act only on the staff database path that Ini_Load stores, so Ini_Load must run
 * before either button is used. Settings is static and is replaced as a whole on every Ini_Load
 * call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Security.Permissions;
using System.Windows.Forms;
using PrjStaff2.BackupRestore;
using PrjStaff2.DataMaster;
using PrjStaff2.DB;
using PrjStaff2.Ini;

namespace PrjStaff2
{
    /// <summary>
    /// メインメニュー
    /// </summary>
    public partial class FormMain : Form
    {
        /// <summary>
        /// 設定ファイル（PrjStaff2.ini）の値（キー=値）
        /// </summary>
        internal static Dictionary<string, string> Settings;

        public FormMain()
        {
            InitializeComponent();
            // 起動時の設定（設定済みのときはそのまま）
            if (StaticDB.DBPathName == null) Ini_Load(AppDomain.CurrentDomain.BaseDirectory);
            // Runs after the settings are loaded, so a menu entry that reads a database path gets
            // the resolved value.
            Menu_Ini();
        }

        /// <summary>
        /// 設定ファイルを読み込み、データベースのパスを設定する
        /// データベースが無いときはスキーマから作成し、学校名を読み込む
        /// </summary>
        /// <param name="folder">設定ファイルのあるフォルダ</param>
        internal static void Ini_Load(string folder)
        {
            // The defaults go in first, so a missing ini file or a missing key still leaves every
            // lookup below with a value; the ini lines only override them.
            Settings = new Dictionary<string, string>
            {
                { "StaffDB", @"data\staff.db" },
                { "KihonDB", @"data\kihon.db" },
                { "DocDB", @"data\doc.db" },
            };
            string iniPath = Path.Combine(folder, "PrjStaff2.ini");
            if (File.Exists(iniPath))
            {
                foreach (string line in File.ReadAllLines(iniPath))
                {
                    // Splitting into at most two parts keeps any '=' inside the value, so
                    // "DocDB=a=b.db" gives key "DocDB" and value "a=b.db". Lines without '=' and
                    // lines that start with ';' after leading spaces are skipped, and a repeated
                    // key keeps its last value.
                    string[] item = line.Split(new[] { '=' }, 2);
                    if (item.Length == 2 && !line.TrimStart().StartsWith(";"))
                    {
                        Settings[item[0].Trim()] = item[1].Trim();
                    }
                }
            }

            // Each database is created, if absent, right after its path is resolved, so all three
            // files exist before the school-name query below runs.
            StaticDB.DBPathName = Get_Path(folder, Settings["StaffDB"]);
            StaticDB.KihonDBPathName = Get_Path(folder, Settings["KihonDB"]);
            Create_DB(StaticDB.DBPathName, Path.Combine(folder, "db", "staff.sql"));
            Create_DB(StaticDB.KihonDBPathName, Path.Combine(folder, "db", "kihon.sql"));
            // The document database path is stored in a separate StaticDB class in the PrjDoc
            // namespace, and the 文書マスタ button later passes it to its form.
            PrjDoc.Ini.StaticDB.DBPathName = Get_Path(folder, Settings["DocDB"]);
            Create_DB(PrjDoc.Ini.StaticDB.DBPathName, Path.Combine(folder, "db", "doc.sql"));

            // 学校名
            DataTable kihon = ClsDB.SelectDB(DBName.基本情報, "ID");
            // Only the first returned row is read; an empty table leaves the school name null.
            ClsGlobalVar._schoolName = kihon.Rows.Count > 0 ? kihon.Rows[0]["SchoolName"].ToString() : null;
        }

        /// <summary>
        /// 設定値のパス（相対パスは設定ファイルのフォルダから）を取得する
        /// </summary>
        internal static string Get_Path(string folder, string path)
        {
            // Backslashes become the platform separator, so values written for Windows also work
            // elsewhere. Path.Combine returns an absolute value unchanged, and GetFullPath
            // resolves "..". For example, folder "/app/" with "data\staff.db" gives
            // "/app/data/staff.db".
            return Path.GetFullPath(Path.Combine(folder, path.Replace('\\', Path.DirectorySeparatorChar)));
        }

        /// <summary>
        /// データベースファイルが無いときはスキーマのSQLで作成する
        /// </summary>
        internal static void Create_DB(string dbPath, string schemaPath)
        {
            // An existing file is never touched, whatever its contents.
            if (File.Exists(dbPath)) return;

            // CreateDirectory does nothing when the folder already exists.
            Directory.CreateDirectory(Path.GetDirectoryName(dbPath));
            using (var cn = new SQLiteConnection(new SQLiteConnectionStringBuilder { DataSource = dbPath }.ToString()))
            {
                // Opening a SQLite connection to a path that does not exist creates an empty
                // database file there.
                cn.Open();
                // The whole schema file is passed as one command text, so it can hold several
                // statements.
                using (var cmd = new SQLiteCommand(File.ReadAllText(schemaPath), cn))
                {
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// メニューボタンの設定（各画面のボタン）
        /// </summary>
        private void Menu_Ini()
        {
            Add_Menu("職員台帳", () => new SyokuinDaityou.FormSyokuinDaityou());

            Add_Menu("扶養台帳", () => new PrjStaff2.Huyou.FormHuyou());

            Add_Menu("児童手当", () => new Jidouteate.FormJidouteate());

            Add_Menu("通勤", () => new Tuukin.FormTuukin());

            Add_Menu("勤務状況入力職員選択", () => new KinmuJyoukyou.FormKinmuInput());
            Add_Menu("勤務状況", () => new KinmuJyoukyou.FormKinmuJyoukyou());

            Add_Menu("出勤簿・休暇処理簿", () => new SyukkinKyuuka.FormSyukkinKyuuka());

            Add_Menu("年次休暇繰越", () => new NenjiKurikoshi.FormKurikoshi());

            // The document master form receives the resolved document database path through its
            // strDataSource property.
            Add_Menu("文書マスタ", () => new PrjDoc.Master.FormMaster { strDataSource = PrjDoc.Ini.StaticDB.DBPathName });

            Add_Menu("文書", () => new PrjDoc.Search.FormListInput());
        }

        /// <summary>
        /// メニューボタンを追加する
        /// </summary>
        /// <param name="caption">ボタンの表示</param>
        /// <param name="create">開く画面を作る処理</param>
        internal void Add_Menu(string caption, Func<Form> create)
        {
            // Font and size are copied from the designer's Cmd_Master button, so the added buttons
            // match it.
            Button button = new Button
            {
                Font = Cmd_Master.Font,
                Size = Cmd_Master.Size,
                Text = caption,
                UseVisualStyleBackColor = true,
            };
            // create runs on every click, so each click opens a new form instance, which Form_Show
            // disposes once it closes.
            button.Click += (s, e) => Form_Show(create());
            flowLayoutPanel1.Controls.Add(button);
        }

        /// <summary>
        /// メニューを隠して画面を表示し、閉じたらメニューを表示する
        /// </summary>
        private void Form_Show(Form f)
        {
            // The menu is hidden before ShowDialog, which blocks until the opened screen closes.
            Hide();
            f.ShowDialog();
            // Monoでは表示中に破棄された画面（終了でDispose）の後、メニューが無効のまま残る
            Enabled = true;
            Show();
            // The child form is disposed only after the menu is shown again.
            f.Dispose();
        }

        private void Cmd_Master_Click(object sender, EventArgs e)
        {
            Form_Show(new FormMasterMenu());
        }

        /// <summary>
        /// バックアップ（職員台帳データベース）
        /// </summary>
        private void Cmd_Backup_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog
            {
                FileName = Path.GetFileNameWithoutExtension(StaticDB.DBPathName) + "_" + DateTime.Today.ToString("yyyyMMdd") + ".db",
                Filter = "データベース (*.db)|*.db|すべてのファイル (*.*)|*.*",
                OverwritePrompt = false,
            })
            {
                // Cancelling the dialog leaves the database untouched.
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                ClsBackupRestore.BackUp(StaticDB.DBPathName, dialog.FileName);
            }
        }

        /// <summary>
        /// リストア（職員台帳データベース）
        /// </summary>
        private void Cmd_Restore_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog
            {
                Filter = "データベース (*.db)|*.db|すべてのファイル (*.*)|*.*",
            })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                // DB_Check decides whether the chosen file is accepted, and any other file is
                // refused before anything is restored.
                if (!ClsBackupRestore.DB_Check(dialog.FileName))
                {
                    MessageBox.Show("職員台帳のデータベースではありません。", "情報",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Only the staff database is restored; the basic and document databases are left
                // as they are.
                ClsBackupRestore.Restore(StaticDB.DBPathName, dialog.FileName);
            }
        }

        private void Cmd_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FormMain_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape and F10 both close the menu, the same as the close button.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                case Keys.F10:
                    Cmd_Close_Click(null, null);
                    break;
            }
        }

        [UIPermission(SecurityAction.Demand, Window = UIPermissionWindow.AllWindows)]
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Enter without Ctrl or Alt moves focus like Tab, and Shift+Enter moves backward.
            if ((keyData & Keys.KeyCode) == Keys.Return && ((keyData & (Keys.Control | Keys.Alt)) == 0))
            {
                // ProcessTabKey(true) moves forward; holding Shift makes the argument false and
                // moves backward.
                ProcessTabKey((keyData & Keys.Shift) != Keys.Shift);
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            // Runs on Load, after the constructor has added the menu buttons.
            ClsFormCommon.Make_Shadows(this);
        }
    }
}
