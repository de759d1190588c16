/*
 * Lets users search, edit and save the postal-code address table in a grid. Load reads the table
 * with its SQLite rowid, which is hidden and serves as the key for updates and deletes. The search
 * box only filters the binding source. Saving sends the changed rows to DB_Update in one
 * transaction. On success it reloads the table, so added rows get their rowids, and reapplies the
 * search.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

using PrjStaff2.DB;

namespace PrjStaff2.SyokuinDaityou
{
    /// <summary>
    /// 郵便番号（住所録）の検索と登録
    /// </summary>
    public partial class FormPostInfo : Form
    {
        /// <summary>
        /// 住所録のデータ
        /// </summary>
        private DataTable dataTable;
        private BindingSource bindingSource = new BindingSource();

        public FormPostInfo()
        {
            InitializeComponent();
        }

        private void FormPostInfo_Load(object sender, EventArgs e)
        {
            // SelectDB_RowID supplies the rowid column that DB_Update matches on for UPDATE and
            // DELETE.
            dataTable = ClsDB.SelectDB_RowID(DBName.住所録, "PostNo");
            bindingSource.DataSource = dataTable;
            dataGridView1.DataSource = bindingSource;

            // Hidden so the user does not edit the key.
            dataGridView1.Columns["rowid"].Visible = false;
            dataGridView1.Columns["PostNo"].HeaderText = "郵便番号";
            dataGridView1.Columns["Sityouson"].HeaderText = "市町村";
            dataGridView1.Columns["Tyoumei"].HeaderText = "町名";
            dataGridView1.Columns["Sityouson"].Width = 200;
            dataGridView1.Columns["Tyoumei"].Width = 200;
        }

        /// <summary>
        /// 郵便番号か住所で検索する
        /// </summary>
        private void tbSearch_TextChanged(object sender, EventArgs e)
        {
            // Hyphens are dropped so "12-34" matches a stored "1234". A quote is doubled so it
            // stays inside the filter literal. Brackets, % and * are removed because the filter's
            // LIKE treats them as escape or wildcard characters.
            string str = tbSearch.Text.Trim().Replace("-", "").Replace("'", "''").Replace("[", "").Replace("]", "").Replace("%", "").Replace("*", "");
            // An empty search clears the filter and shows every row. Otherwise the postal code
            // must start with the text, while either address part only needs to contain it.
            bindingSource.Filter = str == "" ? null
                : "PostNo Like '" + str + "%' OR Sityouson Like '%" + str + "%' OR Tyoumei Like '%" + str + "%'";
        }

        /// <summary>
        /// 登録ボタン
        /// </summary>
        private void Cmd_Enter_Click(object sender, EventArgs e)
        {
            ClsFormCommon.Validate(this);
            bindingSource.EndEdit();

            // GetChanges is null when no row was added, edited or deleted.
            if (dataTable.GetChanges() == null)
            {
                MessageBox.Show("更新されたデータがありません。", "情報", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // GetChanges is called again here, which gives DB_Update a fresh copy of the changed
            // rows.
            if (DB_Update(dataTable.GetChanges()))
            {
                MessageBox.Show("登録しました。", "情報", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Reloading replaces the table, so added rows carry the rowids SQLite assigned and
                // nothing stays marked as changed. Calling the search handler then restores the
                // filter on the new data.
                FormPostInfo_Load(this, null);
                tbSearch_TextChanged(tbSearch, null);
            }
            else
            {
                // On failure the table is not reloaded, so the rows stay changed and the save can
                // be retried.
                MessageBox.Show("登録に失敗しました。", "情報", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 閉じるボタン
        /// </summary>
        private void Cmd_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 変更行を住所録に反映する（郵便番号はハイフンなし）
        /// </summary>
        private static bool DB_Update(DataTable changes)
        {
            // Writes go straight to the Post_Address table by name.
            using (var cn = new SQLiteConnection(ClsDB.sb_Ini(DBName.住所録)))
            {
                cn.Open();
                using (var tran = cn.BeginTransaction())
                {
                    foreach (DataRow row in changes.Rows)
                    {
                        using (var cmd = new SQLiteCommand(cn))
                        {
                            switch (row.RowState)
                            {
                                case DataRowState.Deleted:
                                    cmd.CommandText = "DELETE FROM Post_Address WHERE rowid = @rowid";
                                    // A deleted row exposes only its Original values, so the rowid
                                    // comes from there.
                                    cmd.Parameters.AddWithValue("@rowid", row["rowid", DataRowVersion.Original]);
                                    break;
                                case DataRowState.Modified:
                                    cmd.CommandText = "UPDATE Post_Address SET PostNo = @PostNo, Sityouson = @Sityouson, Tyoumei = @Tyoumei WHERE rowid = @rowid";
                                    // Updates match on the original rowid and rewrite all three
                                    // columns.
                                    cmd.Parameters.AddWithValue("@rowid", row["rowid", DataRowVersion.Original]);
                                    break;
                                case DataRowState.Added:
                                    // 郵便番号のない追加行（一覧の新規行）は登録しない
                                    if (string.IsNullOrWhiteSpace(row["PostNo"].ToString())) continue;
                                    cmd.CommandText = "INSERT INTO Post_Address (PostNo, Sityouson, Tyoumei) VALUES (@PostNo, @Sityouson, @Tyoumei)";
                                    break;
                                default:
                                    continue;
                            }

                            // UPDATE and INSERT use the same three values, so their parameters are
                            // filled once after the switch.
                            if (row.RowState != DataRowState.Deleted)
                            {
                                // Hyphens and surrounding spaces are removed, so " 12-34 " is
                                // stored as "1234", the form the search compares against.
                                cmd.Parameters.AddWithValue("@PostNo", row["PostNo"].ToString().Replace("-", "").Trim());
                                cmd.Parameters.AddWithValue("@Sityouson", row["Sityouson"]);
                                cmd.Parameters.AddWithValue("@Tyoumei", row["Tyoumei"]);
                            }

                            try
                            {
                                cmd.ExecuteNonQuery();
                            }
                            catch (SQLiteException ex)
                            {
                                Console.WriteLine(ex.ToString());
                                // The first failure rolls back every row already written in this
                                // save and returns false. Only SQLite errors are caught.
                                tran.Rollback();
                                return false;
                            }
                        }
                    }
                    // Rows skipped by continue do not block the commit.
                    tran.Commit();
                }
            }
            return true;
        }
    }
}
