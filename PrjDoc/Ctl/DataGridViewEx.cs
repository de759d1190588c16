/*
 * A DataGridView subclass that makes Enter move to the right-hand cell on every runtime and, only
 * when running on Mono (detected once from the Mono.Runtime type), adjusts painting, editing,
 * focus and new-row handling so the grid behaves as it does on .NET. Most Mono handling centres on
 * the new row: OnUserAddedRow, SetCurrentCellAddressCore, OnCellBeginEdit, OnLeave, OnValidating
 * and RefreshEdit all funnel into Leave_NewRow and Discard_NewRowEdit, which commit a typed new
 * row or cancel an empty one through the bound CurrencyManager. The fields addingRow and
 * cancelingNewRow are raised only around a base call or a cancel, so callbacks the grid fires
 * meanwhile can see them. endingNewRowEdit carries one end-edit into the next move, and
 * newRowTyped records input on the new row. Column templates are swapped in OnColumnAdded for
 * cells that skip unchanged writes and map empty text to the data-source null value.
 */
namespace PrjDoc.Ctl
{
    using System;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using System.Security.Permissions;


    /// <summary>
    /// 機能拡張したDataGridView
    /// </summary>
    internal class DataGridViewEx: DataGridView
    {
        public DataGridViewEx()
        {
            // -⇒ダブルバッファー有効
            DoubleBuffered = true;
        }

        /// <summary>
        /// 行の描画後（Monoでは行のスタイルにフォントが継承されないため、グリッドのフォントを渡す）
        /// </summary>
        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            // This check is not gated by IsMono, so it runs on every runtime. A style that already
            // carries a font is left alone, and the grid's default cell font is preferred over the
            // control font.
            if (e.InheritedRowStyle.Font == null) e.InheritedRowStyle.Font = DefaultCellStyle.Font ?? Font;
            base.OnRowPostPaint(e);
        }

        /// <summary>
        /// 描画（Monoでは日本語の代替フォントの行の高さが行・見出しの高さを超えると文字を描かないため、高さをフォントに合わせる。
        /// 英数字は日本語と別のフォントで描かれ、日本語より高いことがあるため、両方の高さを測る）
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (IsMono)
            {
                // The height is the mixed sample's measured height plus 4 pixels. For example, a
                // measure of 18 gives 22, so the designer's row template of 21 is raised to 22.
                // Heights are only ever raised, never lowered, and this runs on every paint, so
                // rows added later are raised as well.
                int height = TextRenderer.MeasureText(SampleText, DefaultCellStyle.Font ?? Font).Height + 4;
                if (RowTemplate.Height < height) RowTemplate.Height = height;
                foreach (DataGridViewRow row in Rows) if (row.Height < height) row.Height = height;
                System.Drawing.Font headerFont = ColumnHeadersDefaultCellStyle.Font ?? Font;
                // The same variable is reused for the header height: the sample measured in the
                // header font plus 2 pixels.
                height = TextRenderer.MeasureText(SampleText, headerFont).Height + 2;
                // 見出しの高さの自動調整では、2行の見出しにも合わせる（Monoでは見出しの文字を替えても高さを調整しない）
                if (ColumnHeadersHeightSizeMode == DataGridViewColumnHeadersHeightSizeMode.AutoSize)
                {
                    // Only visible columns count. A header text with a line break measures as
                    // several lines, so one two-line header lifts the whole header row.
                    foreach (DataGridViewColumn column in Columns) if (column.Visible) height = Math.Max(height, TextRenderer.MeasureText(column.HeaderText, headerFont).Height + 2);
                }
                // Like the rows, the header height is only ever raised.
                if (ColumnHeadersHeight < height) ColumnHeadersHeight = height;
            }
            base.OnPaint(e);
        }

        /// <summary>
        /// 編集コントロールの表示（Monoでは項目の高さを超える行の文字を描かないため、コンボボックスの項目の高さをフォントに合わせる）
        /// </summary>
        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            var combo = e.Control as ComboBox;
            // The item height is only raised, to the larger of its current value and the sample
            // measured in the combo's own font, with no padding added.
            if (IsMono && combo != null) combo.ItemHeight = Math.Max(combo.ItemHeight, TextRenderer.MeasureText(SampleText, combo.Font).Height);
            // Monoでは編集中のセルからボタン等へフォーカスが移っても、グリッドの OnLeave が呼ばれない
            if (IsMono)
            {
                // Removing before adding keeps a single subscription when the grid shows the same
                // editing control again.
                e.Control.Leave -= EditingControl_Leave;
                e.Control.Leave += EditingControl_Leave;
            }
            base.OnEditingControlShowing(e);
        }

        private void EditingControl_Leave(object sender, EventArgs e)
        {
            // Deferred with BeginInvoke so that focus has settled on its new target. If the grid
            // or one of its children still holds focus, as when moving to another cell, nothing
            // happens; otherwise the new row is resolved as in OnLeave.
            BeginInvoke((Action)(() => { if (!ContainsFocus) Leave_NewRow(); }));
        }

        /// <summary>
        /// 行ヘッダーの幅の自動調整（Monoでは行が無いと幅0で例外になるため、行が無いときは調整しない）
        /// </summary>
        public new void AutoResizeRowHeadersWidth(DataGridViewRowHeadersWidthSizeMode rowHeadersWidthSizeMode)
        {
            // Runs on every runtime, and with no rows the width simply stays as it was. Because
            // the method hides rather than overrides the base, a call through a variable typed
            // DataGridView skips this check.
            if (Rows.Count > 0) base.AutoResizeRowHeadersWidth(rowHeadersWidthSizeMode);
        }

        /// <summary>
        /// Evaluated once per process, because the Mono runtime exposes a type named Mono.Runtime.
        /// Every Mono-only branch below depends on this value.
        /// </summary>
        private static readonly bool IsMono = Type.GetType("Mono.Runtime") != null;
        /// <summary>
        /// Holds a kana, a Latin letter and a digit, so a single measurement covers both the
        /// Japanese fallback font and the alphanumeric font.
        /// </summary>
        private const string SampleText = "あA1";

        /// <summary>
        /// 新規行の追加（Monoでは現在のセルのある新規行を外すと行の編集が取り消され、追加中の位置の移動で他の行の編集が始まり、
        /// 前の新規行の確定で行が二重に並ぶため、現在のセルを外して追加し、重なった行を除いて同じ列に戻る。
        /// また追加を取り消す間は、新規行に戻った現在のセルで行を追加しない）
        /// </summary>
        protected override void OnUserAddedRow(DataGridViewRowEventArgs e)
        {
            // Unbound grids and other runtimes take the normal path unchanged.
            if (!IsMono || DataSource == null) { base.OnUserAddedRow(e); return; }
            // While Leave_NewRow is cancelling an add, the grid can land back on the new row and
            // raise this event; returning here keeps it from starting another row.
            if (cancelingNewRow) return;
            // The column is remembered so the caret can return to it after the current cell is
            // cleared for the base add.
            int column = CurrentCell.ColumnIndex;
            CurrentCell = null;
            // addingRow makes SetCurrentCellAddressCore refuse every move until the add finishes,
            // and newRowTyped starts false for the fresh row.
            addingRow = true;
            newRowTyped = false;
            base.OnUserAddedRow(e);
            // The grid row count is compared with the manager's item count. When the grid has more
            // rows, the row just above the new-row line (index Rows.Count - 2) is removed. For
            // example, 5 grid rows against 4 items removes index 3.
            var manager = (CurrencyManager)BindingContext[DataSource, DataMember];
            if (Rows.Count > manager.Count) Rows.RemoveAt(Rows.Count - 2);
            addingRow = false;
            // addingRow is cleared first because otherwise this move would be refused. The caret
            // returns to the remembered column on the new row.
            CurrentCell = this[column, NewRowIndex];
        }
        private bool addingRow;

        /// <summary>
        /// セルの編集終了（Monoでは新規行のセルの編集を終えると次の新規行へ移って行を登録するため、その移動をさせない）
        /// </summary>
        protected override void OnCellEndEdit(DataGridViewCellEventArgs e)
        {
            // Set on every end-edit, but true only on Mono when the edited cell is on the new row.
            // The very next SetCurrentCellAddressCore reads it and clears it.
            endingNewRowEdit = IsMono && e.RowIndex == NewRowIndex;
            base.OnCellEndEdit(e);
        }
        /// <summary>
        /// 現在のセルの移動（Monoで新規行を追加している間と、新規行の編集終了による移動はさせない。
        /// またMonoでは編集中でない新規行のセルから他のセルへ移ると、追加を取り消して新規行に戻って行を追加し直し、取り消した行のセルへ移って例外になるか、
        /// 他の行へ移って追加し直した空の行を登録するため、フォーカスを失ったときと同じく、先に追加を取り消す。何も入力していない編集中のセルは、先に書き込まずに編集を終える）
        /// </summary>
        protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
        {
            // && binds tighter than ||, so a move is refused while a row is being added, or when
            // the end-edit flag is set and the target is the new row. For example, right after
            // finishing a new-row cell, a move to any cell of the new row is refused, while a move
            // to row 2 is allowed.
            bool refuse = addingRow || endingNewRowEdit && rowIndex == NewRowIndex;
            // Cleared at once, so the flag affects only the first move after the end-edit.
            endingNewRowEdit = false;
            // Applies when the caret leaves a new-row cell for another column or another row, but
            // not while a cancel is running. rowIndex >= 0 skips calls that carry a negative row.
            if (!refuse && !cancelingNewRow && rowIndex >= 0 && CurrentCell != null && CurrentCell.RowIndex == NewRowIndex
                && (columnIndex != CurrentCell.ColumnIndex || rowIndex != NewRowIndex))
            {
                Discard_NewRowEdit();
                // Only when no edit remains after the discard: an untouched editing cell was just
                // dropped, so the new row is cancelled or committed before the base moves. A cell
                // that still holds typed text stays in edit and follows the normal path.
                if (!IsCurrentCellInEditMode) Leave_NewRow();
            }
            // When the move is refused, the base is never called, and false tells the caller that
            // the current cell did not move.
            return !refuse && base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
        }
        private bool endingNewRowEdit;

        /// <summary>
        /// マウスのボタンを押す（Monoではクリックしたセルへ移る前に編集を終えるため、何も入力していない新規行のセルは、先に書き込まずに編集を終える）
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Runs before the base handles the click, so an untouched new-row edit is dropped
            // before the grid ends the edit itself. Off Mono the helper returns at once.
            Discard_NewRowEdit();
            base.OnMouseDown(e);
        }

        /// <summary>
        /// セルの編集開始（Monoではフォームの他のコントロールにフォーカスがあっても、行の移動で編集を始めて編集コントロールがフォーカスを奪い、
        /// 検索ボックスに入力中の文字がセルに入るため、.NETと同じく編集しない（移る途中でフォーカスがどこにも無いときは ActiveControl で見る。
        /// 削除ボタンで現在の行を除いたときも、次の行で空の文字の編集を始めて次の確定でその行へ書き込まない）。フォーカスの無いまま新規行へ移ったときは、
        /// フォーカスを失ったときと同じく追加を取り消し、一覧の位置の行を現在の行にする。また新規行の追加の取消で現在のセルが前の行へ動いて編集を始め、
        /// そこから戻るときにその行へ書き込むため、取消の間は編集しない）
        /// </summary>
        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            Form form = FindForm();
            // The edit is cancelled on Mono when focus is elsewhere on the form. That means either
            // the form holds focus outside this grid, or no control has focus and the form's
            // ActiveControl is another control that does not contain this grid. A grid that is not
            // on a form skips this branch.
            if (IsMono && !ContainsFocus && form != null && (form.ContainsFocus || form.ActiveControl != null && form.ActiveControl != this && !form.ActiveControl.Contains(this)))
            {
                e.Cancel = true;
                // Only for the new row of a bound grid. The work is queued to run after the
                // current move finishes, and it is skipped if the grid has regained focus by then.
                if (e.RowIndex == NewRowIndex && DataSource != null) BeginInvoke((Action)(() =>
                {
                    if (ContainsFocus) return;
                    Leave_NewRow();
                    var manager = (CurrencyManager)BindingContext[DataSource, DataMember];
                    // After the cancel, if there is no current cell and the manager's position
                    // names a data row (0 up to NewRowIndex - 1), the caret goes to that row in
                    // the column where the edit was attempted.
                    if (CurrentCell == null && manager.Position >= 0 && manager.Position < NewRowIndex) CurrentCell = this[e.ColumnIndex, manager.Position];
                }));
            }
            else if (cancelingNewRow) e.Cancel = true;
            else base.OnCellBeginEdit(e);
        }

        /// <summary>
        /// 新規行の編集の破棄（Monoでは何も入力していない新規行のセルの編集を終えると、空の行を確定して新規行を増やし、またその行の追加を取り消すと、
        /// 動いた現在のセルが取り消した行へ書き込んで例外になるため、値を書き込まずに編集を終える）
        /// </summary>
        private void Discard_NewRowEdit()
        {
            // Acts only on Mono, on the new row, in edit mode, and only when the edited text still
            // equals the cell's formatted value, that is, nothing was changed. Typed text is left
            // for the normal end-edit.
            if (!IsMono || CurrentCell == null || CurrentCell.RowIndex != NewRowIndex || !IsCurrentCellInEditMode
                || !Equals(CurrentCell.EditedFormattedValue, CurrentCell.FormattedValue)) return;
            // Reflection turns off the cell's non-public edit-mode flag, so the editor's value is
            // never written back; DetachEditingControl then removes the editor.
            typeof(DataGridViewCell).GetMethod("SetIsInEditMode", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(CurrentCell, new object[] { false });
            CurrentCell.DetachEditingControl();
        }

        /// <summary>
        /// フォーカスを失う（Monoでは新規行のセルの編集を始めただけで追加中の行がデータソースに残り、ボタン等での位置の移動で空の行が登録されるため、
        /// 何も入力されていなければ、編集中のセルは書き込まずに編集を終え、現在のセルを外して追加を取り消す（一覧にその行しか無いときは、外すとMonoの取消で
        /// 位置が -1 になり、現在のセルが無くなって例外になるため、外さずに取り消す）。また入力された追加中の行を確定しないため、.NETと同じく確定する
        /// （編集中のセルの入力も書き込み、確定で二重に並んだ行は除く。一覧が短くなっても残る元の位置は読まない））
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
            Leave_NewRow();
            base.OnLeave(e);
        }
        private void Leave_NewRow()
        {
            // Nothing happens off Mono, when the grid is unbound, or when there is no current
            // cell.
            if (!IsMono || DataSource == null || CurrentCell == null) return;
            var manager = (CurrencyManager)BindingContext[DataSource, DataMember];
            Discard_NewRowEdit();
            // A new-row cell still in edit mode at this point holds typed text, since an untouched
            // one was just discarded. Its edit is therefore ended and written using the
            // LeaveControl context.
            if (CurrentCell.RowIndex == NewRowIndex && IsCurrentCellInEditMode) EndEdit(DataGridViewDataErrorContexts.LeaveControl);
            // pending is the manager's current item only when the position lies inside the list
            // and the item is a DataRowView. A position of -1, or one past the end, gives null.
            DataRowView pending = manager.Position >= 0 && manager.Position < manager.Count ? manager.Current as DataRowView : null;
            // A typed new row is committed with EndCurrentEdit. If the grid then has more rows
            // than items plus the new-row line, the duplicate just above the new row is removed.
            // For example, 4 items and 6 grid rows removes index 4.
            if (newRowTyped && pending != null && pending.IsNew)
            {
                newRowTyped = false;
                manager.EndCurrentEdit();
                if (Rows.Count > manager.Count + 1) Rows.RemoveAt(Rows.Count - 2);
            }
            else if (CurrentCell.RowIndex == NewRowIndex && !IsCurrentRowDirty && manager.Count == Rows.Count)
            {
                // Cancelling happens only for an untouched new row whose grid row count equals the
                // manager count. While the flag is set, OnUserAddedRow, OnCellBeginEdit and the
                // discard branch of SetCurrentCellAddressCore stand aside.
                cancelingNewRow = true;
                if (manager.List is System.ComponentModel.ICancelAddNew list)
                {
                    if (manager.Count > 1) CurrentCell = null;
                    // CancelNew takes the index of the pending item, so the manager's position is
                    // passed. A list without ICancelAddNew falls back to cancelling the
                    // DataRowView edit.
                    list.CancelNew(manager.Position);
                }
                else if (pending != null && pending.IsNew) pending.CancelEdit();
                cancelingNewRow = false;
            }
        }

        /// <summary>
        /// 現在のセルの変更（Monoでは空の一覧に行が入ると、一覧の位置が最初の行の編集を始め、IsCurrentCellDirty も立てないため、
        /// セルの検証で EndEdit するフォームでも編集が終わらず、その行に入力した値が登録で見つからない。何も書き込まれていなければ終える）
        /// </summary>
        protected override void OnCurrentCellChanged(EventArgs e)
        {
            // The current edit is ended only for an existing row that is in edit yet has no
            // Proposed version, meaning nothing has been written to it. New rows and rows holding
            // proposed values are left untouched.
            if (IsMono && DataSource != null && BindingContext[DataSource, DataMember] is CurrencyManager manager && manager.Position >= 0 && manager.Position < manager.Count
                && manager.Current is DataRowView row && !row.IsNew && row.IsEdit && !row.Row.HasVersion(DataRowVersion.Proposed)) manager.EndCurrentEdit();
            base.OnCurrentCellChanged(e);
        }

        /// <summary>
        /// キーのプレビュー（Monoではフォーカスのある編集コントロールが受け取るキーをフォームへ渡さず、KeyPreview のフォームに F5・F10 などが
        /// 届かないため、.NETと同じく親へ渡す。グリッドにフォーカスがあるときは、グリッドが渡してから編集コントロールへ送る）
        /// </summary>
        protected override bool ProcessKeyPreview(ref Message m)
        {
            // Everything goes to the base unless, on Mono, this is a Windows key-down message
            // (0x100) and the focused editor wants that key itself. The key is read from WParam
            // and combined with the current modifier keys for that check.
            if (!IsMono || m.Msg != 0x100 || EditingControl == null || !EditingControl.Focused || Parent == null
                || !((IDataGridViewEditingControl)EditingControl).EditingControlWantsInputKey((Keys)m.WParam.ToInt32() | ModifierKeys, false)) return base.ProcessKeyPreview(ref m);
            object[] args = { m };
            // Reflection calls the parent's protected ProcessKeyPreview, so a form using
            // KeyPreview sees the key first. The Message travels boxed in args and is copied back
            // because the parent may change it by ref. Its result is returned in place of the
            // grid's own preview.
            bool processed = (bool)typeof(Control).GetMethod("ProcessKeyPreview", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(Parent, args);
            m = (Message)args[0];
            return processed;
        }

        /// <summary>
        /// 検証（Monoでは編集中のセルと入力された新規行を確定しないため、.NETと同じく確定する。キーでの登録の Validate で呼ばれる）
        /// </summary>
        protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
        {
            if (IsMono)
            {
                // Only a changed editor value is ended here. An untouched cell keeps its state so
                // that Leave_NewRow can discard it.
                if (EditingControl is IDataGridViewEditingControl editor && editor.EditingControlValueChanged) EndEdit();
                Leave_NewRow();
            }
            base.OnValidating(e);
        }

        /// <summary>
        /// 現在のセルの値の再読込（登録の前に呼ばれる。Monoでは追加中の新規行が登録の AcceptChanges で
        /// 空の行として残るため、フォーカスを失ったときと同じく、入力された新規行は確定し、何も入力されていなければ取り消す）
        /// </summary>
        public new bool RefreshEdit()
        {
            // The new row is resolved first, so the reload and any following save see no
            // half-added empty row. The base result is returned unchanged.
            Leave_NewRow();
            return base.RefreshEdit();
        }

        /// <summary>
        /// セルの値の変更（Monoで新規行に入力されたかどうかを覚えておく）
        /// </summary>
        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            // Set on any runtime for any change on the new row. Only Leave_NewRow and
            // OnUserAddedRow reset it.
            if (e.RowIndex == NewRowIndex) newRowTyped = true;
            base.OnCellValueChanged(e);
        }
        private bool newRowTyped;
        private bool cancelingNewRow;

        /// <summary>
        /// 列の追加（Monoでは空の文字列をDBNullにしないため、数値の列で空のセルの編集を終えると変換できない。
        /// また値の変わらないセル（文字・チェックボックス）の編集を終えても行に書き込み、通っただけの行が変更になるため、同じ値は書き込まない。
        /// また行の列のエラー（DataRow.SetColumnError）をセルに出さないため、それをセルのエラーとして返す）
        /// </summary>
        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            // Matching uses exact GetType() equality, so subclasses and other cell types keep
            // their own templates. The swap happens before the base call, so every row created
            // afterwards uses the replacement cell.
            if (IsMono && e.Column.CellTemplate != null && e.Column.CellTemplate.GetType() == typeof(DataGridViewTextBoxCell)) e.Column.CellTemplate = new TextBoxCell();
            if (IsMono && e.Column.CellTemplate != null && e.Column.CellTemplate.GetType() == typeof(DataGridViewCheckBoxCell)) e.Column.CellTemplate = new CheckBoxCell();
            base.OnColumnAdded(e);
        }
        private class CheckBoxCell : DataGridViewCheckBoxCell
        {
            protected override bool SetValue(int rowIndex, object value)
            {
                // Returns false without writing when the stored value equals the new one, so
                // merely passing through a cell no longer marks its row as modified.
                return !Equals(GetValue(rowIndex), value) && base.SetValue(rowIndex, value);
            }
        }
        private class TextBoxCell : DataGridViewTextBoxCell
        {
            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, System.ComponentModel.TypeConverter formattedValueTypeConverter, System.ComponentModel.TypeConverter valueTypeConverter)
            {
                // Empty text, or text equal to the style's NullValue, becomes DataSourceNullValue.
                // For example, an emptied numeric cell yields that null value instead of failing
                // to parse.
                if ("".Equals(formattedValue) || Equals(formattedValue, cellStyle.NullValue)) return cellStyle.DataSourceNullValue;
                return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            }
            protected override bool SetValue(int rowIndex, object value)
            {
                return !Equals(GetValue(rowIndex), value) && base.SetValue(rowIndex, value);
            }
            protected override string GetErrorText(int rowIndex)
            {
                string text = base.GetErrorText(rowIndex);
                // Used only when the base has no error text, for a data row other than the new
                // row, in a column bound to a named property. In that case the bound item's
                // IDataErrorInfo indexer supplies the text, and a DataRowView returns its
                // DataRow's column error there.
                if (string.IsNullOrEmpty(text) && DataGridView != null && rowIndex >= 0 && rowIndex != DataGridView.NewRowIndex && OwningColumn.DataPropertyName != "" && DataGridView.Rows[rowIndex].DataBoundItem is System.ComponentModel.IDataErrorInfo info) text = info[OwningColumn.DataPropertyName];
                return text;
            }
        }

        /// <summary>
        /// スクロール（Monoでは編集中のセルの編集コントロールを、スクロールの前の位置に残すため、セルの上に置き直す）
        /// </summary>
        protected override void OnScroll(ScrollEventArgs e)
        {
            // The base scroll runs first, so GetCellDisplayRectangle reflects the new offsets; the
            // editor is then placed on the cell's new rectangle.
            base.OnScroll(e);
            if (IsMono && IsCurrentCellInEditMode && EditingControl != null)
            {
                System.Drawing.Rectangle cell = GetCellDisplayRectangle(CurrentCell.ColumnIndex, CurrentCell.RowIndex, false);
                CurrentCell.PositionEditingControl(true, true, cell, cell, CurrentCell.InheritedStyle, false, false, false, false);
            }
        }

        /// <summary>
        /// 列の表示順（Monoでは DisplayIndex を変えると、その位置にあった列との前後が決まらず並びが崩れるため、
        /// DisplayIndex を指定した列をその順に重ならない位置（列数）へ送って並べ直し、残りの列をその後ろに送る）
        /// </summary>
        public static void Set_DisplayOrder(DataGridView dgv, params int[] order)
        {
            // Static, so it acts on any grid passed in, and it returns at once off Mono. Each
            // listed column is sent to position Columns.Count in turn, and then the remaining
            // columns in Index order. With four columns and order {2, 0}, the aim is the sequence
            // 2, 0, 1, 3.
            if (!IsMono) return;
            foreach (int index in order) dgv.Columns[index].DisplayIndex = dgv.Columns.Count;
            foreach (DataGridViewColumn column in dgv.Columns.Cast<DataGridViewColumn>().Where(c => !order.Contains(c.Index)).ToList()) column.DisplayIndex = dgv.Columns.Count;
        }

        /// <summary>
        /// セルの書式（Monoのコンボボックスのセルは、値を一覧の表示の文字列にしないため、一覧から表示を探す）
        /// </summary>
        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            // Only values not yet formatted are looked up, and only in a combo column bound to a
            // DataTable with both ValueMember and DisplayMember set. Values are compared by
            // ToString, so 1 and "1" match. The first matching row wins, and when nothing matches
            // the raw value is shown.
            if (IsMono && !e.FormattingApplied && e.Value != null && e.ColumnIndex >= 0 && Columns[e.ColumnIndex] is DataGridViewComboBoxColumn column
                && column.DataSource is DataTable table && column.ValueMember != "" && column.DisplayMember != "")
            {
                foreach (DataRow row in table.Rows)
                {
                    if (row[column.ValueMember].ToString() == e.Value.ToString())
                    {
                        e.Value = row[column.DisplayMember].ToString();
                        e.FormattingApplied = true;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// エンターキーで右に移動するかどうか
        /// </summary>
        public bool blnEnterRightMove = true;

		#region イベント

		/// <summary>
		/// チェックボックスの値が変更されるときのイベント
		/// </summary> 
		//　-⇒この場合・EventArgs イベントには追加情報用のデータは必要ないことを表し、パブリック メンバが含まれていないクラスです。
        public event EventHandler<EventArgs> CheckedChanged;

		/// <summary>
		/// チェック状態が変更されるときに発生します
		/// </summary>
		[System.ComponentModel.Description("チェック状態が変更されるときに発生するイベントです")]
		protected virtual void OnCheckedChanged(EventArgs e, Keys key)
		{
			// -⇒EventHandlerをローカル変数にコピーする
			EventHandler<EventArgs> eventHandler = this.CheckedChanged;

			// -⇒EventHandlerを呼出・e に e と追加情報のデータが含まれていることを表す EventArgs を指定します。
			if (eventHandler != null) eventHandler(this, e);
		}

		#endregion

        /// <summary>
        /// Enter で右のセルへ移動（通常は下のセルに移動）
        /// フォーカス移動可能なコントロールならタブキー。
        /// フォーカス移動しないなら編集モード(F2ﾓｰﾄﾞ)で入力して右に移動。
        /// </summary>
        [UIPermission(SecurityAction.Demand, Window = UIPermissionWindow.AllWindows)]
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Any exception while handling the key, including one from the base grid, is swallowed
            // and reported as "not handled" by returning false.
            try{
                // -⇒keyData から修飾キー（Ctrl、Shift、Alt）情報を削除・キー コードだけを返すには、Keys 列挙値を KeyCode 値との AND (And) 演算子で処理します
                if ((((keyData & Keys.KeyCode) == Keys.Return) && (((keyData & Keys.Shift) == Keys.Shift) && (blnEnterRightMove))))
                {
                    //ﾌｫｰｶｽ移動できるのでShift+ﾀﾌﾞ
                    return base.ProcessTabKey(keyData | Keys.Shift);
                }
                // -⇒&・2 進論理積
                else if (((((keyData & Keys.KeyCode) == Keys.Return))) && (blnEnterRightMove))
                {
                    // The event fires for plain Enter here, as in ProcessDataGridViewKey;
                    // the key argument is not forwarded to handlers.
                    OnCheckedChanged(new EventArgs(), keyData);
                    //カーソル移動してよい場合はTABキー (エンターでも右に行くように変更)
                    return base.ProcessTabKey(keyData);
                }
                else
                {
                    // Any key other than Enter, and Enter itself while blnEnterRightMove is false,
                    // gets the standard dialog-key handling.
                    return base.ProcessDialogKey(keyData);
                }
            }catch{
                return false;
            }
        }

        /// <summary>
        /// Enter で右のセルへ移動（通常は下のセルに移動）
        /// フォーカス移動不可能なコントロールでは編集モード(F2ﾓｰﾄﾞ)もサポートする。
        /// </summary>
        [SecurityPermission(SecurityAction.Demand, Flags = SecurityPermissionFlag.UnmanagedCode)]
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            // This path runs while the grid itself has focus; ProcessDialogKey covers keys that
            // reach the dialog level, so both must map Enter the same way.
            try
            {
                // -⇒もし、押された時のキーボードの状態がキーボード入力でかつ「EnterﾘﾀｰﾝｷｰかつShiftｷｰ」であれば
                if (e.KeyCode == Keys.Return && e.Shift == true && (blnEnterRightMove))
                {
                    //ﾌｫｰｶｽ移動できるのでShift+ﾀﾌﾞ
                    return base.ProcessTabKey(e.KeyCode | Keys.Shift);
                }
                // -⇒もし、押された時のキーボードの状態がキーボード入力でかつ「Enterﾘﾀｰﾝｷｰのみ」であれば
                else if (e.KeyCode == Keys.Return && (blnEnterRightMove))
                {
                    // CheckedChanged is raised before the tab move, so handlers still see the cell
                    // being left as the current cell.
                    OnCheckedChanged(new EventArgs(), e.KeyCode);
                    //カーソル移動してよい場合は enter キー
                    return base.ProcessTabKey(e.KeyCode);
                }

                // Only Enter, with or without Shift, is redirected, and only while
                // blnEnterRightMove is true; every other key keeps the grid's default behaviour.
                return base.ProcessDataGridViewKey(e);
            }
            catch
            {
                return false;
            }
            
        }
    }
}
