// Stand-in for the Report.NET report renderer (jp.co.systembase.report.renderer.gdi), which no
// package registry serves. Printer draws the report's pages on a PrintDocument; FmPrintPreview
// shows them in a PrintPreviewControl and prints them. Written from the callers only; it is not
// the real library.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using jp.co.systembase.report;

namespace jp.co.systembase.report.renderer.gdi
{
    public class Printer
    {
        internal readonly PrintDocument Document = new PrintDocument();
        readonly ReportPages pages;
        int pageIndex;

        public Printer(ReportPages pages)
        {
            this.pages = pages;
            Document.BeginPrint += (s, e) => pageIndex = 0;
            Document.PrintPage += PrintPage;
        }

        void PrintPage(object sender, PrintPageEventArgs e)
        {
            using (Font font = new Font(FontFamily.GenericMonospace, 9F))
            {
                float y = e.MarginBounds.Top;
                float height = font.GetHeight(e.Graphics);
                if (pageIndex < pages.Count)
                {
                    foreach (string line in pages[pageIndex])
                    {
                        e.Graphics.DrawString(line, font, Brushes.Black, e.MarginBounds.Left, y);
                        y += height;
                    }
                }
            }
            pageIndex++;
            e.HasMorePages = pageIndex < pages.Count;
        }
    }

    public class FmPrintPreview : Form
    {
        readonly Printer printer;
        readonly PrintPreviewControl preview = new PrintPreviewControl();

        public FmPrintPreview(Printer printer)
        {
            this.printer = printer;
            ToolStrip tool = new ToolStrip();
            tool.Items.Add("印刷", null, (s, e) => Print());
            tool.Items.Add("前頁", null, (s, e) => preview.StartPage = Math.Max(0, preview.StartPage - 1));
            tool.Items.Add("次頁", null, (s, e) => preview.StartPage++);
            tool.Items.Add("閉じる", null, (s, e) => Close());
            preview.Dock = DockStyle.Fill;
            preview.Document = printer.Document;
            Controls.Add(preview);
            Controls.Add(tool);
            Text = "印刷プレビュー";
            Size = new Size(800, 900);
            StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>起動時に頁全体を表示する</summary>
        public bool StartUpZoomFit
        {
            get { return preview.AutoZoom; }
            set { preview.AutoZoom = value; if (!value) preview.Zoom = 1.0; }
        }

        void Print()
        {
            using (PrintDialog dialog = new PrintDialog { Document = printer.Document, UseEXDialog = true })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                try
                {
                    printer.Document.Print();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "印刷エラー", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }
    }
}
