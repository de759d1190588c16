/*
 * Event handlers for a document search list form. The form draws row numbers in the grid, shows
 * hints in LblMsg, validates date-part text boxes, and handles Enter-key navigation, registering
 * and closing with prompts about unsaved changes. _tableData (pending changes and row errors) and
 * _bindingSource (current row) decide what the register and end buttons do. _searchHeight is
 * shared by ScaleControl and chkSearchDisp_CheckedChanged, so the search area returns at its
 * scaled height when it is shown again.
 */
using System;
using System.ComponentModel;
using System.Security.Permissions;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace PrjDoc.Search
{
	/// <summary>文書検索一覧入力画面</summary> 
	public partial class FormListInput : System.Windows.Forms.Form
	{
		private void dataGridViewEx1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
		{
			// RowBounds covers the whole row, so the width is cut to the header width minus 4 and
			// the right-aligned number ends just inside the header; row index 0 is shown as "1".
			Rectangle headerBounds = e.RowBounds;
			headerBounds.Width = ((DataGridView)sender).RowHeadersWidth - 4;
			TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), e.InheritedRowStyle.Font, headerBounds, e.InheritedRowStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
		}

		/// <summary>
		/// 終了処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void CmdEND_Click(object sender, EventArgs e)
		{
			// Validate runs first so an edit still in the active control reaches _tableData before
			// GetChanges and HasErrors are read.
			ClsFormCommon.Validate(this);

			//行の変更がない場合
			if (_tableData.GetChanges() == null)
			{
				Close();
				return;
			}

			// With row errors, saving is not offered: Yes discards and closes, and No (the
			// default, button 2) keeps the form open and runs textbox_ALL_Error_Check.
			if (_tableData.HasErrors == true)
			{

				switch (MessageBox.Show("データの変更がありますが、データエラーのため登録できません。\n\nデータを破棄して終了しますか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))

				{
					case DialogResult.Yes:
						Close();
						break;
					case DialogResult.No:
						textbox_ALL_Error_Check();
						break;
					default:
						break;
				}
				return;
			}

			// Cancel is the default button (button 3). Yes saves with DB_Update and then closes,
			// No closes without saving, and Cancel leaves the form open.
			switch (MessageBox.Show("データの変更がありますが、登録されていません。\n\n登録して終了しますか？", "確認", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3))
			{
				case DialogResult.Yes:
					DB_Update();				
					Close();
					break;
				case DialogResult.No:
					Close();
					break;
				case DialogResult.Cancel:
					break;
				default:
					break;
			}
		}

		private void CmdFocusMove_Click(object sender, EventArgs e)
		{
			// The button text and blnEnterRightMove always change together: "↓" goes with false
			// and "→" with true. Focus then returns to the grid.
			if (CmdFocusMove.Text == "→")
			{
				CmdFocusMove.Text = "↓";
				dataGridViewEx1.blnEnterRightMove = false;
			}
			else
			{
				CmdFocusMove.Text = "→";
				dataGridViewEx1.blnEnterRightMove = true;
			}
			dataGridViewEx1.Focus();
		}	
		private void dataGridViewEx1_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			int index = e.RowIndex;
		}	
		private void dataGridViewEx1_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			DataGridView dataGridView = (DataGridView)sender;

			// A negative row index is the column header, so no IME or hint change is made.
			if (e.RowIndex < 0)
			{
				return;
			}

			// IME mode is chosen by column position: column 0 disables it, column 1 turns it off,
			// and every other column turns it on.
			switch (e.ColumnIndex)
			{
				case 0:
					dataGridViewEx1.ImeMode = ImeMode.Disable;
					break;
				case 1:
					dataGridViewEx1.ImeMode = ImeMode.Off;
					break;
				default:
					dataGridViewEx1.ImeMode = ImeMode.On;
					break;
			}

			// The hint is chosen by column Name, and any column not listed clears the label.
			switch (dataGridView.Columns[e.ColumnIndex].Name)
			{
				case "sjyymmdd":
				case "hsyymmdd":
				case "rsyymmdd":
				case "kaigiyymmdd1":
				case "kaigiyymmdd2":
				case "kaigiyymmdd3":
				case "kaigiyymmdd4":
				case "haifuyymmdd":
					LblMsg.Text = "日付は「平成30年04月01日」(日本語入力)の他に「h30.4.1」や「h30/4/1」と入力すると自動で日本語表記に変換されます";
					break;
				case "hsn":
				case "jsn":
				case "haifusaki":
				case "daicd":
				case "chucd":
				case "shocd":
				case "hozon":
				case "basho":
				case "basho1":
				case "kaigiKigo1":
				case "kaigiKigo2":
				case "kaigiKigo3":
					LblMsg.Text = "列内をダブルクリックするとマスタが表示されます。";
					break;
				default:
					LblMsg.Text = "";
					break;
			}

			// On an existing row, entering gengo or nendo makes that column read-only. ReadOnly
			// here applies to the whole column, not only to this cell.
			if (!dataGridViewEx1.Rows[e.RowIndex].IsNewRow)
			{
				if (dataGridViewEx1.Columns[e.ColumnIndex].Name == "gengo" || dataGridViewEx1.Columns[e.ColumnIndex].Name == "nendo")
				{
					dataGridViewEx1.Columns[e.ColumnIndex].ReadOnly = true;
				}
			}

			
		}

		private void GengoRyakusyo_Enter(object sender, EventArgs e)
		{
			LblMsg.Text = "元号はアルファベット略称で入力します。例：平成の場合「H」";
		}

		private void Textbox_Leave(object sender, EventArgs e)
		{
			LblMsg.Text = "";
		}

		private void Aimaikensaku_Enter(object sender, EventArgs e)
		{
			LblMsg.Text = "その検索キーワードを『含む』部分一致検索(あいまい検索)します。空白の場合は未入力のデータを検索します。";
		}

		private void Year_Enter(object sender, EventArgs e)
		{
			LblMsg.Text = "和暦年を入力します。";
		}
		//年度と元号の入力チェック
		private void TbSearchNendoGengo_Validating(object sender, CancelEventArgs e)
		{
			//終了ボタンへ移動した場合はチェックしない
			//エラー案内→入力画面へ制御を戻さないようにする
			System.Windows.Forms.Control cntActive = this.ActiveControl;
			if (cntActive != null)
			{
				if (cntActive.Name == "CmdEND")
				{
					return;
				}
			}

			// The text is handed to GengoChk, and e.Cancel is not touched in this handler.
			TextBox textBox = (TextBox)sender;
			GengoChk(textBox.Text);
		}

		//年度入力チェック
		private void TbNendo_Validating(object sender, CancelEventArgs e)
		{
			//終了ボタンへ移動した場合はチェックしない
			//エラー案内→入力画面へ制御を戻さないようにする
			Control cntActive = this.ActiveControl;
			if (cntActive != null)
			{
				if (cntActive.Name == "CmdEND")
				{
					return;
				}
			}

			TextBox textBox = (TextBox)sender;

			//未入力なら何もしない
			if (string.IsNullOrWhiteSpace(textBox.Text))
			{
				return;
			}

			//数値チェック
			if (ClsCommon.IsNumeric(textBox.Text) == false)
			{
				MessageBox.Show("年度は数字のみ入力可能です。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Question);
				e.Cancel = true;
				return;
			}

			// After the numeric check the value is padded to two digits, so "5" becomes "05" and
			// "123" stays "123".
			int.TryParse(textBox.Text, out int num);
			textBox.Text = num.ToString("00");
		}

		//月チェック
		private void TbMonth_Validating(object sender, CancelEventArgs e)
		{
			//終了ボタンへ移動した場合はチェックしない
			//エラー案内→入力画面へ制御を戻さないようにする
			Control cntActive = this.ActiveControl;
			if (cntActive != null)
			{
				if (cntActive.Name == "CmdEND")
				{
					return;
				}
			}

			TextBox textBox = (TextBox)sender;

			//未入力なら何もしない
			if (string.IsNullOrWhiteSpace(textBox.Text))
			{
				return;
			}
			//数値チェック
			if (ClsCommon.IsNumeric(textBox.Text) == false)
			{
				MessageBox.Show("月は数字のみ入力可能です。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Question);
				e.Cancel = true;
				return;
			}
			//桁チェック
			
			if (int.TryParse(textBox.Text, out int num))
			{
				// Only 1 to 12 is accepted, and e.Cancel keeps focus in the box. "7" is rewritten
				// as "07".
				if (num < 1 || num > 12)
				{
					MessageBox.Show("月が正しくありません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Question);
					e.Cancel = true;
					return;
				}
				textBox.Text = num.ToString("00");
			}
		}

		//日チェック
		private void TbDay_Validating(object sender, CancelEventArgs e)
		{
			//終了ボタンへ移動した場合はチェックしない
			//エラー案内→入力画面へ制御を戻さないようにする
			Control cntActive = this.ActiveControl;
			if (cntActive != null)
			{
				if (cntActive.Name == "CmdEND")
				{
					return;
				}
			}

			TextBox textBox = (TextBox)sender;

			//未入力なら何もしない
			if (string.IsNullOrWhiteSpace(textBox.Text))
			{
				return;
			}
			//数値チェック
			if (ClsCommon.IsNumeric(textBox.Text) == false)
			{
				MessageBox.Show("日は数字のみ入力可能です。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Question);
				e.Cancel = true;
				return;
			}
			//桁チェック
			
			if (int.TryParse(textBox.Text, out int num))
			{
				// Only the range 1 to 31 is checked, not the month, so "31" passes for any month.
				// "9" becomes "09".
				if (num < 1 || num > 31)
				{
					MessageBox.Show("日が正しくありません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Question);
					e.Cancel = true;
					return;
				}
				textBox.Text = num.ToString("00");
			}
		}

		//文書番号
		private void TbBunsyoNo_Validating(object sender, CancelEventArgs e)
		{
			// This handler has no CmdEND check, unlike the date-part validators, so it also runs
			// when focus moves to the end button.
			TextBox textBox = (TextBox)sender;
			//未入力なら何もしない
			if (string.IsNullOrWhiteSpace(textBox.Text))
			{
				return;
			}
			//数値チェック
			if (ClsCommon.IsNumeric(textBox.Text) == false)
			{
				MessageBox.Show("文書番号は数字のみ入力可能です。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Question);
				e.Cancel = true;
				return;
			}
		}


		/// <summary>
		/// Enter移動時のフォーカス移動
		/// </summary>
		/// <param name="keyData"></param>
		/// <returns></returns>
		[UIPermission(SecurityAction.Demand, Window = UIPermissionWindow.AllWindows)]
		protected override bool ProcessDialogKey(System.Windows.Forms.Keys keyData)
		{
			// Modifierを無視して後で判定できるように
			// KeyCodeでKeysの値を取得する
			if ((keyData & System.Windows.Forms.Keys.KeyCode) == System.Windows.Forms.Keys.Return)
			{
				// シフトキー以外の修飾キーが押されている場合は、何もしない
				if ((keyData & (Keys.Control | Keys.Alt)) != 0)
				{
					// Ctrl+Enter and Alt+Enter get the default handling.
					return base.ProcessDialogKey(keyData);
				}
				Control ctr = ActiveControl;
				if (ctr == null)
				{
					// With no active control the key is still reported as handled.
					return true;
				}

				//リターンキーの時にフォーカスがボタンの場合はそのまま押したのと同じ動きさせる
				//エンターキーでも押せるボタン対策
				if (ctr.Name == "CmdReg")
				{
					// Enter is consumed below, so a focused CmdReg runs its handler directly with
					// null arguments.
					CmdReg_Click(null, null);
				}
				if (ctr.Name == "CmdEND")
				{
					Dispose();
				}

				// フォームのProcessTabKeyを呼び出してフォーカスを移動する
				// Shiftキーが押されている場合は逆回りにする
				ProcessTabKey((keyData & Keys.Shift) != Keys.Shift);

				return true;
			}
			else
			{
				return base.ProcessDialogKey(keyData);
			}
		}

		//登録ボタン
		private void CmdReg_Click(object sender, EventArgs e)
		{
			ClsFormCommon.Validate(this);

			// An empty binding source has no current row, so nothing is checked or saved.
			if (_bindingSource.Current == null)
			{
				return;
			}
			if (_tableData.GetChanges() == null)
			{
				MessageBox.Show("変更データがありません", "情報", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			if (_tableData.HasErrors)
			{
				// The error check runs before the message, and DB_Update is never reached while
				// errors remain.
				textbox_ALL_Error_Check();
				MessageBox.Show("エラーデータを修正してください。", "情報", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			DB_Update();
		}

		//エラーが発生している箇所を検索して表示する
		private void Select_Error_Column()
		{
			// The first row with errors found in table order decides the new position.
			foreach (DataRow dr in _tableData.Rows)            // 行
			{
				// エラーが発生しているカラムを探す
				if (dr.HasErrors)
				{
					//元号がない場合は新規行 その場合はそのまま処理を抜ける
					if (dr["gengo"] == DBNull.Value)
					{
						// The PositionChanged handler is detached while the position is set from
						// code and then reattached, so _bindingSource_PositionChanged does not run
						// for this move. A row with a null gengo is found by searching for DBNull.
						this._bindingSource.PositionChanged -= _bindingSource_PositionChanged;
						_bindingSource.Position = _bindingSource.Find("gengo", DBNull.Value);
						this._bindingSource.PositionChanged += _bindingSource_PositionChanged;
						return;
					}
					this._bindingSource.PositionChanged -= _bindingSource_PositionChanged;
					// Find returns the first row whose gengo matches, so with duplicate gengo
					// values the first one is selected.
					this._bindingSource.Position = _bindingSource.Find("gengo", dr["gengo"].ToString());
					this._bindingSource.PositionChanged += _bindingSource_PositionChanged;
					return;
				}
			}
		}

		//和暦の日付を変換しつつチェックして返す
		private DateTime WarekiChk(dynamic date)
		{
			// 和暦年
			return ClsCommon.WarekiToSeireki(ClsCommon.GetShortNameToGengo(date.gengo) + date.warekiNengo + "年" + date.Tuki + "月" + date.day + "日");
		}

		/// <summary>検索条件の行の高さ</summary>
		private float _searchHeight = 270;

		/// <summary>
		/// 拡大縮小（Monoでは表のレイアウトの固定の高さの行を拡大しないため、フォントで拡大したときに検索条件が隠れる。検索条件の行の高さを合わせる）
		/// </summary>
		protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
		{
			// This only runs under Mono, found by looking up the Mono.Runtime type. A height
			// factor of 1.25 turns 270 into 337.5, and each later scale call multiplies again.
			if (Type.GetType("Mono.Runtime") != null)
			{
				_searchHeight *= factor.Height;
				tableLayoutPanelIchiran.RowStyles[0].Height = _searchHeight;
			}
			// The base call still scales the controls on every runtime.
			base.ScaleControl(factor, specified);
		}

		private void chkSearchDisp_CheckedChanged(object sender, EventArgs e)
		{
			if (chkSearchDisp.Checked)
			{
				// While search is shown, the first row keeps a fixed height of 270 (scaled with the
				// form) and the list sizes itself; when hidden, the first row shrinks to 0% and the
				// list takes 100%.
				tableLayoutPanelIchiran.RowStyles[0] = new RowStyle(SizeType.Absolute, _searchHeight);
				tableLayoutPanelIchiran.RowStyles[1] = new RowStyle(SizeType.AutoSize);
			}
			else
			{
				// When hidden, both rows switch to percent sizing, so the list fills the panel.
				tableLayoutPanelIchiran.RowStyles[0] = new RowStyle(SizeType.Percent, 0);
				tableLayoutPanelIchiran.RowStyles[1] = new RowStyle(SizeType.Percent, 100);
			}
		}
	}
}
