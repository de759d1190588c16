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
        int lineIndex;

        public Printer(ReportPages pages)
        {
            this.pages = pages;
            Document.BeginPrint += (s, e) => { pageIndex = 0; lineIndex = 0; };
            Document.PrintPage += PrintPage;
        }

        /// <summary>
        /// 1頁分を描画する。長い行は折り返し、入りきらない行は次の用紙へ送る。
        /// </summary>
        void PrintPage(object sender, PrintPageEventArgs e)
        {
            using (Font font = new Font(FontFamily.GenericMonospace, 9F))
            {
                RectangleF area = e.MarginBounds;
                float y = area.Top;
                string[] lines = pageIndex < pages.Count ? pages[pageIndex] : new string[0];
                while (lineIndex < lines.Length)
                {
                    string line = lines[lineIndex].Length == 0 ? " " : lines[lineIndex];
                    float height = e.Graphics.MeasureString(line, font, (int)area.Width).Height;
                    if (y + height > area.Bottom && y > area.Top) break;
                    e.Graphics.DrawString(line, font, Brushes.Black, new RectangleF(area.Left, y, area.Width, height));
                    y += height;
                    lineIndex++;
                }
            }
            if (pageIndex < pages.Count && lineIndex < pages[pageIndex].Length)
            {
                e.HasMorePages = true;
                return;
            }
            pageIndex++;
            lineIndex = 0;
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
