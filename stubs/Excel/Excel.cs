// Stand-in for Microsoft Excel, which is not here. FormPrint's CSV output starts
// Process.Start("Excel", "\"<file>\"") to open the saved CSV; this plain window shows the file
// (Shift_JIS, as ClsSystem.PutStringData writes it) as a read-only table, one row per line.
// It is built as Excel.exe and also copied as "Excel" (no extension), the name Mono's
// Process.Start looks for in the current folder: start the program from its own folder
// (cd bin/Debug/net48).
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic.FileIO;

namespace Excel
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            // The caller quotes the path; the rest of the command line is taken as one path.
            string path = string.Join(" ", args).Trim('"');

            var grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                ColumnHeadersVisible = false
            };
            if (File.Exists(path))
            {
                using (var parser = new TextFieldParser(path, Encoding.GetEncoding("Shift_JIS")))
                {
                    parser.SetDelimiters(",");
                    parser.HasFieldsEnclosedInQuotes = true;
                    while (!parser.EndOfData)
                    {
                        string[] fields = parser.ReadFields() ?? new string[0];
                        while (grid.Columns.Count < fields.Length) grid.Columns.Add("c" + grid.Columns.Count, "");
                        if (fields.Length > 0) grid.Rows.Add(fields);
                    }
                }
            }

            var form = new Form { Text = Path.GetFileName(path) + " - Excel", ClientSize = new Size(800, 400) };
            form.Controls.Add(grid);
            Application.Run(form);
        }
    }
}
