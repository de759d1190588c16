using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PrjStaff2;
using PrjStaff2.Ini;
using Xunit;

// The program keeps its database paths in static settings, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Under Mono, a grid's pending new row is dropped (BindingSource.CancelEdit) before a test adds rows
// to a bound DataTable, and ContainerControl.Validate does nothing: tests edit the tables.
namespace Tests
{
    /// <summary>
    /// Fresh databases for a test, made the way the program's start makes them.
    /// </summary>
    public static class TestDb
    {
        /// <summary>
        /// A new temp folder with the shipped schemas under db/, run through FormMain.Ini_Load:
        /// empty databases, StaticDB pointing at them. Returns the folder.
        /// </summary>
        public static string Fresh()
        {
            string folder = Path.Combine(Path.GetTempPath(), "prjstaff2-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(folder, "db"));
            foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "db")))
            {
                File.Copy(file, Path.Combine(folder, "db", Path.GetFileName(file)));
            }
            Ui.Messages.Clear();
            Ui.Answer = DialogResult.Yes;
            FormMain.Ini_Load(folder);
            return folder;
        }

        /// <summary>
        /// The code loads layouts from Application.StartupPath\report. Under the test host that is
        /// the host's folder, so the built layouts are copied there.
        /// </summary>
        public static void InstallLayouts()
        {
            string from = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "report");
            string to = Path.Combine(Application.StartupPath, "report");
            if (string.Equals(Path.GetFullPath(from), Path.GetFullPath(to))) return;
            Directory.CreateDirectory(to);
            foreach (string file in Directory.GetFiles(from))
            {
                File.Copy(file, Path.Combine(to, Path.GetFileName(file)), true);
            }
        }

        /// <summary>Runs SQL on the staff database.</summary>
        public static void Exec(string sql, string db = null)
        {
            using (var cn = new SQLiteConnection("Data Source=" + (db ?? StaticDB.DBPathName)))
            {
                cn.Open();
                using (var cmd = new SQLiteCommand(sql, cn)) cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Reads a table from the staff database.</summary>
        public static DataTable Query(string sql, string db = null)
        {
            var table = new DataTable();
            using (var cn = new SQLiteConnection("Data Source=" + (db ?? StaticDB.DBPathName)))
            using (var da = new SQLiteDataAdapter(sql, cn))
            {
                da.Fill(table);
            }
            return table;
        }
    }

    /// <summary>
    /// Driving forms from a test: message boxes are answered and recorded, private members reached.
    /// </summary>
    public static class Ui
    {
        /// <summary>Texts of the message boxes shown, in order.</summary>
        public static readonly List<string> Messages = new List<string>();

        /// <summary>What the next message boxes answer (Yes, or OK where there is no Yes).</summary>
        public static DialogResult Answer = DialogResult.Yes;

        private static readonly System.Threading.Timer watcher = new System.Threading.Timer(Close_Boxes, null, 50, 50);

        private static void Close_Boxes(object state)
        {
            Form[] forms;
            try { forms = Application.OpenForms.Cast<Form>().ToArray(); } catch (InvalidOperationException) { return; }
            foreach (Form form in forms.Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible && f.IsHandleCreated))
            {
                try
                {
                    form.BeginInvoke((Action)(() =>
                    {
                        if (!form.Visible) return;
                        string text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form) as string;
                        lock (Messages) Messages.Add(text);
                        var kind = (MessageBoxButtons)form.GetType().GetField("msgbox_buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                        DialogResult[] results = Results(kind);
                        form.DialogResult = results.Contains(Answer) ? Answer : results[0];
                    }));
                }
                catch (InvalidOperationException) { }
            }
        }

        private static DialogResult[] Results(MessageBoxButtons kind)
        {
            switch (kind)
            {
                case MessageBoxButtons.OKCancel: return new[] { DialogResult.OK, DialogResult.Cancel };
                case MessageBoxButtons.YesNo: return new[] { DialogResult.Yes, DialogResult.No };
                case MessageBoxButtons.YesNoCancel: return new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                case MessageBoxButtons.RetryCancel: return new[] { DialogResult.Retry, DialogResult.Cancel };
                case MessageBoxButtons.AbortRetryIgnore: return new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                default: return new[] { DialogResult.OK };
            }
        }

        /// <summary>Invokes a private method; handlers get (null, EventArgs.Empty) when no args are given.</summary>
        public static object Call(object target, string method, params object[] args)
        {
            Type type = target as Type ?? target.GetType();
            MethodInfo info = null;
            for (Type t = type; t != null && info == null; t = t.BaseType)
            {
                info = t.GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(m => m.Name == method && (args.Length == 0 || m.GetParameters().Length == args.Length));
            }
            if (info == null) throw new MissingMethodException(type.Name, method);
            if (args.Length == 0 && info.GetParameters().Length == 2) args = new object[] { null, EventArgs.Empty };
            try
            {
                return info.Invoke(target is Type ? null : target, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>Reads a private field or property.</summary>
        public static T Get<T>(object target, string name)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                var field = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (field != null) return (T)field.GetValue(target);
                var property = t.GetProperty(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (property != null) return (T)property.GetValue(target);
            }
            throw new MissingMemberException(target.GetType().Name, name);
        }

        /// <summary>Shows a form non-modally and lets its Load and first events run.</summary>
        public static T Show<T>(T form) where T : Form
        {
            form.Show();
            Pump();
            return form;
        }

        /// <summary>
        /// Presses a key as the keyboard does: a WM_KEYDOWN to the focused control, pre-processed
        /// (command and dialog keys) and then dispatched to it, as Mono's message loop does.
        /// </summary>
        public static void Key(Form form, Keys key)
        {
            Control focused = Focused(form);
            Message m = Message.Create(focused.Handle, 0x100, (IntPtr)(int)key, IntPtr.Zero);
            if (focused.PreProcessControlMessage(ref m) != PreProcessControlState.MessageProcessed) Send(focused, m);
            Pump();
        }

        /// <summary>Types text as the keyboard does: a WM_CHAR a character to whichever control has the focus then.</summary>
        public static void Type(Form form, string text)
        {
            foreach (char c in text)
            {
                Control focused = Focused(form);
                Send(focused, Message.Create(focused.Handle, 0x102, (IntPtr)c, IntPtr.Zero));
                Pump();
            }
        }

        /// <summary>
        /// Clicks as the mouse does: a WM_LBUTTONDOWN and WM_LBUTTONUP at a point of the control (its
        /// centre when none is given), sent to the child shown there (a cell's editor over its cell).
        /// </summary>
        public static void Click(Control control, System.Drawing.Point? at = null)
        {
            System.Drawing.Point point = at ?? new System.Drawing.Point(control.Width / 2, control.Height / 2);
            while (control.GetChildAtPoint(point) is Control child && child.Visible)
            {
                point.Offset(-child.Left, -child.Top);
                control = child;
            }
            var lParam = (IntPtr)((point.Y << 16) | point.X);
            Send(control, Message.Create(control.Handle, 0x201, (IntPtr)1, lParam));
            Send(control, Message.Create(control.Handle, 0x202, IntPtr.Zero, lParam));
            Pump();
        }

        /// <summary>Clicks the centre of a grid cell.</summary>
        public static void Click(DataGridView grid, int column, int row)
        {
            System.Drawing.Rectangle cell = grid.GetCellDisplayRectangle(column, row, false);
            Click(grid, new System.Drawing.Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2));
        }

        private static Control Focused(Form form)
        {
            Control focused = form;
            while (!focused.Focused && focused.Controls.Cast<Control>().FirstOrDefault(c => c.ContainsFocus) is Control child) focused = child;
            return focused;
        }

        private static void Send(Control control, Message m)
        {
            typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { m });
        }

        /// <summary>Processes pending window events.</summary>
        public static void Pump()
        {
            for (int i = 0; i < 5; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }
}
