// Stand-in for the Report.NET report renderer (jp.co.systembase.report.renderer.gdi), which no
// package registry serves. Printer draws the report's pages on a PrintDocument; FmPrintPreview
// shows them as page images and prints them. Written from the callers only; it is not
// the real library.
using System;
using System.Collections.Generic;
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
        /// プレビュー用に全頁を画像へ描画する（1画素 = 1/100インチ、A4縦）
        /// </summary>
        internal List<Bitmap> Preview()
        {
            List<Bitmap> images = new List<Bitmap>();
            pageIndex = 0;
            lineIndex = 0;
            bool more = true;
            while (more)
            {
                Bitmap image = new Bitmap(827, 1169);
                image.SetResolution(100F, 100F);
                using (Graphics g = Graphics.FromImage(image))
                {
                    g.Clear(Color.White);
                    PrintPageEventArgs e = new PrintPageEventArgs(g, new Rectangle(100, 100, 627, 969), new Rectangle(0, 0, 827, 1169), null);
                    PrintPage(this, e);
                    more = e.HasMorePages;
                }
                images.Add(image);
            }
            return images;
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

    /// <summary>
    /// 印刷プレビュー。Mono の PrintPreviewControl はプリンタが無いと描画しないため、
    /// 頁を画像にして表示する。印刷は PrintDocument で行う。
    /// </summary>
    public class FmPrintPreview : Form
    {
        readonly Printer printer;
        readonly Panel panel = new Panel();
        readonly PictureBox picture = new PictureBox();
        readonly ToolStripLabel pageLabel = new ToolStripLabel();
        List<Bitmap> images;
        int current;

        public FmPrintPreview(Printer printer)
        {
            this.printer = printer;
            ToolStrip tool = new ToolStrip();
            tool.Items.Add("印刷", null, (s, e) => Print());
            tool.Items.Add("前頁", null, (s, e) => ShowPage(current - 1));
            tool.Items.Add("次頁", null, (s, e) => ShowPage(current + 1));
            tool.Items.Add(pageLabel);
            tool.Items.Add("閉じる", null, (s, e) => Close());
            panel.Dock = DockStyle.Fill;
            panel.AutoScroll = true;
            panel.BackColor = SystemColors.AppWorkspace;
            picture.BackColor = Color.White;
            panel.Controls.Add(picture);
            Controls.Add(panel);
            Controls.Add(tool);
            Text = "印刷プレビュー";
            Size = new Size(800, 900);
            StartPosition = FormStartPosition.CenterScreen;
            StartUpZoomFit = false;
            Load += (s, e) => { images = printer.Preview(); ShowPage(0); };
        }

        /// <summary>起動時に頁全体を表示する</summary>
        public bool StartUpZoomFit
        {
            get { return picture.SizeMode == PictureBoxSizeMode.Zoom; }
            set
            {
                picture.SizeMode = value ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.AutoSize;
                picture.Dock = value ? DockStyle.Fill : DockStyle.None;
            }
        }

        void ShowPage(int index)
        {
            if (images == null || index < 0 || index >= images.Count) return;
            current = index;
            picture.Image = images[index];
            pageLabel.Text = (index + 1) + " / " + images.Count;
        }

        void Print()
        {
            using (PrintDialog dialog = new PrintDialog { Document = printer.Document, UseEXDialog = true })
            {
                try
                {
                    if (dialog.ShowDialog(this) != DialogResult.OK) return;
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
