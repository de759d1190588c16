/*
 * Draws column headers in several tiers, with cells merged across columns and tiers. The header
 * band is sized to ColumnHeaderRowCount tiers of ColumnHeaderRowHeight. Standard header cells
 * covered by a HeaderCells entry are painted as background only. After the base paint, each entry
 * is drawn over the on-screen rectangles of the columns it spans. Entries name columns by Index
 * while placement follows DisplayIndex, so reordering can split one entry into several pieces.
 * Width, order and scroll changes repaint the control so the merged cells follow. On Mono, the
 * overrides adjust current-cell moves, leave events, data-error contexts and combo box cells.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PrjStaff2.Ctl
{
    /// <summary>
    /// 列ヘッダーを複数行に分け、セルを結合して表示するデータグリッドビュー（DataGridViewExの機能を持つ）
    /// HeaderCells に登録したセルを、列 Column から ColumnSpan 列、段 Row から RowSpan 段の範囲に描画する。
    /// 登録のない列は通常の列ヘッダーのまま表示する。
    /// </summary>
    internal class CustomHeaderDataGridView : DataGridViewEx
    {
        /// <summary>
        /// 結合ヘッダーの罫線
        /// </summary>
        public enum HeaderCellBorderStyle
        {
            None,
            SingleLine
        }

        /// <summary>
        /// Both setters clamp to at least 1, so the header is never shorter than 1 × 1 + 2 = 3
        /// pixels.
        /// </summary>
        private int columnHeaderRowCount = 1;
        private int columnHeaderRowHeight = 20;

        /// <summary>
        /// 結合ヘッダーの罫線
        /// </summary>
        [DefaultValue(HeaderCellBorderStyle.SingleLine)]
        public HeaderCellBorderStyle ColumnHeaderBorderStyle { get; set; } = HeaderCellBorderStyle.SingleLine;

        /// <summary>
        /// 列ヘッダーの段数
        /// </summary>
        [DefaultValue(1)]
        public int ColumnHeaderRowCount
        {
            get { return columnHeaderRowCount; }
            set
            {
                // For example, 0 or a negative value becomes 1 tier, and the header height is
                // recalculated at once.
                columnHeaderRowCount = Math.Max(1, value);
                Set_HeadersHeight();
            }
        }

        /// <summary>
        /// 列ヘッダー1段の高さ
        /// </summary>
        [DefaultValue(20)]
        public int ColumnHeaderRowHeight
        {
            get { return columnHeaderRowHeight; }
            set
            {
                columnHeaderRowHeight = Math.Max(1, value);
                Set_HeadersHeight();
            }
        }

        /// <summary>
        /// 結合ヘッダーセル
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<HeaderCell> HeaderCells { get; } = new List<HeaderCell>();

        /// <summary>
        /// For example, 3 tiers of 20 give 62. Get_HeaderCellBounds stretches the last tier to this
        /// height, so the 2 extra pixels go to the bottom tier.
        /// </summary>
        private void Set_HeadersHeight()
        {
            // 段数×段の高さ＋上下の罫線
            this.ColumnHeadersHeight = columnHeaderRowCount * columnHeaderRowHeight + 2;
            this.Invalidate();
        }

        /// <summary>
        /// 結合ヘッダーに含まれる列の標準ヘッダーは背景だけ描く
        /// </summary>
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            // The base runs first, so a CellPainting handler that already set Handled wins. The
            // checks that follow limit this to real column headers, leaving out the top-left cell,
            // whose ColumnIndex is -1.
            base.OnCellPainting(e);

            if (e.Handled || e.RowIndex != -1 || e.ColumnIndex < 0) { return; }

            if (Find_HeaderCell(e.ColumnIndex) != null)
            {
                // Only the background is painted, without selection colour, text or border, so
                // OnPaint's merged cell is drawn over a plain area.
                e.PaintBackground(e.ClipBounds, false);
                e.Handled = true;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            if (!this.ColumnHeadersVisible || this.HeaderCells.Count == 0) { return; }

            // The clip starts after the row header, so a merged cell scrolled to the left cannot
            // paint over it. Parts wider than the client area are cut off.
            Rectangle headerArea = new Rectangle(
                this.RowHeadersVisible ? this.RowHeadersWidth : 0, 0,
                this.ClientSize.Width, this.ColumnHeadersHeight);

            e.Graphics.SetClip(headerArea);
            foreach (HeaderCell cell in this.HeaderCells)
            {
                Paint_HeaderCell(e.Graphics, cell);
            }
            e.Graphics.ResetClip();
        }

        /// <summary>
        /// 結合ヘッダーセルの表示範囲（表示順で連続する列ごとの矩形。表示されていなければ空）
        /// </summary>
        public List<Rectangle> Get_HeaderCellBounds(HeaderCell cell)
        {
            // Visible columns are walked in display order. Each covered column's header rectangle
            // is joined to the current run, and an uncovered or off-screen column (width 0) closes
            // the run. For example, an entry on columns 1–2 with display order 1, 0, 2 gives two
            // rectangles.
            List<Rectangle> runs = new List<Rectangle>();
            Rectangle run = Rectangle.Empty;

            // 段の位置　最後の段は列ヘッダーの下端まで
            int top = cell.Row * this.columnHeaderRowHeight;
            // Tiers count from 0, and a RowSpan below 1 counts as 1. With 2 tiers of 20, Row 0
            // spans 0–20 and Row 1 spans 20–42, because the last tier runs to ColumnHeadersHeight.
            int bottom = (cell.Row + Math.Max(1, cell.RowSpan)) >= this.columnHeaderRowCount
                ? this.ColumnHeadersHeight
                : (cell.Row + Math.Max(1, cell.RowSpan)) * this.columnHeaderRowHeight;

            foreach (DataGridViewColumn column in this.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex))
            {
                if (!column.Visible) { continue; }

                Rectangle rect = Includes(cell, column.Index) ? this.GetCellDisplayRectangle(column.Index, -1, false) : Rectangle.Empty;
                if (rect.Width > 0)
                {
                    run = run.IsEmpty ? rect : Rectangle.Union(run, rect);
                }
                else if (!run.IsEmpty)
                {
                    runs.Add(run);
                    run = Rectangle.Empty;
                }
            }
            if (!run.IsEmpty) { runs.Add(run); }

            // An entry whose Row lies past the last tier gets height 0. For example, Row 3 with 2
            // tiers gives top 60 and bottom 42, and such a rectangle is not painted.
            return runs.Select(r => new Rectangle(r.X, top, r.Width, Math.Max(0, bottom - top))).ToList();
        }

        private static bool Includes(HeaderCell cell, int columnIndex)
        {
            // Matches by column Index, not display position. A ColumnSpan below 1 covers just the
            // starting column.
            return columnIndex >= cell.Column && columnIndex < cell.Column + Math.Max(1, cell.ColumnSpan);
        }

        private void Paint_HeaderCell(Graphics g, HeaderCell cell)
        {
            foreach (Rectangle rect in Get_HeaderCellBounds(cell))
            {
                if (rect.Height > 0) { Paint_HeaderCell(g, cell, rect); }
            }
        }

        /// <summary>
        /// Falls back to system colours when the header style leaves them empty. The border is
        /// shifted one pixel left, so neighbouring cells share a line, and its bottom edge stays
        /// inside the rectangle.
        /// </summary>
        private void Paint_HeaderCell(Graphics g, HeaderCell cell, Rectangle rect)
        {
            DataGridViewCellStyle style = this.ColumnHeadersDefaultCellStyle;

            using (SolidBrush brush = new SolidBrush(style.BackColor.IsEmpty ? SystemColors.Control : style.BackColor))
            {
                g.FillRectangle(brush, rect);
            }

            if (this.ColumnHeaderBorderStyle == HeaderCellBorderStyle.SingleLine)
            {
                using (Pen pen = new Pen(SystemColors.ControlDark))
                {
                    g.DrawRectangle(pen, rect.X - 1, rect.Y, rect.Width, rect.Height - 1);
                }
            }

            string text = cell.Text ?? "";

            // 並べ替えの印
            if (cell.SortVisible && this.SortedColumn != null && this.SortedColumn.Index == cell.Column)
            {
                // The mark appears only when the sorted column is the entry's starting column;
                // other columns in the span never show it.
                text += this.SortOrder == SortOrder.Descending ? " ▼" : " ▲";
            }

            // WordBreak lets long text wrap over a multi-tier cell, and EndEllipsis shortens what
            // still does not fit.
            TextRenderer.DrawText(g, text, style.Font ?? this.Font, rect,
                style.ForeColor.IsEmpty ? SystemColors.ControlText : style.ForeColor,
                Get_TextFormat(cell.TextAlign) | TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis);
        }

        /// <summary>
        /// Builds the vertical flag first, then adds the horizontal one. For example, MiddleRight
        /// gives VerticalCenter | Right, and NotSet gives VerticalCenter | Left.
        /// </summary>
        private static TextFormatFlags Get_TextFormat(DataGridViewContentAlignment align)
        {
            TextFormatFlags flags;

            switch (align)
            {
                case DataGridViewContentAlignment.TopLeft:
                case DataGridViewContentAlignment.TopCenter:
                case DataGridViewContentAlignment.TopRight:
                    flags = TextFormatFlags.Top;
                    break;
                case DataGridViewContentAlignment.BottomLeft:
                case DataGridViewContentAlignment.BottomCenter:
                case DataGridViewContentAlignment.BottomRight:
                    flags = TextFormatFlags.Bottom;
                    break;
                default:
                    flags = TextFormatFlags.VerticalCenter;
                    break;
            }

            switch (align)
            {
                case DataGridViewContentAlignment.TopCenter:
                case DataGridViewContentAlignment.MiddleCenter:
                case DataGridViewContentAlignment.BottomCenter:
                    flags |= TextFormatFlags.HorizontalCenter;
                    break;
                case DataGridViewContentAlignment.TopRight:
                case DataGridViewContentAlignment.MiddleRight:
                case DataGridViewContentAlignment.BottomRight:
                    flags |= TextFormatFlags.Right;
                    break;
                default:
                    flags |= TextFormatFlags.Left;
                    break;
            }
            return flags;
        }

        /// <summary>
        /// 指定列を含む結合ヘッダーセル（なければnull）
        /// </summary>
        private HeaderCell Find_HeaderCell(int columnIndex)
        {
            // The first matching entry wins, and tiers are not checked. A column covered by an
            // entry in any tier has its whole standard header reduced to background.
            return this.HeaderCells.FirstOrDefault(cell => Includes(cell, columnIndex));
        }

        /// <summary>
        /// 現在のセルの移動（Monoでは、親の行が替わり一覧を作り直す途中に古い位置の編集を
        /// 終えようとして例外になるため、そのときの移動は行わない）
        /// </summary>
        protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
        {
            // Returning false tells the grid the move did not happen, so the current cell stays
            // where it was. Other exception types still propagate.
            try
            {
                return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
            }
            catch (Exception ex) when (ex is IndexOutOfRangeException || ex is ArgumentOutOfRangeException || ex is NullReferenceException)
            {
                return false;
            }
        }

        /// <summary>
        /// セルを離れる（Monoでは現在の行を一覧から除いても現在のセルが除いた行のセルのまま残り、次の移動で
        /// そのセルを一覧に探して例外になり、現在のセルが移れなくなるため、一覧に無いセルでは知らせない）
        /// </summary>
        protected override void OnCellLeave(DataGridViewCellEventArgs e)
        {
            // On .NET the base always runs. A RowIndex at or past Rows.Count marks a row already
            // taken out of the list.
            if (IsMono && (e.ColumnIndex < 0 || e.RowIndex < 0 || e.RowIndex >= Rows.Count)) return;
            base.OnCellLeave(e);
        }

        /// <summary>
        /// データエラー（Monoでは、変換できない値でセルを離れたときの状況を Commit だけで知らせるため、
        /// .NETと同じ Parsing | Commit | CurrentCellChange にして知らせる）
        /// </summary>
        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
        {
            // The new arguments carry the same exception and cell. Cancel and ThrowException are
            // copied back, so code that reads the original arguments sees the handler's choice.
            if (IsMono && e.Context == DataGridViewDataErrorContexts.Commit
                && (e.Exception is FormatException || e.Exception is ArgumentException || e.Exception is InvalidCastException))
            {
                DataGridViewDataErrorEventArgs args = new DataGridViewDataErrorEventArgs(e.Exception, e.ColumnIndex, e.RowIndex,
                    DataGridViewDataErrorContexts.Parsing | DataGridViewDataErrorContexts.Commit | DataGridViewDataErrorContexts.CurrentCellChange);
                base.OnDataError(displayErrorDialogIfNoHandler, args);
                e.Cancel = args.Cancel;
                e.ThrowException = args.ThrowException;
                return;
            }
            base.OnDataError(displayErrorDialogIfNoHandler, e);
        }

        /// <summary>
        /// Worked out once per process from whether the Mono.Runtime type exists.
        /// </summary>
        private static readonly bool IsMono = Type.GetType("Mono.Runtime") != null;

        /// <summary>
        /// 列の追加（Monoのコンボボックスのセルは、選んだ表示の文字列を値に戻さずに変換しようとするため、
        /// 一覧から値を探し、選択の無いときはDBNullにする。Monoは既にある行のセルを元のセルで作ってから知らせるため、それも置き換える。
        /// また編集コントロールでセルの値を選ばず、値の変わらないセルも行に書き込み、一覧の表示の無い（Nothing）セルでもクリックで一覧を開いて
        /// 次のクリックを受け取るため、.NETと同じく値を選び、同じ値は書き込まず、一覧は編集コントロールのクリックで開く）
        /// </summary>
        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            // Only templates of exactly DataGridViewComboBoxCell are swapped, so subclasses are
            // kept. The base call comes last, so column-added handlers already see the replacement
            // cells.
            DataGridViewComboBoxCell template = e.Column.CellTemplate as DataGridViewComboBoxCell;
            if (IsMono && template != null && template.GetType() == typeof(DataGridViewComboBoxCell))
            {
                ComboBoxCell cell = new ComboBoxCell { DataSource = template.DataSource, DisplayMember = template.DisplayMember, ValueMember = template.ValueMember };
                foreach (object item in template.Items) cell.Items.Add(item);
                e.Column.CellTemplate = cell;
                foreach (DataGridViewRow row in Rows)
                {
                    // The new row and rows without a cell at this index are left alone. Every
                    // other row gets its own clone of the replacement cell.
                    if (row.IsNewRow || row.Cells.Count <= e.Column.Index) continue;
                    row.Cells.RemoveAt(e.Column.Index);
                    row.Cells.Insert(e.Column.Index, (DataGridViewCell)cell.Clone());
                }
            }
            base.OnColumnAdded(e);
        }
        private class ComboBoxCell : DataGridViewComboBoxCell
        {
            public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
            {
                base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
                // The editing control is selected by exact display text. When nothing matches,
                // FindStringExact gives -1, which clears the selection.
                ComboBox combo = (ComboBox)DataGridView.EditingControl;
                if (DataSource != null) combo.SelectedIndex = combo.FindStringExact(initialFormattedValue as string);
            }
            protected override bool SetValue(int rowIndex, object value)
            {
                // Writing an equal value is skipped, so an unchanged selection does not reach the
                // row.
                return !Equals(GetValue(rowIndex), value) && base.SetValue(rowIndex, value);
            }
            protected override void OnMouseDown(DataGridViewCellMouseEventArgs e)
            {
                // Assumes the owning column is a DataGridViewComboBoxColumn. With DisplayStyle
                // Nothing the click is passed over, leaving the list to open from the editing
                // control.
                if (((DataGridViewComboBoxColumn)OwningColumn).DisplayStyle != DataGridViewComboBoxDisplayStyle.Nothing) base.OnMouseDown(e);
            }
            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                // The table is searched from the top for the first row whose display text equals
                // the formatted value. For example, "A" in a row {ID = 3, Name = "A"} returns 3.
                // An empty string gives the style's DataSourceNullValue.
                DataTable table = DataSource as DataTable;
                if (table != null && !string.IsNullOrEmpty(DisplayMember) && !string.IsNullOrEmpty(ValueMember))
                {
                    foreach (DataRow row in table.Rows)
                    {
                        if (Equals(row[DisplayMember].ToString(), formattedValue)) return row[ValueMember];
                    }
                }
                if ("".Equals(formattedValue)) return cellStyle.DataSourceNullValue;
                return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            }
        }

        // 列幅・スクロールの変更で結合ヘッダーを描き直す
        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            this.Invalidate();
        }

        protected override void OnColumnDisplayIndexChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnDisplayIndexChanged(e);
            this.Invalidate();
        }

        /// <summary>
        /// Merged rectangles depend on the scroll offset, so the whole control is repainted, not
        /// only the header.
        /// </summary>
        protected override void OnScroll(ScrollEventArgs e)
        {
            base.OnScroll(e);
            this.Invalidate();
        }
    }

    /// <summary>
    /// 結合ヘッダーセル
    /// </summary>
    public class HeaderCell
    {
        /// <summary>開始列（列のIndex）</summary>
        public int Column { get; set; }

        /// <summary>開始段（0から）</summary>
        public int Row { get; set; }

        /// <summary>結合する列数</summary>
        public int ColumnSpan { get; set; } = 1;

        /// <summary>結合する段数</summary>
        public int RowSpan { get; set; } = 1;

        /// <summary>並べ替えの印を表示する</summary>
        public bool SortVisible { get; set; }

        /// <summary>
        /// A null Text is drawn as an empty string.
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// Mapped to text flags by Get_TextFormat. Top, middle and bottom only matter when the cell
        /// is taller than its text.
        /// </summary>
        public DataGridViewContentAlignment TextAlign { get; set; } = DataGridViewContentAlignment.MiddleCenter;
    }
}
