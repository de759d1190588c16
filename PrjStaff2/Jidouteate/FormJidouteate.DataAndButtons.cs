/*
 * Loads, shows, edits and saves the child allowance ledger for a chosen year. Make_Data must run
 * before Set_DataRelation: it builds a staff table and an allowance table, each stacked over
 * several years with a Year column. Set_DataRelation then links the two on staff ID plus year,
 * adds computed count and total columns, recalculates every staff member's children, and filters
 * the list to the current year. Moving in the staff list fills a fixed set of child panels,
 * scrolled by vScrollBar1, whose unbound month boxes write into ChildRows. DB_Update writes
 * modified staff rows and the current year's allowance rows back to the database.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace PrjStaff2.Jidouteate
{
    public partial class FormJidouteate : Form
    {
        /// <summary>
        /// Redraws the child panels for the current staff row. It runs on position changes and is
        /// also called directly after a year change or a cancel.
        /// </summary>
        private void bindingSource_Syokuin_PositionChanged(object sender, EventArgs e)
        {
            DataRow Cur_Syokuin;

            // Monoでは検索で空になった一覧に行が戻るとき、位置 -1 のまま呼ばれる（Current が例外になり、一覧が作り直されない）
            if (bindingSource_Syokuin.Position < 0 && bindingSource_Syokuin.Count > 0) return;

            // An empty filtered list hides the scroll bar and every panel.
            if (bindingSource_Syokuin.Current == null)
            {
                vScrollBar1.Visible = false;
                foreach (Panel panel in panels)
                {
                    panel.Visible = false; 
                }
                return;
            }
            else
            {
                Cur_Syokuin = ((DataRowView)bindingSource_Syokuin.Current).Row;
                // ChildRows is shared with the month-box handlers, which turn a panel's Tag (a
                // 1-based child number) into an index in this array.
                ChildRows = Cur_Syokuin.GetChildRows(dataRelation);
                Set_SubRows(ChildRows, 0);

                // Counts this staff member's allowance rows in Year + 1. Those rows exist only
                // when that year is within the loaded range; otherwise Count gives 0.
                lb_Jinen_Ninzuu.Text = dataTable.Compute("Count(SyokuinID)", "SyokuinID ='" + Cur_Syokuin["SyokuinID"].ToString() + "' And Year = " + (Year+1).ToString()).ToString() + " 人";

                // Five panels show at once. With 8 children the scroll range is 0..3, and scroll
                // value 3 shows children 4 to 8.
                if (ChildRows.Length > 5)
                {
                    vScrollBar1.Value = 0;
                    vScrollBar1.Maximum = ChildRows.Length - 5;
                    vScrollBar1.Visible = true;
                }
                else
                {
                    vScrollBar1.Value = 0;
                    vScrollBar1.Maximum = 0;
                    vScrollBar1.Visible = false;
                }
            }
        }

        private void Set_SubRows(DataRow[] rows, int Index_Ini)
        {
            // With no children, every panel is hidden and every label and box is cleared, so
            // nothing from the previous staff member remains.
            if (rows == null || rows.Length == 0)
            {
                foreach (Panel panel in panels)
                {
                    panel.Visible = false;
                }

                for (int i = 0; i < panels.Length; i++)
                {
                    lb_No[i].Text = null;
                    lb_Name[i].Text = null;
                    lb_Birthday[i].Text = null;
                    lb_Nenrei[i].Text = null;
                    lb_Zokugara[i].Text = null;
                    lb_Zaigaku[i].Text = null;

                    tb_2[i].Text = null;
                    tb_3[i].Text = null;
                    tb_4[i].Text = null;
                    tb_5[i].Text = null;
                    tb_6[i].Text = null;
                    tb_7[i].Text = null;
                    tb_8[i].Text = null;
                    tb_9[i].Text = null;
                    tb_10[i].Text = null;
                    tb_11[i].Text = null;
                    tb_12[i].Text = null;
                    tb_1[i].Text = null;
                    lb_Total_6[i].Text = null;
                    lb_Total_10[i].Text = null;
                    lb_Total_2[i].Text = null;
                }
            }
            else
            {
                int count = 1;
                foreach (Panel panel in panels)
                {
                    // The count is 1-based: with 3 children, panels 4 and 5 are hidden. The panels
                    // in range are made visible below as they are filled.
                    if(rows.Length < count++)
                    {
                        panel.Visible = false;
                    }
                }


                int Panel_Count = 0;
                count = 0;
                foreach(DataRow Row in rows)
                {
                    // Skips the first Index_Ini rows, so the first panel shows the row at the
                    // scroll offset.
                    if (Index_Ini > count)
                    {
                        count++;
                        continue;
                    }

                    lb_No[Panel_Count].Text = Row["ChildCount"].ToString();
                    lb_Name[Panel_Count].Text = Row["Name"].ToString();
                    // Birthday is cast directly, so every child row shown here must hold a
                    // DateTime birthday.
                    lb_Birthday[Panel_Count].Text = ((DateTime)Row["Birthday"]).ToWarekiDateString_Kanji();
                    lb_Nenrei[Panel_Count].Text = Row["Nenrei"].ToString();
                    lb_Zokugara[Panel_Count].Text = Row["Zokugara"].ToString();
                    lb_Zaigaku[Panel_Count].Text = Row["zaigaku"].ToString();

                    // Amounts must be whole numbers within int range. They are shown with
                    // thousands separators, 15000 as 15,000, and Common_Enter strips the commas
                    // again for editing.
                    tb_2[Panel_Count].Text = int.Parse(Row["Teate2"].ToString()).ToString("#,0");
                    tb_3[Panel_Count].Text = int.Parse(Row["Teate3"].ToString()).ToString("#,0");
                    tb_4[Panel_Count].Text = int.Parse(Row["Teate4"].ToString()).ToString("#,0");
                    tb_5[Panel_Count].Text = int.Parse(Row["Teate5"].ToString()).ToString("#,0");
                    tb_6[Panel_Count].Text = int.Parse(Row["Teate6"].ToString()).ToString("#,0");
                    tb_7[Panel_Count].Text = int.Parse(Row["Teate7"].ToString()).ToString("#,0");
                    tb_8[Panel_Count].Text = int.Parse(Row["Teate8"].ToString()).ToString("#,0");
                    tb_9[Panel_Count].Text = int.Parse(Row["Teate9"].ToString()).ToString("#,0");
                    tb_10[Panel_Count].Text = int.Parse(Row["Teate10"].ToString()).ToString("#,0");
                    tb_11[Panel_Count].Text = int.Parse(Row["Teate11"].ToString()).ToString("#,0");
                    tb_12[Panel_Count].Text = int.Parse(Row["Teate12"].ToString()).ToString("#,0");
                    tb_1[Panel_Count].Text = int.Parse(Row["Teate1"].ToString()).ToString("#,0");

                    lb_Total_6[Panel_Count].Text = int.Parse(Row["Total6"].ToString()).ToString("#,0");
                    lb_Total_10[Panel_Count].Text = int.Parse(Row["Total10"].ToString()).ToString("#,0");
                    lb_Total_2[Panel_Count].Text = int.Parse(Row["Total2"].ToString()).ToString("#,0");

                    // Each box's Tag is its calendar month. Common_TextChanged builds the column
                    // name "Teate" + Tag from it, and Common_Leave uses it to find the month's
                    // position.
                    tb_2[Panel_Count].Tag = 2;
                    tb_3[Panel_Count].Tag = 3;
                    tb_4[Panel_Count].Tag = 4;
                    tb_5[Panel_Count].Tag = 5;
                    tb_6[Panel_Count].Tag = 6;
                    tb_7[Panel_Count].Tag = 7;
                    tb_8[Panel_Count].Tag = 8;
                    tb_9[Panel_Count].Tag = 9;
                    tb_10[Panel_Count].Tag = 10;
                    tb_11[Panel_Count].Tag = 11;
                    tb_12[Panel_Count].Tag = 12;
                    tb_1[Panel_Count].Tag = 1;
                    // The panel Tag holds ChildCount. The handlers use it as a 1-based index into
                    // ChildRows, and Common_panel_Enter turns it into Current_Record.
                    panels[Panel_Count].Tag = Row["ChildCount"].ToString();
                    panels[Panel_Count].Visible = true;

                    // Stops once every panel is filled; later children are reached by scrolling.
                    if ((++Panel_Count) >= panels.Length)
                    {
                        break;
                    }
                }

                // 検索欄は月の欄ではない
                if (this.ActiveControl is TextBox && this.ActiveControl != tbSYokuinSerch)
                {
                    // The focused box was just rewritten with formatted text, so the enter handler
                    // runs again to strip commas, reselect the text and sync bindingSource.
                    Common_Enter(this.ActiveControl, null);
                }
            }
        }

        private void Make_Data()
        {
            DB.ClsDB.Master_Slave_Delete(DB.DBName.扶養台帳);

            // Both tables are rebuilt from scratch, and the first loaded year supplies each
            // table's column layout through Clone.
            dataTable_Syokuin = null;
            dataTable = null;


            string syokuin = DB.ClsDB.Get_DBName(DB.DBName.職員台帳);
            string huyou = DB.ClsDB.Get_DBName(DB.DBName.扶養台帳);

            // Loads BackYear years either side of Year: Year 2024 with BackYear 1 loads 2023, 2024
            // and 2025. Each staff member can therefore appear once per year, tagged with that
            // year.
            for (int Set_Year = Year - BackYear; Set_Year <= Year + BackYear; Set_Year++)
            {

                // Picks staff with at least one dependant born between 2 April sixteen years
                // earlier and 1 January of the next year, 2008-04-02 to 2025-01-01 for 2024.
                // Distinct keeps one row per staff member. After the replacements below, "@22"
                // becomes the dependant table name followed by 2 and serves as the alias.
                string SQLText = "SELECT Distinct @1.* FROM @1 INNER JOIN (Select * FROM @2 WHERE Birthday between '" +
                                 new DateTime((Set_Year - 16), 4, 2).ToSQLiteDateString() + "' And '" + new DateTime(Set_Year + 1, 1, 1).ToSQLiteDateString() +
                                 "') AS @22"+
                                 "  ON (@1.SyokuinID = @22.SyokuinID)";

                SQLText = SQLText.Replace("@1", syokuin);
                SQLText = SQLText.Replace("@2", huyou);
                DataTable SelectDB = DB.ClsDB.SelectDB_SQL(DB.DBName.職員台帳, SQLText);

                // Year is added locally rather than read from the database, and it forms half of
                // the relation key.
                SelectDB.Columns.Add("Year", typeof(System.Int64));

                foreach (DataRow row in SelectDB.Rows)
                {
                    row["Year"] = Set_Year;
                }

                if (dataTable_Syokuin == null)
                {
                    dataTable_Syokuin = SelectDB.Clone();
                }

                dataTable_Syokuin.Merge(SelectDB);
            }

            // AcceptChanges runs after Set_SortID, so the loaded state, including anything
            // Set_SortID wrote, becomes the baseline and HasChanges reflects only user edits.
            DB.ClsDB.Set_SortID(dataTable_Syokuin);
            dataTable_Syokuin.AcceptChanges();

            for (int Set_Year = Year - BackYear; Set_Year <= Year + BackYear; Set_Year++)
            {
                // Each year's allowance rows come from ClsJidouteateDB.SelectDB and are merged
                // into one table in the same way.
                DataTable SelectDB = ClsJidouteateDB.SelectDB(Set_Year);

                if (dataTable == null)
                {
                    dataTable = SelectDB.Clone();
                }

                dataTable.Merge(SelectDB);
            }

            dataTable.AcceptChanges();
        }

        private void Set_DataRelation()
        {
            DB.ClsDB.Master_Slave_Delete(DB.DBName.児童手当);

            // These names are what the binding DataMember and the Tables["Syokuin"] lookups in
            // DB_Update rely on.
            dataTable_Syokuin.TableName = "Syokuin";
            dataTable.TableName = "Jidouteate";

            dataSet.Tables.Add(dataTable_Syokuin);
            dataSet.Tables.Add(dataTable);

            DataColumn column1, column2;

            column1 = dataTable_Syokuin.Columns["SyokuinID"];
            column2 = dataTable_Syokuin.Columns["Year"];
            DataColumn[] ParentColumn = { column1, column2 };

            column1 = dataTable.Columns["SyokuinID"];
            column2 = dataTable.Columns["Year"];
            DataColumn[] ChildColumn = { column1, column2 };

            // Keying on staff ID plus year ties each year's staff copy only to that year's
            // children. With constraints created, each (SyokuinID, Year) pair must be unique among
            // staff, and every child pair needs a parent.
            dataRelation = new DataRelation("SyokuinANDJidouteate", ParentColumn, ChildColumn);

            dataSet.Relations.Add(dataRelation);

            // The Child. expression columns recompute from related rows as amounts change. Total
            // covers the year, while Total6, Total10 and Total2 cover February–May, June–September
            // and October–January, paid in June, October and February.
            dataTable_Syokuin.Columns.Add("Child_Sum", typeof(long), "Count(Child.SyokuinID)");
            dataTable_Syokuin.Columns.Add("Total", typeof(long), "sum(Child.Teate2)+sum(Child.Teate3)+sum(Child.Teate4)+sum(Child.Teate5)+sum(Child.Teate6)+sum(Child.Teate7)+sum(Child.Teate8)+sum(Child.Teate9)+sum(Child.Teate10)+sum(Child.Teate11)+sum(Child.Teate12)+sum(Child.Teate1)");
            dataTable_Syokuin.Columns.Add("Total6", typeof(long), "sum(Child.Teate2)+sum(Child.Teate3)+sum(Child.Teate4)+sum(Child.Teate5)");
            dataTable_Syokuin.Columns.Add("Total10", typeof(long), "sum(Child.Teate6)+sum(Child.Teate7)+sum(Child.Teate8)+sum(Child.Teate9)");
            dataTable_Syokuin.Columns.Add("Total2", typeof(long), "sum(Child.Teate10)+sum(Child.Teate11)+sum(Child.Teate12)+sum(Child.Teate1)");

            bindingSource_Syokuin.DataSource = dataSet;
            bindingSource_Syokuin.DataMember = "Syokuin";

            // bindingSource follows the staff source through the relation, so it lists only the
            // current staff member's children; Common_Enter moves its position to the child being
            // edited.
            bindingSource.DataSource = bindingSource_Syokuin;
            bindingSource.DataMember = dataRelation.RelationName;
            bindingSource_Syokuin.Sort = ("SyokuID ASC, SortID ASC, SyokuinID ASC");

            foreach (DataRow Row in dataTable_Syokuin.Rows)
            {
                // Each staff member's children are recalculated, and AcceptChanges on the staff
                // table afterwards keeps this pass from counting as staff edits.
                Calc_DataTable(Row.GetChildRows(dataRelation), Row, false);
            }
            dataSet.Tables["Syokuin"].AcceptChanges();

            // Only the current year's staff copies are listed; the other years stay loaded for the
            // Year + 1 count and for year switching.
            bindingSource_Syokuin.Filter = "Year = " + Year.ToString();
        }

        private void Dgv_Ini()
        {
            //ヘッダー設定 Font
            dataGridViewEx1.DefaultCellStyle.Font = new Font("MS UI Gothic", 12);
            dataGridViewEx1.ColumnHeadersDefaultCellStyle.Font = new Font("MS UI Gothic", 12);

            // Columns are first aligned by value type; columns 0, 2 and 3 then get headers, widths
            // and fixed alignment, and all the others are hidden.
            foreach (DataGridViewColumn item in dataGridViewEx1.Columns)
            {
                item.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                item.SortMode = DataGridViewColumnSortMode.NotSortable;
                Console.WriteLine(item.ValueType.Name);
                switch (item.ValueType.Name)
                {
                    case "Int32":
                    case "Int64":
                        item.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        break;
                    case "String":
                        item.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        break;
                    default:
                        item.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        break;
                }

                switch (item.Index)
                {
                    case 0:
                        item.HeaderText = "職員番号";
                        item.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        item.Width = 80;
                        break;

                    case 2:
                        item.HeaderText = "職名";
                        item.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        item.Width = 80;
                        break;

                    case 3:
                        item.HeaderText = "職員名";
                        item.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        item.Width = 120;
                        break;

                    default:
                        item.Visible = false;
                        item.Width = 150;
                        break;
                }
            }

            // On screen the order is staff number, name, job; Set_DisplayOrder is given the same
            // order.
            dataGridViewEx1.Columns[0].DisplayIndex = 0;
            dataGridViewEx1.Columns[3].DisplayIndex = 1;
            dataGridViewEx1.Columns[2].DisplayIndex = 2;
            Ctl.DataGridViewEx.Set_DisplayOrder(dataGridViewEx1, 0, 3, 2);
        }



        private void data_Binding()
        {
            // The labels bind to the staff source so they follow its position. The totals bind
            // with formatting enabled, which a binding format string needs in order to take
            // effect.
            lb_SyokuinID.DataBindings.Add("Text", bindingSource_Syokuin, "SyokuinID");
            lb_SyokuMei.DataBindings.Add("Text", bindingSource_Syokuin, "SyokuMei");
            lb_SyokuinName.DataBindings.Add("Text", bindingSource_Syokuin, "SyokuinName");

            lb_Ninnzuu.DataBindings.Add("Text", bindingSource_Syokuin, "Child_Sum");
            // Writes TokureiCheck back to the staff row; chk_Tokurei_CheckStateChanged ends the
            // edit so the change reaches the row at once.
            chk_Tokurei.DataBindings.Add("Checked", bindingSource_Syokuin, "TokureiCheck");

            lb_Teate.DataBindings.Add("Text", bindingSource_Syokuin, "Total", true);
            lb_Teate6.DataBindings.Add("Text", bindingSource_Syokuin, "Total6", true);
            lb_Teate10.DataBindings.Add("Text", bindingSource_Syokuin, "Total10", true);
            lb_Teate2.DataBindings.Add("Text", bindingSource_Syokuin, "Total2", true);

            ApplyNumberFormat(lb_Teate);
            ApplyNumberFormat(lb_Teate6);
            ApplyNumberFormat(lb_Teate10);
            ApplyNumberFormat(lb_Teate2);
        }

        private void Cmd_Enter_Click(object sender, EventArgs e)
        {
            ClsFormCommon.Validate(this);
            // HasErrors covers row errors in either table; any error blocks the save.
            if (dataSet.HasErrors)
            {
                MessageBox.Show("エラーデータを修正してください。", "情報", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }else 
            DB_Update(true);


        }

        /// <summary>
        /// 閉じるとき
        /// 未登録があったらメッセージを表示する。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Cmd_Close_Click(object sender, EventArgs e)
        {
            //未登録の更新が無い場合はすぐ終了する
            if (dataSet.GetChanges() == null)
            {
                Close();
            }
            else
            {
                //エラーデータがある場合、登録不可能
                if (dataTable.HasErrors)
                {
                    switch (MessageBox.Show("データの変更がありますが、データエラーのため登録できません。\n\nデータを破棄して終了しますか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                    {
                        case DialogResult.Yes: //取消し
                            dataSet.RejectChanges(); //dataSetの変更を取消す
                            Close();
                            break;
                        case DialogResult.No: //再編集
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    //編集が終わってなかったらメッセージを出して聞く
                    switch (MessageBox.Show("データの変更がありますが、登録されていません。\n\n登録して終了しますか？", "確認", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3))
                    {
                        case DialogResult.Yes: //登録完了したら終了
                            // If the save fails the changes stay pending, so
                            // FormJidouteate_FormClosing asks once more before the window closes.
                            DB_Update(true);
                            Close();
                            break;
                        case DialogResult.No: //取消し
                            dataSet.RejectChanges(); //dataSetの変更を取消す
                            Close();
                            break;
                        case DialogResult.Cancel: //再編集
                            break;
                        default:
                            break;
                    }
                }
            }
        }
        private void DB_Update(bool Message_Flag = true)
        {
            // With nothing changed, saving only shows a message.
            if (!dataSet.HasChanges())
            {
                MessageBox.Show("更新されたデータがありません。", "情報", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {

                bool UpDate_flag = false;
                //職員台帳
                if (dataSet.GetChanges(DataRowState.Modified)?.Tables["Syokuin"] == null)
                {
                    UpDate_flag = true;
                }
                else if (Change(dataSet) == false)
                {
                    UpDate_flag = true;
                }
                else
                {
                    UpDate_flag = ClsJidouteateDB.DB_Proc(DB.DBName.職員台帳, dataSet.GetChanges(DataRowState.Modified).Tables["Syokuin"]);
                }

                //児童手当
                if (dataTable.GetChanges() != null)
                {
                    // Only the current year's allowance rows are sent, as a filtered copy. The &=
                    // makes the whole save fail if either write fails.
                    UpDate_flag &= ClsJidouteateDB.DB_Proc(DB.DBName.児童手当, new DataView(dataTable) { RowFilter = "Year = " + Year.ToString() }.ToTable());
                }

                if (UpDate_flag)
                {
                    // Changes are accepted only after every write succeeds. On failure they stay
                    // pending and can be retried, and year selection is enabled again only on
                    // success.
                    dataSet.AcceptChanges();
                    if (Message_Flag)
                    {
                        MessageBox.Show("登録しました。", "情報", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    Cmb_Year.Enabled = true;
                }
                else
                {
                    MessageBox.Show("登録に失敗しました。", "情報", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        /// <summary>
        /// The staff table from GetChanges(Modified) can contain rows that were not edited, pulled
        /// in as parents of modified allowance rows. Only a row whose own state is Modified counts.
        /// </summary>
        private bool Change(DataSet dataSet)
        {
            DataTable Mrow = dataSet.GetChanges(DataRowState.Modified).Tables["Syokuin"];
            foreach (DataRow row in Mrow.Rows)
            {
                
                if (row.RowState == DataRowState.Modified)
                    return true;
            }

            return false;
        }
        /// <summary>
        /// On entering a month box, the commas are removed for editing and the panel's child
        /// becomes bindingSource's current row, so Common_Leave's zero-fill and EndEdit apply to
        /// that child.
        /// </summary>
        private void Common_Enter(object sender, EventArgs e)
        {
            if (sender is TextBox)
            {
                var TB = (TextBox)sender;

                TB.Text = TB.Text.Replace(",", "");
                TB.SelectAll();
                TB.BackColor = Color.Honeydew;


                // A panel Tag beyond the number of children returns before ChildRows is indexed.
                if (ChildRows.Length < int.Parse(TB.Parent.Tag.ToString()))
                {
                    return;
                }

                var sendRow = ChildRows[int.Parse(TB.Parent.Tag.ToString()) - 1];
                bindingSource.Position = bindingSource.Find("HuyouID", sendRow["HuyouID"]);
            }
        }

        private void Common_Leave(object sender, EventArgs e)
        {
            if (sender is TextBox)
            {
                var TB = (TextBox)sender;
                TB.BackColor = Color.White;

                // Setting Text clears Modified, so the flag is set back when the user changed the
                // value; the checks below depend on it.
                if (int.TryParse(TB.Text, out int num))
                {
                   
                    if (TB.Modified)
                    {
                        TB.Text = string.Format("{0:#,0}", num);
                        TB.Modified = true;
                    }
                    else
                    {
                        TB.Text = string.Format("{0:#,0}", num);
                    }
                }

                // Leaving the last panel's January box scrolls one child down if more remain, then
                // focuses that panel's February box. The handler is detached around Select so
                // moving focus from inside Leave does not run it again.
                if (TB.Name == "tb_1_5")
                {
                    if (vScrollBar1.Value < vScrollBar1.Maximum)
                    {
                        vScrollBar1.Value++;
                        Set_SubRows(ChildRows, vScrollBar1.Value);
                    }
                    TB.Leave -= new EventHandler(Common_Leave);
                    tb_2[4].Select();
                    TB.Leave += new EventHandler(Common_Leave);
                }

                if (TB.Modified == false)
                {
                    return;
                }

                // A 0 clears that month and every later one through January. For the June box (Tag
                // 6) the loop covers slots 4..11, June to December plus January; a 0 in January
                // changes nothing else.
                if (TB.Text == "0")
                {
                    var tb = new TextBox[] { tb_2[Current_Record], tb_3[Current_Record], tb_4[Current_Record], tb_5[Current_Record], tb_6[Current_Record], tb_7[Current_Record], tb_8[Current_Record], tb_9[Current_Record], tb_10[Current_Record], tb_11[Current_Record], tb_12[Current_Record], tb_1[Current_Record] };
                    var Row = ((DataRowView)bindingSource.Current).Row;
                    int index = int.Parse(TB.Tag.ToString());

                    if (index == 1)
                    {
                        return;
                    }

                    for (int i = index - 2; i < tb.Length; i++)
                    {
                        tb[i].Text = 0.ToString();
                        // Slot i maps to month i + 2, except slot 11, which is January.
                        Row["Teate" + (i == 11 ? 1 : i + 2).ToString()] = 0;
                    }

                    // The per-child totals are read back from the child row once its months have
                    // changed.
                    lb_Total_6[Current_Record].Text = int.Parse(Row["Total6"].ToString()).ToString("#,0");
                    lb_Total_10[Current_Record].Text = int.Parse(Row["Total10"].ToString()).ToString("#,0");
                    lb_Total_2[Current_Record].Text = int.Parse(Row["Total2"].ToString()).ToString("#,0");
                    // EndEdit commits the row edit so the staff-level total expressions pick it
                    // up.
                    bindingSource.EndEdit();
                }
            }
        }

        private void Common_TextChanged(object sender, EventArgs e)
        {
            if (bindingSource_Syokuin.Current == null)
            {
                return;
            }

            if (sender is TextBox)
            {
                var TB = (TextBox)sender;
                if (TB.Modified == false)
                {
                    return;
                }

                // Non-numeric or empty text becomes 0, and digits are normalised, so 007 becomes
                // 7. Setting Text raises TextChanged again but clears Modified, so the nested call
                // returns at once.
                if (long.TryParse(TB.Text, out long num))
                {
                    TB.Text = num.ToString();
                }else
                {
                    TB.Text = "0";
                }


                // The panel Tag is the 1-based child number, used as an index into ChildRows.
                var Row = ChildRows[int.Parse(TB.Parent.Tag.ToString()) - 1];

                if (string.IsNullOrWhiteSpace(TB.Text))
                {
                    Row["Teate" + TB.Tag.ToString()] = 0;
                }
                else
                {
                    Row["Teate" + TB.Tag.ToString()] = (TB.Text.Replace(",", ""));
                }

                // Current_Record, set when a panel is entered, chooses which panel's total labels
                // are refreshed.
                lb_Total_6[Current_Record].Text = int.Parse(Row["Total6"].ToString()).ToString("#,0");
                lb_Total_10[Current_Record].Text = int.Parse(Row["Total10"].ToString()).ToString("#,0");
                lb_Total_2[Current_Record].Text = int.Parse(Row["Total2"].ToString()).ToString("#,0");
                bindingSource.EndEdit();
            }
        }
        private void Common_KeyPress(object sender, KeyPressEventArgs e)
        {
            bool Flag = false;
            // Only digits and backspace are accepted; Ctrl+V (character 0x16) is let through only
            // when the clipboard holds an integer.
            string tmp = "0123456789\b";
            if(int.TryParse(Clipboard.GetText(),out int i))
            {
                tmp += '\x16';
            }

            if (!tmp.Contains(e.KeyChar))
            {
                Flag = true;
            }

            e.Handled = Flag;
        } 
        private void dataGridViewEx1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            var owner = (DataGridView)sender;


            Rectangle rect = e.RowBounds;
            rect.Width = owner.RowHeadersWidth - 18;

            // Draws the 1-based row number right-aligned in the row header.
            TextRenderer.DrawText(e.Graphics,
                                 (e.RowIndex + 1).ToString(),
                                 e.InheritedRowStyle.Font,
                                 rect,
                                 e.InheritedRowStyle.ForeColor,
                                 TextFormatFlags.Right | TextFormatFlags.VerticalCenter);

        }

        private void dataGridViewEx1_KeyDown(object sender, KeyEventArgs e)
        {
            // Return moves focus on to the next control after the grid.
            if ((e.KeyData & Keys.Return) == Keys.Return)
            {
                this.SelectNextControl(dataGridViewEx1, true, true, true, true);
            }
        }

        private void tbSYokuinSerch_TextChanged(object sender, EventArgs e)
        {
            // Monoでは絞り込みで一覧が今の位置より短くなると、バインドが元の位置の行を読んで例外になる（一覧が作り直されない）ため、先頭の行から絞り込む
            bindingSource_Syokuin.Position = 0;
            // A number matches staff numbers that start with it, so 12 keeps 12, 120 and 1203.
            // Other text matches anywhere in the name, with LIKE wildcards escaped.
            if (int.TryParse(tbSYokuinSerch.Text.TrimStart().ToString(), out int ID))
            {
                bindingSource_Syokuin.Filter = "Year = " + Year.ToString() + " And SyokuinID Like '" + tbSYokuinSerch.Text.TrimStart().ToString() + "%'";
            }
            else
            {
                bindingSource_Syokuin.Filter = "Year = " + Year.ToString() + " And SyokuinName Like '%" + Escape_LikeValue(tbSYokuinSerch.Text.TrimStart().ToString()) + "%'";
            }

            // Blank text falls back to the year filter alone.
            if (string.IsNullOrWhiteSpace(tbSYokuinSerch.Text))
            {
                bindingSource_Syokuin.Filter = "Year = " + Year.ToString();
            }
        }

        /// <summary>
        /// Escapes text for a DataView LIKE filter: *, %, [ and ] are wrapped in brackets and a
        /// quote is doubled, so a%b matches a literal percent sign.
        /// </summary>
        private static string Escape_LikeValue(string value)
        {
            var sb = new StringBuilder();
            foreach (char c in value)
            {
                if (c == '*' || c == '%' || c == '[' || c == ']')
                {
                    sb.Append('[').Append(c).Append(']');
                }
                else if (c == '\'')
                {
                    sb.Append("''");
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        private void Cmd_Clear_Click(object sender, EventArgs e)
        {
            tbSYokuinSerch.Text = null;
            bindingSource_Syokuin.Filter = "Year = " + Year.ToString();
        }

        private void vScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {
        }

        private void vScrollBar1_ValueChanged(object sender, EventArgs e)
        {
            // Redraws the panels starting from the child at the scroll value.
            Set_SubRows(ChildRows, vScrollBar1.Value);
        }

        private void Cmd_Print_Click(object sender, EventArgs e)
        {
            // The tables are passed by reference, so the print form sees unsaved edits, and its
            // row writes land in this form's data.
            var form = new FormJidouteatePrint()
            {
                SyokuinID = bindingSource_Syokuin.Current == null ? null : ((DataRowView)bindingSource_Syokuin.Current).Row["SyokuinID"].ToString(),
                dataTable_Syokuin = dataTable_Syokuin,
                dataTable = dataTable,
                Year = Year,
            }; ;
            // 印刷で支払日を書いた行の RowChanged では年度を選べなくしない（未登録の変更は増えない）
            bool yearEnabled = Cmb_Year.Enabled;
            form.ShowDialog();
            Cmb_Year.Enabled = yearEnabled;
            form.Dispose();
        }

        private void Cmb_Year_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The current staff member is remembered before the filter changes, so the same person
            // can be reselected in the new year.
            DataRow row;
            if (bindingSource_Syokuin.Current != null)
            {
                row = ((DataRowView)bindingSource_Syokuin.Current).Row;
            }
            else
            {
                row = null;
            }

            Year = int.Parse(Cmb_Year.SelectedValue.ToString());
            // Monoでは絞り込みで一覧が今の位置より短くなると、バインドが元の位置の行を読んで例外になる（一覧が作り直されない）ため、先頭の行から絞り込む
            bindingSource_Syokuin.Position = 0;
            bindingSource_Syokuin.Filter = "Year = " + Year.ToString();

            if (row != null)
            {
                bindingSource_Syokuin.Position = bindingSource_Syokuin.Find("SyokuinID", row["SyokuinID"].ToString());
            }
            // Called directly because the position may not change, yet the panels must show the
            // new year's children.
            bindingSource_Syokuin_PositionChanged(bindingSource_Syokuin, null);
        }

        private void Cmd_Cancel_Click(object sender, EventArgs e)
        {
            if (!dataSet.HasChanges())
            {
                return;
            }

            DialogResult result = MessageBox.Show("データ編集を取り消します。\n\nよろしいですか？", "質問", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                // RejectChanges restores both tables. The panels are redrawn because the month
                // boxes are unbound and would otherwise still show the edited values.
                dataSet.RejectChanges();
                Cmb_Year.Enabled = true;
                bindingSource_Syokuin_PositionChanged(bindingSource_Syokuin, null);
            }
        }

        private void Common_panel_Enter(object sender, EventArgs e)
        {
            // Turns the child number into a panel index: child 6 at scroll value 2 is in panel
            // index 3, since children 3 to 7 fill panels 0 to 4.
            Current_Record = int.Parse(((Panel)sender).Tag.ToString()) - vScrollBar1.Value - 1;
        }

        private void chk_Tokurei_CheckStateChanged(object sender, EventArgs e)
        {
            // Ending the edit at once makes the check change reach the row and show in HasChanges.
            bindingSource_Syokuin.EndEdit();
        }

        private void FormJidouteate_FormClosing(object sender, FormClosingEventArgs e)
        {
            ClsFormCommon.Validate(this);

            // Closing by any route asks for confirmation while changes are pending; choosing
            // Cancel keeps the form open.
            if (dataSet.HasChanges())
            {
                if (MessageBox.Show("データの変更がありますが、登録されていません。\n\n終了しますか？", "確認", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
