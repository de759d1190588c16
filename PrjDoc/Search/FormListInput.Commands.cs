/*
 * Validates and edits the rows of a document list held in _tableData and shown through
 * _bindingSource. It also deletes, bulk-edits, imports CSV data, prints and handles function-key
 * shortcuts. Row checks write column errors onto the DataRow and mirror the same text onto
 * errorProvider icons beside the matching input boxes. Edits reach the row through Write_Changed
 * and then _bindingSource.EndEdit. Deletions and imports only change row states in memory until
 * DB_Update sends _tableData.GetChanges() to _objBunsho and then accepts them. The
 * _tableData_ColumnChanged handler is unhooked around code that writes cells itself, and
 * RowValidated is unhooked while a new row is added.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;


namespace PrjDoc.Search
{
	/// <summary>
	/// 文書一覧入力画面
	/// </summary>
	public partial class FormListInput : Form
	{
		#region データエラー
		/// <summary>
		/// 入力データのエラーチェックを行います
		/// </summary>
		/// <param name="row">エラー確認対象行</param>
		/// <param name="e">Columnの値が変更されたときに発生します。</param>
		private void Error_Chk(DataRow row, DataColumnChangeEventArgs e)
		{
			// エラーがない場合
			if (row == null || row.HasErrors == false)
			{
				// Wipes every icon on the form when the row has no recorded errors, so marks left
				// from a previously shown row disappear before the field checks below set their
				// own.
				errorProvider.Clear();
			}

			// The three checks run one after another and their true/false results are ignored
			// here, so a failing era does not stop the year and title checks from setting or
			// clearing their own errors.
			GengoChk(row);

			// The changed column name is passed on so NendoChk can tell whether the year itself
			// was edited; only then does it reassign the document number.
			NendoChk(row, e.Column.ColumnName);

			TitleChk(row);

			SetYMD(row["sjyymmdd"], TbInpJSjGengo, TbInpJSjYear, TbInpJSjMonth, TbInpJSjDay);

			SetYMD(row["hsyymmdd"], TbInpJHsGengo, TbInpJHsYear, TbInpJHsMonth, TbInpJHsDay);

			SetYMD(row["rsyymmdd"], TbInpJRsGengo, TbInpJRsYear, TbInpJRsMonth, TbInpJRsDay);

			SetYMD(row["ansyymmdd"], TbInpJKiGengo, TbInpJKiYear, TbInpJKiMonth, TbInpJKiDay);

			SetYMD(row["kaigiyymmdd1"], TbInpJShGengo1, TbInpJShYear1, TbInpJShMonth1, TbInpJShDay1);

			SetYMD(row["kaigiyymmdd2"], TbInpJShGengo2, TbInpJShYear2, TbInpJShMonth2, TbInpJShDay2);

			SetYMD(row["kaigiyymmdd3"], TbInpJShGengo3, TbInpJShYear3, TbInpJShMonth3, TbInpJShDay3);

			SetYMD(row["kaigiyymmdd4"], TbInpJShGengo4, TbInpJShYear4, TbInpJShMonth4, TbInpJShDay4);

			SetYMD(row["haifuyymmdd"], TbInpJHfGengo, TbInpJHfYear, TbInpJHfMonth, TbInpJHfDay);

			// エラーがない場合
			if (row.GetColumnsInError().Length == 0)
			{
				// 入力エラー設定を解除する
				row.ClearErrors();
			}
		}

		/// <summary>
		/// 年度元号のエラーチェック
		/// </summary>
		/// <param name="row">エラー確認対象行</param>
		/// <returns>エラーありであればTrue</returns>
		private bool GengoChk(DataRow row)
		{
			// Returns true on error and rejects two cases in order: a blank value, then a short
			// name that ClsCommon.GetShortNameToGengo turns into null or an empty string. Both era
			// boxes show the same column, so both get the same message.
			bool bolRet = false;

			string strValue = row["gengo"].ToString();

			if (string.IsNullOrWhiteSpace(strValue) == true)
			{
				bolRet = true;
				
				// エラー表示
				row.SetColumnError("gengo", $"年度元号略称を入力してください。");
				errorProvider.SetError(TbInpJGengo, row.GetColumnError("gengo"));
				errorProvider.SetError(TbInpHGengo, row.GetColumnError("gengo"));

				return bolRet;
			}

			if (string.IsNullOrEmpty(ClsCommon.GetShortNameToGengo(strValue)) == true)
			{
				bolRet = true;
				
				// エラー表示
				row.SetColumnError("gengo", $"年度元号略称が正しくありません。");
				errorProvider.SetError(TbInpJGengo, row.GetColumnError("gengo"));
				errorProvider.SetError(TbInpHGengo, row.GetColumnError("gengo"));
				
				return bolRet;
			}

			// Passing null removes this column's error text from the row, so GetColumnsInError in
			// Error_Chk no longer lists "gengo" and the row can have its errors cleared.
			bolRet = false;
			// エラー表示をなくす
			row.SetColumnError("gengo", null);
			errorProvider.SetError(TbInpJGengo, null);
			errorProvider.SetError(TbInpHGengo, null);
			
			return bolRet;
		}

		/// <summary>
		/// 年度のエラーチェック
		/// </summary>
		/// <param name="row">エラー確認対象行</param>
		/// <param name="colName">列名</param>
		/// <returns>エラーありであればTrue</returns>
		private bool NendoChk(DataRow row, string colName)
		{
			// 年度未入力チェック

			bool bolRet = false;

			// Checks run in a fixed order (blank, then digits only, then a real date) and the
			// first failure returns, so only one nendo message is ever set at a time.
			string strValue = row["nendo"].ToString();

			if (string.IsNullOrWhiteSpace(strValue) == true)
			{
				bolRet = true;
				// エラー表示
				row.SetColumnError("nendo", $"年度を和暦で入力してください。");
				errorProvider.SetError(TbInpJYear, row.GetColumnError("nendo"));
				errorProvider.SetError(TbInpHYear, row.GetColumnError("nendo"));

				return bolRet;
			}

			// Builds the era name plus the year plus 4月1日, the start of that fiscal year, as a
			// test date. It is only used once the year is known to be numeric.
			string strwareki = ClsCommon.GetShortNameToGengo(row["gengo"].ToString()) + strValue + "年4月1日";


			if (ClsCommon.IsNumeric(strValue) == false)
			{
				bolRet = true;

				// エラー表示
				row.SetColumnError("nendo", $"年度を数値のみ入力可能です。");
				errorProvider.SetError(TbInpJYear, row.GetColumnError("nendo"));
				errorProvider.SetError(TbInpHYear, row.GetColumnError("nendo"));

				return bolRet;
			}


			// A return of DateTime.MinValue is treated as failure, meaning the era and year
			// together do not give a convertible date.
			DateTime date = ClsCommon.WarekiToSeireki(strwareki);
			if (date == DateTime.MinValue)
			{
				bolRet = true;
				// エラー表示
				row.SetColumnError("nendo", $"年度が正しくありません。");
				errorProvider.SetError(TbInpJYear, row.GetColumnError("nendo"));
				errorProvider.SetError(TbInpHYear, row.GetColumnError("nendo"));

				return bolRet;
			}


			// The number is refreshed only when nendo itself changed and the row is new (Added) or
			// not yet in the table (Detached). Rows already stored keep their bango when other
			// columns are edited.
			if (colName == "nendo")
			{
				if (row.RowState == DataRowState.Added || row.RowState == DataRowState.Detached)
				{
					// Unhooking the handler keeps the bango write from raising
					// _tableData_ColumnChanged while this check is still running; it is hooked
					// again right after the write.
					_tableData.ColumnChanged -= _tableData_ColumnChanged;       //列の値が変更された時のイベントと関連づけを解除する

					//文書番号をセット
					row["bango"] = _objBunsho.GetMaxNo(date.Year);

					_tableData.ColumnChanged += _tableData_ColumnChanged;       //列の値が変更された時のイベントと関連づける
				}
			}

			bolRet = false;

			// エラー表示をなくす
			row.SetColumnError("nendo", null);

			errorProvider.SetError(TbInpJYear, null);
			errorProvider.SetError(TbInpHYear, null);

			return bolRet;
		}

		/// <summary>
		/// 題名のエラーチェック
		/// </summary>
		/// <param name="row">エラー確認対象行</param>
		/// <returns>エラーありであればTrue</returns>
		private bool TitleChk(DataRow row)
		{
			// Only a blank or whitespace-only title is an error; any other text clears the title
			// error and its icon.
			bool bolRet = false;

			string strValue = row["title"].ToString();

			if (string.IsNullOrWhiteSpace(strValue) == true)
			{
				bolRet = true;

				// エラー表示
				row.SetColumnError("title", $"題名を入力してください。");
				errorProvider.SetError(TbInpJTitle, row.GetColumnError("title"));

				return bolRet;
			}

			bolRet = false;
			// エラー表示をなくす
			row.SetColumnError("title", null);
			errorProvider.SetError(TbInpJTitle, null);

			return bolRet;
		}

		/// <summary>
		/// 三要素の日付のチェック
		/// </summary>
		/// <param name="colJPName">日本語列名</param>
		/// <param name="tbGengou">元号</param>
		/// <param name="tbYear">年</param>
		/// <param name="tbMonth">月</param>
		/// <param name="tbDay">日</param>
		/// <returns>エラーメッセージ</returns>
		private string Error_DateChk(string colJPName, TextBox tbGengou, TextBox tbYear, TextBox tbMonth, TextBox tbDay)
		{
			// Returns null for a valid date or a wholly empty date, and an error message
			// otherwise. The era box is first turned from its short name into the full era name
			// through ClsCommon.GetShortNameToGengo.
			string strRet;

			string str_Gengou = ClsCommon.GetShortNameToGengo(tbGengou.Text);
			string str_Year = tbYear.Text;
			string str_Month = tbMonth.Text;
			string str_Day = tbDay.Text;

			if (string.IsNullOrWhiteSpace(str_Gengou) & string.IsNullOrWhiteSpace(str_Year) & string.IsNullOrWhiteSpace(str_Month) & string.IsNullOrWhiteSpace(str_Day))
			{
				// All four parts blank means no date was entered, which is accepted; a partly
				// filled date goes on to parsing and fails unless it forms a full date.
				return null;
			}

			// 和暦のカルチャーを設定
			CultureInfo culture_info = new CultureInfo("ja-JP", true);
			// The ja-JP culture uses the Gregorian calendar by default, so the Japanese calendar
			// must be set for the "gg" era pattern to parse and for the year to count within the
			// era.
			culture_info.DateTimeFormat.Calendar = new JapaneseCalendar();

			//文字列を変換
			if (DateTime.TryParseExact(str_Gengou + str_Year + "年" + str_Month + "月" + str_Day + "日",
										  "ggyy年M月d日",
										  culture_info,
										  DateTimeStyles.None,
										  out _))
			{
				strRet = null;
				return strRet;
			}

			// The caller's column label is placed in front of the fixed text, giving for example
			// the label followed by 日付が不正です。
			strRet = colJPName + "日付が不正です。";
			return strRet;
		}

		/// <summary>
		/// 日付文字列のチェック
		/// </summary>
		/// <param name="colJPName">日本語列名</param>
		/// <param name="strDate">確認対象データ</param>
		/// <returns>エラーメッセージ</returns>
		private string Error_DateDtChk(string colJPName, string strDate)
		{
			string strRet;

			// Uses the current culture's date parsing; any string that DateTime.TryParse accepts
			// counts as valid and yields a null message.
			if (DateTime.TryParse(strDate, out _))
			{
				strRet = null;
				return strRet;
			}

			strRet = colJPName + "日付が不正です。";
			return strRet;
		}

		/// <summary>
		/// DB入力データエラー処理
		/// </summary>
		/// <param name="sender">イベント発生元</param>
		/// <param name="e">イベントデータ</param>
		private void dataGridViewEx1_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			// Handling this event replaces the grid's default error dialog. Only the eight date
			// columns get a message box; a conversion error in any other column passes without
			// one.
			string cellName = dataGridViewEx1.Columns[e.ColumnIndex].Name;
			switch (cellName)
			{
				case "sjyymmdd":
				case "hsyymmdd":
				case "rsyymmdd":
				case "haifuyymmdd":
				case "kaigiyymmdd1":
				case "kaigiyymmdd2":
				case "kaigiyymmdd3":
				case "kaigiyymmdd4":
					MessageBox.Show("日付が正しくありません", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
					break;
			}
			e.Cancel = false;
		}


		#endregion

		#region ボタン(常設)
		/// <summary>
		/// 新規追加処理
		/// </summary>
		/// <param name="sender">イベント発生元</param>
		/// <param name="e">イベントデータ</param>
		private void CmdNew_Click(object sender, EventArgs e)
		{
			// With no current item, a new row is added straight away.
			if (_bindingSource.Current == null)
			{
				Add_New();
				return;
			}

			DataRowState drsState = ((DataRowView)_bindingSource.Current).Row.RowState;
			// A Detached current row is a new row still being edited, so a second add is skipped
			// and that pending row is not replaced.
			if (drsState == DataRowState.Detached)
			{
				return;
			}
			Add_New();
		}

		/// <summary>
		/// 新規追加処理
		/// </summary>
		private void Add_New()
		{
			// Icons from the previous row are cleared so the blank new row does not show stale
			// errors.
			errorProvider.Clear();

			// DB再読込が発生するため、暫く止める
			dataGridViewEx1.RowValidated -= dataGridViewEx1_RowValidated;

			// 新規追加（Monoでは追加行へ移動しないため、位置を合わせる）
			_bindingSource.Position = _bindingSource.IndexOf(_bindingSource.AddNew());

			// The handler is hooked again only after Position is set, so the row change caused by
			// AddNew and the reposition does not run dataGridViewEx1_RowValidated.
			dataGridViewEx1.RowValidated += dataGridViewEx1_RowValidated;
		}

		/// <summary>
		/// 選択中の行の入力状態を表示します
		/// </summary>
		private void Row_Status_Update()
		{
			// 初期化
			listBox1.Items.Clear();

			// 入力されたデータがない場合
			if (_bindingSource.Current == null)
			{
				// A status list for the current row; with nothing selected it shows a single line
				// saying so.
				listBox1.BeginUpdate();
				listBox1.Items.Add("State: bindingSource.Current == null");
				listBox1.EndUpdate();
				return;
			}

			// 現在閲覧している行を取得する
			DataRow dtr = ((DataRowView)_bindingSource.Current).Row;
			if (dtr == null)
			{
				// The list was already cleared above, so it simply stays empty here.
				return;
			}

			listBox1.BeginUpdate();
			listBox1.Items.Add("State:" + dtr.RowState);
			listBox1.Items.Add("Error:" + dtr.HasErrors);

			// Lists the row state, whether the row has errors, and then one "column : value" line
			// per table column in column order, writing (null) for DBNull.
			for (int i = 0; i < _tableData.Columns.Count; i++)
			{
				// データが登録されていない場合
				if (dtr[i] == DBNull.Value)
				{
					listBox1.Items.Add(_tableData.Columns[i].ColumnName + " : (null)");
					continue;
				}

				// データが登録されている場合
				listBox1.Items.Add(_tableData.Columns[i].ColumnName + " : " + dtr[i]);
			}
			listBox1.EndUpdate();
		}

		/// <summary>
		/// DBへの変更内容更新を行います
		/// </summary>
		private void DB_Update()
		{
			// GetChanges returns null when no row is Added, Modified or Deleted, so nothing is
			// sent to the database.
			if (_tableData.GetChanges() == null)
			{
				MessageBox.Show("更新されたデータがありません。", "情報", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			if (_objBunsho.DB_Update(_tableData.GetChanges()) == true)
			{
				//更新をコミット
				_tableData.AcceptChanges();
				CmdSearch_Click(null, null);
				MessageBox.Show("登録しました。", "情報", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			else
			{
				MessageBox.Show("登録に失敗しました。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
				if (string.IsNullOrEmpty(_objBunsho.LogPath) == false)
				{
					// The trace log is shown only when _objBunsho reports a log path.
					ClsTraceLog.LogDisplay(_objBunsho.LogPath);
				}
			}
		}
		#endregion

		#region 【入力】
		/// <summary>
		/// 値の変更確認処理
		/// </summary>
		/// <param name="sender">イベント発生元</param>
		/// <param name="e">イベントデータ</param>
		private void Common_Validating(object sender, CancelEventArgs e)
		{
			// A shared Validating handler that does nothing while no row is current.
			if (_bindingSource.Current == null)
			{
				return;
			}

			// コントロールがTextBoxだった場合、値は登録する
			if (sender is TextBox)
			{
				TextBox tb = (TextBox)sender;
				// An unmodified text box returns before Row_Status_Update, so leaving a box
				// without typing does not refresh the status list.
				if (tb.Modified == false)
				{
					return;
				}

				((TextBox)sender).Text = ((TextBox)sender).Text.Trim();

				// 変更有のフラグを解除
				tb.Modified = false;

				// 値は常に登録
				Write_Changed(tb);
				_bindingSource.EndEdit();
			}
			else if (sender is ComboBox)
			{
				// 値は常に登録
				Write_Changed((ComboBox)sender);
				_bindingSource.EndEdit();
			}

			Row_Status_Update();
		}

		/// <summary>
		/// 変わった値を行に送る（Monoでは EndEdit が.NETと違い入力中の値を送らず、新規行の確定で行の値に戻すため、EndEdit の前に送る）
		/// </summary>
		private void Write_Changed(Control ctl)
		{
			// Assumes the control has at least one binding and that a current row exists. It
			// compares the control text with the row value's string form and writes only when they
			// differ.
			Binding binding = ctl.DataBindings[0];
			if (ctl.Text != ((DataRowView)_bindingSource.Current)[binding.BindingMemberInfo.BindingField].ToString()) binding.WriteValue();
		}
		#endregion

		#region ボタン(【入力】)
		/// <summary>
		/// 選択削除処理
		/// </summary>
		/// <param name="sender">イベント発生元</param>
		/// <param name="e">イベントデータ</param>
		private void CmdDel_Click(object sender, EventArgs e)
		{
			// 【入力】の処理
			if (tabControl1.SelectedIndex > 0)
			{
				// A tab index above 0 is the input tab, where only the displayed row is removed.
				if (_bindingSource.Current == null)
				{
					MessageBox.Show("削除するデータがありません", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				if (MessageBox.Show("表示されているデータを削除します。削除してもよろしいですか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					_bindingSource.RemoveCurrent();
					// Removal only marks the row in memory, so the message tells the user to press
					// register, which makes DB_Update send the deletion.
					MessageBox.Show("文書を削除しました。" + "\n\n" + "削除を確定させるためには、登録ボタンを押してください。", "情報", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				return;
			}

			// 文書一覧の処理
			// チェックボックス
			if (_tableData.AsEnumerable().Where(x =>
												x.RowState != DataRowState.Deleted && x["selectChkbox"].ToString() == "True"
											   ).Count() == 0)
			{
				// Deleted rows are skipped because reading a column of a Deleted row throws. A
				// checked row gives the text "True", while false or DBNull gives anything else.
				MessageBox.Show("削除するデータがありません", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			if (MessageBox.Show("選択されているデータを削除します。削除してもよろしいですか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				// Counts down so each removal leaves the indices still to be visited unchanged.
				for (int i = _bindingSource.Count - 1; i >= 0; i--)
				{
					// チェックボックスがTrueのものだけ削除
					if (((DataRowView)_bindingSource[i])["selectChkbox"].ToString() == "True")
					{
						// Rows are taken from the binding list rather than the table, so rows
						// already deleted are not visited again.
						_bindingSource.RemoveAt(i);
					}
				}

				MessageBox.Show("文書を削除しました。" + "\n\n" + "削除を確定させるためには、登録ボタンを押してください。", "情報", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		/// <summary>
		/// 全チェックボックスON/OFFイベントの処理
		/// </summary>
		/// <param name="sender">イベントオブジェクト</param>
		/// <param name="e">イベント引数</param>
		private void chkAllOn_CheckedChanged(object sender, EventArgs e)
		{
			// Sets the checkbox on every table row except Deleted ones, because writing to a
			// Deleted row throws.
			for (int i = 0; i < _tableData.Rows.Count; i++)
			{
				if (_tableData.Rows[i].RowState != DataRowState.Deleted)
					_tableData.Rows[i]["selectChkBox"] = chkAllOn.Checked;
			}
		}

		/// <summary>
		/// 一括編集処理
		/// </summary>
		/// <param name="sender">イベントオブジェクト</param>
		/// <param name="e">イベント引数</param>
		private void CmdIkkatsuEdit_Click(object sender, EventArgs e)
		{
			// The list and the button name are read before Dispose, since the dialog's properties
			// are not used after it is released.
			string btn = null;

			FormIkkatsuHenkou frmEdit = new FormIkkatsuHenkou();
			frmEdit.ShowDialog();
			List<ClsIkkatsuEdit> ikkatsuEdit = frmEdit.IkkatsuEditList;
			btn = frmEdit.ButtonName;
			frmEdit.Dispose();

			// 「×」ボタン、または「閉じる」ボタンで終了
			if (btn == "x" || btn == "CmdEND")
			{
				// Closing the dialog through its close box or the end button leaves the data
				// untouched.
				return;
			}

			// 一括変更の処理がベースなので、IkkatsuEditListが0件の場合は処理へ進めない
			if (ikkatsuEdit.Count == 0)
			{
				return;
			}

			// 項目選択が未選択の場合
			if (string.IsNullOrWhiteSpace(ikkatsuEdit[0].KoumokuName))
			{
				return;
			}

			// The bool result is not used here.
			IkkatsuEdit(ikkatsuEdit);
		}

		/// <summary>
		/// 一括編集画面
		/// </summary>
		/// <param name="henkouList">編集内容クラスのリスト</param>
		/// <returns>成功：true、失敗：false</returns>
		private bool IkkatsuEdit(List<ClsIkkatsuEdit> henkouList)
		{
			// 列の値が変更された時のイベントと関連づけを解除する
			_tableData.ColumnChanged -= _tableData_ColumnChanged;

			// Every non-blank entry is applied to every row. For example, entries (title, "abc")
			// and (etc, "") set title to "abc" and etc to DBNull in each row. The handler is
			// unhooked for the whole loop so the checks do not run once per cell.
			foreach (DataRow dr in _tableData.Rows)
			{
				foreach (var henkou in henkouList)
				{
					if (string.IsNullOrWhiteSpace(henkou.DbColsName) != true)
					{
						if (string.IsNullOrWhiteSpace(henkou.Henkou))
						{
							//【NULLをセットする】
							//空白だったらDBNullInstanceをセットする。String.Emptyは使用不可。
							dr[henkou.DbColsName] = DBNull.Value;
						}
						else
						{
							// The text is assigned as it stands and the DataColumn converts it to
							// the column's type.
							dr[henkou.DbColsName] = henkou.Henkou;
						}
					}
				}
			}

			// 列の値が変更された時のイベントと関連づける
			_tableData.ColumnChanged += _tableData_ColumnChanged;

			return true;
		}
		#endregion

		#region ダブルクリック
		/// <summary>
		/// カテゴリ分類・内部関係文書番号などのデータグリッドビューをダブルクリックしたとき、コード選択画面を表示する
		/// </summary>
		/// <param name="sender">イベント発生元</param>
		/// <param name="e">イベントデータ</param>
		private void dataGridViewEx1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// A header row (index -1) and the grid's placeholder new row have no data row, so
			// nothing opens for them.
			if (e.RowIndex < 0)
			{
				return;
			}

			if (((DataGridView)sender).Rows[e.RowIndex].IsNewRow == true)
			{
				return;
			}

			//テーブル情報取得
			string str_Serach = dataGridViewEx1[e.ColumnIndex, e.RowIndex].Value.ToString();
			DataTable dtMst = new DataTable();
			bool CanEdit = false;

			//カラム名取得
			string colName = dataGridViewEx1.Columns[e.ColumnIndex].Name;
			// Picks the lookup table for the clicked column; any column not listed leaves CanEdit
			// false and the method returns without a dialog.
			switch (colName)
			{
				case "daicd":
					dtMst = cmbDaiTbl;
					CanEdit = true;
					break;

				case "chucd":
					// Relies on the grid order daicd, chucd, shocd: the major code is read one
					// column to the left. Only its first letter, upper-cased, is matched, so
					// "a:xxx" searches for "A".
					string daiKigo = dataGridViewEx1[e.ColumnIndex - 1, e.RowIndex].Value.ToString();

					if (string.IsNullOrWhiteSpace(daiKigo) == false)
					{
						daiKigo = daiKigo.Substring(0, 1).ToUpper();

						// 大分類記号で中分類記号テーブルを検索
						EnumerableRowCollection<DataRow> chuResults = from x in _chuBunruiTbl.AsEnumerable()
																	  where x["daicd"].ToString() == daiKigo
																	  select x;

						if (chuResults.Count() > 0)
						{
							DataTable chuTbl = chuResults.CopyToDataTable();

							//検索結果からコンボ用のテーブルを作り直す
							cmbChuTbl = new DataTable();
							cmbChuTbl.Columns.Add("name", typeof(string));

							for (int j = 0; j < chuTbl.Rows.Count; j++)
							{
								// Each choice becomes a single "name" string made of the code, a
								// colon and the name. If the major code is blank or finds nothing,
								// cmbChuTbl is passed on as it stands.
								cmbChuTbl.Rows.Add(chuTbl.Rows[j]["chucd"].ToString() + ":" + chuTbl.Rows[j]["chuname"].ToString());
							}

						}
					}

					dtMst = cmbChuTbl;
					CanEdit = true;
					break;

				case "shocd":
					// Reads the major code two columns left and the middle code one column left;
					// either one blank or no match falls back to cmbshoTbl as it currently is.
					string daiSerachWord = dataGridViewEx1[e.ColumnIndex - 2, e.RowIndex].Value.ToString();

					//大記号が無ければ小記号コードマスタ全表示
					if (string.IsNullOrWhiteSpace(daiSerachWord))
					{
						dtMst = cmbshoTbl;
						CanEdit = true;
						break;
					}

					string chuSerachWord = dataGridViewEx1[e.ColumnIndex - 1, e.RowIndex].Value.ToString();

					//中記号が無ければ小記号コードマスタ全表示
					if (string.IsNullOrWhiteSpace(chuSerachWord))
					{
						dtMst = cmbshoTbl;
						CanEdit = true;
						break;
					}


					daiSerachWord = daiSerachWord.Substring(0, 1).ToUpper();
					chuSerachWord = chuSerachWord.Substring(0, 1).ToUpper();

					//大中記号で小記号コードマスタを検索
					EnumerableRowCollection<DataRow> shoResults = from x in _shoBunruiTbl.AsEnumerable()
																  where x["daicd"].ToString() == daiSerachWord && x["chucd"].ToString() == chuSerachWord
																  select x;

					if (shoResults.Count() <= 0)
					{
						dtMst = cmbshoTbl;
						CanEdit = true;
						break;
					}

					DataTable shoTbl = shoResults.CopyToDataTable();

					//検索結果からコンボ用のテーブルを作り直す
					cmbshoTbl = new DataTable();
					cmbshoTbl.Columns.Add("name", typeof(string));

					for (int j = 0; j < shoTbl.Rows.Count; j++)
					{
						cmbshoTbl.Rows.Add(shoTbl.Rows[j]["shocd"].ToString() + ":" + shoTbl.Rows[j]["shoname"].ToString());
					}

					dtMst = cmbshoTbl;
					CanEdit = true;
					break;

				case "hsn":
					dtMst = _hsnTbl;
					CanEdit = true;
					break;

				case "jsn":
					dtMst = _jsnTbl;
					CanEdit = true;
					break;

				case "basho":
					dtMst = _kaisaichiTbl;
					CanEdit = true;
					break;

				case "basho1":
					dtMst = _basyoTbl;
					CanEdit = true;
					break;

				case "hozon":
					dtMst = _hozonNenTbl;
					CanEdit = true;
					break;

				case "haifusaki":
					dtMst = _haifusakiTbl;
					CanEdit = true;
					break;

				case "kaigiKigo1":
				case "kaigiKigo2":
				case "kaigiKigo3":
					dtMst = _kigouTbl;
					CanEdit = true;
					break;
			}

			//コード編集ができなければ終了
			if (CanEdit == false)
			{
				return;
			}

			//コード選択画面のインスタンス
			FormMasterSelect fms = new FormMasterSelect(dtMst, str_Serach);

			//選択画面表示
			fms.ShowDialog();

			//キャンセルでなければ対象項目のデータを更新する
			if (fms.IsCancel == false)
			{
				// The chosen MasterName replaces the cell value only when the screen was not
				// cancelled.
				dataGridViewEx1[e.ColumnIndex, e.RowIndex].Value = fms.MasterName;
				// Monoでは編集中のセルに値を入れても編集コントロールに前の値が残り、セルを離れるときに書き戻すため、読み直す
				if (dataGridViewEx1.EditingControl != null) dataGridViewEx1.RefreshEdit();
			}

			fms.Dispose();

			// 変更内容を確定する
			if (dataGridViewEx1.CurrentRow != null)
			{
				// The edit is committed even after a cancel, so any change already typed into the
				// current row is ended too.
				_bindingSource.EndEdit();
			}
		}
		#endregion

		#region CSV出力
		/// <summary>
		/// CSV出力時の選択画面表示処理
		/// </summary>
		/// <param name="sender">イベント発生元</param>
		/// <param name="e">イベントデータ</param>
		private void CmdCsv_Click(object sender, EventArgs e)
		{
			CsvFormOpen();
		}
		#endregion

		#region CSV画面
		private void CsvFormOpen()
		{
			// The list form stays hidden while the modal CSV screen is open and is shown again on
			// every path out.
			Hide();

			// CSV画面表示
			FormListInputCSV frmcsvout = new FormListInputCSV(_tableData);
			frmcsvout.ShowDialog();

			// CSV画面で読み込んだ内容を取得
			DataTable dtNew = frmcsvout.Get_Table();
			frmcsvout.Dispose();

			// An empty result means nothing was read, so the current table and its unsaved edits
			// are kept.
			if (dtNew.Rows.Count == 0)
			{
				Show();
				return;
			}

			// DBから再読込
			const string OrderBy = " order by nendo desc,bango desc";
			// Otherwise the table is reloaded from the database, newest year and number first,
			// which replaces the old _tableData and drops edits that were not registered. The CSV
			// rows are then merged and bound.
			_tableData = _objBunsho.DBSelect("", OrderBy);
			DataTableInit();

			// 読み込んだ内容を結合
			DB_Merge(_tableData, dtNew);

			_bindingSource.DataSource = _tableData;
			_bindingSource.EndEdit();

			Show();
		}


		/// <summary>
		/// 作業用DataTableの内容をマスタDataTableに結合する
		/// </summary>
		/// <param name="_dt_Master">結合先</param>
		/// <param name="_dt_wk">結合元</param>
		private void DB_Merge(DataTable _dt_Master, DataTable _dt_wk)
		{
			// Rows are matched on hsn, nendo and bango compared as text, so 5 and 05 count as
			// different keys. An unmatched CSV row is added as a new Added row, and a matched one
			// overwrites the master values.
			foreach (DataRow _wk_row in _dt_wk.Rows)
			{
				// 同一判定
				if (_dt_Master.AsEnumerable()
											.Where(db => db["hsn"].ToString() == _wk_row["hsn"].ToString())
											.Where(dc => dc["nendo"].ToString() == _wk_row["nendo"].ToString())
											.Where(de => de["bango"].ToString() == _wk_row["bango"].ToString())
											.Count() == 0)
				{
					DataRow dr = _dt_Master.NewRow();

					foreach (DataColumn col in _dt_Master.Columns)
					{
						// シリアル列は、無条件に対象外とする
						if (col.ColumnName == "seq")
						{
							// The serial column is left empty on new rows and never copied, and
							// only columns the CSV also has are filled.
							continue;
						}

						// CSVファイルの列名が一緒なら、設定対象にする
						if (_dt_wk.Columns.Contains(col.ColumnName))
						{
							dr[col.ColumnName] = _wk_row[col.ColumnName];
						}
					}

					dr["selectChkbox"] = false;

					// Adding the row inside the loop means a later CSV row with the same three
					// keys finds it and overwrites it, so among duplicates the last row wins.
					_dt_Master.Rows.Add(dr);
				}
				else
				{
					// 同一データが見つかった場合、その内容を置き換える
					foreach (var _wk_MstRow in _dt_Master.AsEnumerable()
																		  .Where(df => df["hsn"].ToString() == _wk_row["hsn"].ToString())
																		  .Where(dg => dg["nendo"].ToString() == _wk_row["nendo"].ToString())
																		  .Where(dh => dh["bango"].ToString() == _wk_row["bango"].ToString()))
					{

						// Each master row with the same keys is updated; seq and the selection
						// checkbox keep their values, and master columns missing from the CSV stay
						// unchanged.
						foreach (DataColumn col in _dt_Master.Columns)
						{
							// 主キーは対象外
							if (col.ColumnName == "seq")
							{
								continue;
							}

							// 選択チェックボックスは対象外
							if (col.ColumnName == "selectChkbox")
							{
								continue;
							}

							// 同一
							if (_dt_wk.Columns.Contains(col.ColumnName))
							{
								_wk_MstRow[col.ColumnName] = _wk_row[col.ColumnName];
							}
						}
					}
				}
			}
		}
		#endregion

		#region 印刷
		/// <summary>
		/// 印刷処理
		/// </summary>
		/// <param name="sender">イベント発生元</param>
		/// <param name="e">イベントデータ</param>
		private void CmdPrint_Click(object sender, EventArgs e)
		{
			ClsFormCommon.Validate(this);

			// 変更がなければ
			if (_tableData.GetChanges() == null)
			{
				// With nothing changed, the number-selection print screen opens at once for the
				// number shown in TbInpHBunshoNo.
				Hide();
				PrjDoc.KaitoBunsyo.FormSelectNo frmOpen = new PrjDoc.KaitoBunsyo.FormSelectNo("", "")
				{
					IsKaito = false,
					BunsyoNo = TbInpHBunshoNo.Text
				};
				frmOpen.ShowDialog(this);
				frmOpen.Dispose();
				Show();
				return;
			}

			// エラーがあれば
			if (_tableData.HasErrors == true)
			{
				// A table with errors cannot be registered, so the first error field is selected
				// and printing is refused.
				Select_Error_Column();
				MessageBox.Show("データの変更がありますが、データエラーのため登録できません。" + "\n\n" + "登録後のみ印刷可能です。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			switch (MessageBox.Show("データの変更がありますが、登録されていません。" + "\n\n" + "登録して印刷しますか？" + "\n\n" + "※登録後のみ印刷可能です。", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
			{
				//登録して印刷する場合は、登録処理　→　印刷画面を表示する処理
				case DialogResult.Yes:
					// Yes registers through DB_Update and then falls through to open the print
					// screen below.
					DB_Update();
					break;
				//登録・印刷しない場合　→　処理を抜ける
				case DialogResult.No:
					return;
			}

			Hide();
			PrjDoc.KaitoBunsyo.FormSelectNo frmOpen2 = new PrjDoc.KaitoBunsyo.FormSelectNo("", "")
			{
				IsKaito = false,
				BunsyoNo = TbInpHBunshoNo.Text
			};
			frmOpen2.ShowDialog(this);
			frmOpen2.Dispose();
			Show();
		}

		/// <summary>
		/// 一覧印刷：一覧の文書を印刷画面に渡す
		/// </summary>
		/// <param name="sender">イベント発生元</param>
		/// <param name="e">イベントデータ</param>
		private void CmdListPrint_Click(object sender, EventArgs e)
		{
			// 印刷画面の読むセル順（DbunshoD の列順、セル27は空き）
			string[] printCells = { "nendo", "rsbango", "rsyymmdd", "sjyymmdd", "bango", "hsyymmdd", "hsn", "jsn", "title",
				"daicd", "chucd", "shocd", "hozon", "ansyymmdd", "kaigiyymmdd1", "kaigiKigo1", "kaigiyymmdd2", "kaigiKigo2",
				"kaigiyymmdd3", "kaigiKigo3", "kaigiyymmdd4", "basho", "basho1", "deai", "deai1", "haifusaki", "etc", "",
				"haifuyymmdd", "hassoho", "ukagai" };

			// Each row of the binding list becomes one grid row whose cells follow printCells in
			// order, so the array position is the cell index the print screen reads. Cell 0 is
			// nendo, cell 4 is bango, and the empty name at 27 yields a null cell.
			PrjDoc.Print.FormPrint frmPrint = new PrjDoc.Print.FormPrint(new PrjDoc.Ini.ClsIniSettings())
			{
				strFlnm = CmbListPrint.Text
			};
			foreach (DataRowView view in _bindingSource)
			{
				DataGridViewRow dgvr = new DataGridViewRow();
				foreach (string col in printCells)
				{
					dgvr.Cells.Add(new DataGridViewTextBoxCell { Value = (col == "") ? null : view[col] });
				}
				frmPrint.cDataGridRows.Add(dgvr);
			}
			frmPrint.ShowDialog(this);
			frmPrint.Dispose();
		}
		#endregion
		/// <summary>
		/// ホットキー受付
		/// </summary>
		/// <param name="sender">イベント発生元</param>
		/// <param name="e">イベントデータ</param>
		private void FormListInput_KeyDown(object sender, KeyEventArgs e)
		{
			// F1 deletes on any tab, because CmdDel_Click picks its own mode by tab. F2 and F6 act
			// only on the list tab (index 0), F7 only on a later tab, and F8 only on tab index 2.
			// F3, F4, F9, F11 and F12 do nothing.
			switch (e.KeyCode)
			{
				case Keys.F1:
					CmdDel_Click(null, null);
					break;

				case Keys.F2:
					// 文書一覧タブ選択時のみ処理する
					if (tabControl1.SelectedIndex == 0)
					{
						CmdIkkatsuEdit_Click(null, null);
					}

					break;

				case Keys.F5:
					CmdReg_Click(null, null);
					break;

				case Keys.F6:
					// 文書一覧タブ選択時のみ処理する
					if (tabControl1.SelectedIndex == 0)
					{
						CmdCsv_Click(null, null);
					}
					break;

				case Keys.F7:
					// 「【入力】」タブ選択時のみ処理する
					if (tabControl1.SelectedIndex > 0)
					{
						CmdNew_Click(null, null);
					}
					break;

				case Keys.F3:
				case Keys.F4:
				case Keys.F9:
					break;

				case Keys.F8:
					if (tabControl1.SelectedIndex == 2)
					{
						CmdPrint_Click(null, null);
					}
					break;

				case Keys.F10:
					CmdEND_Click(null, null);
					break;

				case Keys.F11:
					break;

				case Keys.F12:
					break;
			}
		}

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
		protected override void Dispose(bool disposing)
		{
			// Releases the designer's component container only when disposing explicitly, then
			// lets the Form base release its own resources.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
