/*
 * Shows the rows handed in through cDataGridRows in a checkbox list view whose columns come from a
 * definition chosen by strFlnm, and prints or exports the checked rows. The caller sets strFlnm,
 * strDate and cDataGridRows before the form loads; Load builds the columns and items, feeds date
 * columns into the ClsDateSE trackers and creates ReportObj. The print menu passes checked rows
 * through ClsBunshoData into ReportObj, works out a date range from strDate or from row dates,
 * fills a report design file and opens a preview. The CSV menus write checked rows, and the end
 * menu copies column headers and widths back before closing.
 */
using PrjDoc.Bunsho;
using PrjDoc.Ini;
using QsDorneniaLibCs.Log;
using QsDorneniaLibCs.SYS;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using jp.co.systembase.json;
using jp.co.systembase.report.data;
using jp.co.systembase.report.renderer.gdi;
using jp.co.systembase.report;
using PrjDoc.Print.Data;

namespace PrjDoc.Print
{
    public partial class FormPrint : Form
    {
        /// <summary>
        /// アプリ設定情報
        /// </summary>
        public ClsIniSettings _appSettings { get; private set; }

        /// <summary>
        /// ログ取
        /// </summary>
        public ClsLog cLog = new ClsLog();

        /// <summary>
        /// List name. It sets the window title, picks the column definition and report class, and
        /// selects the date-range rules in the print handler, where it is compared with exact
        /// strings.
        /// </summary>
        public string strFlnm = "";
        /// <summary>
        /// Search range as "start,end"; an empty value makes the print handler derive the range
        /// from row dates instead.
        /// </summary>
        public string strDate = "";

        private ClsListViewColnms objColumsList;

        /// <summary>
        /// Rows to display, filled by the caller before Load; each row needs at least 21 cells
        /// because Load reads subitems up to 21.
        /// </summary>
        public ClsDataGridRows cDataGridRows = new ClsDataGridRows();

        /// <summary>
        /// Column definitions in the same order as listView1.Columns, which the end menu relies on
        /// when it writes text and widths back by index.
        /// </summary>
        private ClsColmnList cColmnList = new ClsColmnList();

        private ClsPrint cPrint = new ClsPrint();

        private string strAppPath = Application.StartupPath;

        string ReportFilePathName = "";
        ClsReportFactory ReportFactory = new ClsReportFactory();
        /// <summary>
        /// Created in Load; if creation throws there, it stays null and the print handler's first
        /// call on it lands in that handler's catch block.
        /// </summary>
        ClsReportBase<List<ClsBunsho>> ReportObj;

        /// <summary>
        /// Static, so every FormPrint instance shares it; the print handler resets it to 0, and
        /// PrintOutB uses it as the first list index to scan.
        /// </summary>
        static int StartCount;
        public FormPrint(ClsIniSettings appSettings)
        {
            InitializeComponent();
            _appSettings = appSettings;
        }

        private void FormPrint_Load(object sender, EventArgs e)
        {
            cLog.LogOut("FormPrint Start");

            // The title gets a full-width space and the list name appended.
            this.Text = this.Text + "　" + strFlnm;

            cColmnList.Clear();


            objColumsList = new ClsListViewColnms(strFlnm);
            cColmnList.Load(objColumsList.GetColumsList());

            this.Cursor = Cursors.WaitCursor;

            // ColumnHeader 設定
            foreach (ClsColmn n in cColmnList)
            {
                // Columns are added in cColmnList order, so column i matches cColmnList entry i.
                listView1.Columns.Add(n.strName, n.Width, n.GetAlign());
            }

            listView1.BeginUpdate();
            // ListViewItem設定
            int m = cDataGridRows.Count;
            for (int i = 0; i < m; i++)
            {
                DataGridViewRow dvr = cDataGridRows.GetData(i);
                // Rows are numbered from 1 in the first subitem, and every item starts checked.
                ListViewItem lvi = GetListViewItem(i + 1, dvr);
                lvi.Checked = true;
                listView1.Items.Add(lvi);

                // These subitems are the cells that GetListViewItem trimmed to their date part,
                // shifted by one; eDateSE gathers four columns into a single earliest/latest
                // range.
                aDateSE.Set(lvi.SubItems[3].Text);            // 保存期限

                bDateSE.Set(lvi.SubItems[4].Text);            //設置日

                cDateSE.Set(lvi.SubItems[6].Text);            //回答期限

                dDateSE.Set(lvi.SubItems[14].Text);           // 出張予定 集計日

                eDateSE.Set(lvi.SubItems[15].Text);           // 出張予定 出張日１
                eDateSE.Set(lvi.SubItems[17].Text);           // 出張予定 出張日２
                eDateSE.Set(lvi.SubItems[19].Text);           // 出張予定 出張日３
                eDateSE.Set(lvi.SubItems[21].Text);           // 出張予定 出張日４

            }
            listView1.EndUpdate();


            // strDate is expected as "start,end"; the second part is read without checking the
            // split length, and this code runs outside the try block.
            if (strDate.Length > 1)
            {

                string[] stDate = strDate.Split(',');

                statusStrip1.Items[0].Text = $"検索　日程開始={stDate[0]}";
                statusStrip1.Items[1].Text = $"終了={stDate[1]}";

            }

            try
            {

                // A failure here only shows a message; the form still opens with its rows, but
                // ReportObj may be null.
                ReportObj = ReportFactory.CreateReportInstance(strFlnm);
                ReportObj.DataTableColumnsAdd();

            }catch(Exception er)
            {

                MessageBox.Show("印刷準備でエラーが発生しました。\n" + er.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }finally
            {

                this.Cursor = Cursors.Arrow;

            }


        }

        /// <summary>
        /// ListViewItem設定
        /// </summary>
        /// <param name="nn"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        private ListViewItem GetListViewItem(int nn, DataGridViewRow obj)
        {
            // Subitem 0 holds the row number nn and subitem i+1 holds cell i, with null cells
            // shown as empty text.
            int n = obj.Cells.Count;
            string[] strLvi = new string[n + 1];
            strLvi[0] = nn.ToString();
            for (int i = 0; i < n; i++)
            {
                strLvi[i + 1] = "";
                if (obj.Cells[i].Value != null)
                {
                    int kk = 0;
                    // Cells 2, 3, 5, 13, 14, 16, 18, 20 and 28 keep only the text before the first
                    // space, so a date with a time shows just the date.
                    if (i == 2) { kk = 1; }
                    if (i == 3) { kk = 1; }
                    if (i == 5) { kk = 1; }
                    if (i == 13) { kk = 1; }
                    if (i == 14) { kk = 1; }
                    if (i == 16) { kk = 1; }
                    if (i == 18) { kk = 1; }
                    if (i == 20) { kk = 1; }
                    if (i == 28) { kk = 1; }
                    if (kk == 1)
                    {
                        strLvi[i + 1] = GetYMD(obj.Cells[i].Value.ToString());
                    }
                    else
                    {
                        strLvi[i + 1] = obj.Cells[i].Value.ToString();
                    }
                }
            }
            ListViewItem lvi = new ListViewItem(strLvi);
            // Even row numbers get a light cyan background, which stripes rows 2, 4, 6 and so on.
            if (nn % 2 == 0)
            {
                lvi.BackColor = Color.LightCyan;
            }
            return lvi;
        }
        private string GetYMD(string str)
        {
            // Split always returns at least one element, so text with no space comes back whole.
            string[] st = str.Split(' ');
            return st[0];
        }
        private void MenuEND_Click(object sender, EventArgs e)
        {
            cLog.LogOut("FormPrint MenuEND");

            // Copies the current header text and widths into cColmnList by position before the
            // form is closed.
            int n = listView1.Columns.Count;
            for (int i = 0; i < n; i++)
            {
                ClsColmn cc = cColmnList.GetData(i);
                cc.strName = listView1.Columns[i].Text;
                cc.Width = listView1.Columns[i].Width;
            }
            // 閉じる（破棄は呼び出し側）。Mono では表示中のダイアログを Dispose すると他の画面が使用不可のまま残る
            Close();
        }

        private void MenuAllON_Click(object sender, EventArgs e)
        {
            SetChk(true);
        }

        private void MenuAllOFF_Click(object sender, EventArgs e)
        {
            SetChk(false);
        }
        /// <summary>
        /// Checks or unchecks every item, including ones scrolled out of view, under a wait cursor.
        /// </summary>
        private void SetChk(bool sw)
        {
            this.Cursor = Cursors.WaitCursor;

            foreach (ListViewItem lvi in listView1.Items)
            {
                lvi.Checked = sw;
            }

            this.Cursor = Cursors.Arrow;
        }

        private void MenuPrint_Click(object sender, EventArgs e)
        {
            cLog.LogOut("FormPrint MenuPrint");

            StartCount = 0;
            try
            {

                GetSyuCyoDay();

                ReportObj.RowsClear();

                this.Cursor = Cursors.WaitCursor;

                // MinValue and MaxValue mark an open bound. Each side of strDate that parses
                // replaces its sentinel and an unparsed side keeps it, e.g. "X," with a valid X
                // sets only FromDate.
                FromDate = DateTime.MinValue;
                ToDate = DateTime.MaxValue;

                if (strDate.Length > 0)
                {

                    string[] dateParts = strDate.Split(',');
                    if (dateParts.Length >= 2)
                    {

                        if (DateTime.TryParse(dateParts[0], out var startDate))
                        {

                            FromDate = startDate;

                        }

                        if (DateTime.TryParse(dateParts[1], out var endDate))
                        {

                            ToDate = endDate;

                        }

                    }

                }

                ClsBunshoData cBunshoData = new ClsBunshoData(_appSettings);

                // Only checked items are used, in the list's current order, which column sorting
                // may have changed.
                var CheckOnlyLvi = listView1.Items.Cast<ListViewItem>().Where(n => n.Checked);

                foreach (ListViewItem lvi in CheckOnlyLvi)
                {

                    cBunshoData.CovListViewToCls(lvi);

                    // With no search range, the range is widened from the row's own dates:
                    // subitems 15, 17, 19 and 21 for one list name, and 14 for the other. Rows of
                    // other lists leave FromDate and ToDate at their sentinels.
                    if (strDate.Length == 0)
                    {

                        if (strFlnm.Equals("出張予定一覧"))
                        {

                            JudgeFromToDate(lvi, 15);
                            JudgeFromToDate(lvi, 17);
                            JudgeFromToDate(lvi, 19);
                            JudgeFromToDate(lvi, 21);

                        }
                        else if (strFlnm.Equals("回答期限一覧"))
                        {

                            JudgeFromToDate(lvi, 14);

                        }

                    }

                }

                // All checked rows are added in one call after the loop.
                ReportObj.PrintRowsDataAdd(cBunshoData.GetDatas());


                // The design file sits in the report folder under the startup path. If it is
                // missing, the handler returns after a message, and finally still restores the
                // cursor.
                ReportFilePathName = Path.Combine(strAppPath, "report", ReportObj.ReportName);

                if (!File.Exists(ReportFilePathName))
                {

                    MessageBox.Show("印刷に必要な帳票デザインファイルが見つかりません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;

                }

                Report report = new Report(Json.Read(ReportFilePathName));

                // Only for the two date-range lists, and only for bounds no longer at their
                // sentinel, are startymd and endymd put into the report's global scope; formatting
                // and then parsing with yyyy/MM/dd drops the time of day.
                if (strFlnm.Equals("出張予定一覧") || strFlnm.Equals("回答期限一覧"))
                {

                    if (FromDate != DateTime.MinValue)
                    {

                        report.GlobalScope.Add("startymd", DateTime.ParseExact(FromDate.ToString("yyyy/MM/dd"), "yyyy/MM/dd", null));

                    }

                    if (ToDate != DateTime.MaxValue)
                    {

                        report.GlobalScope.Add("endymd", DateTime.ParseExact(ToDate.ToString("yyyy/MM/dd"), "yyyy/MM/dd", null));

                    }

                }

                // The report is filled from ReportObj's data, split into pages and shown in a
                // modal preview.
                report.Fill(new ReportDataSource(ReportObj.getPrintData()));
                FmPrintPreview f = new FmPrintPreview(new Printer(report.GetPages()));
                f.ShowDialog();

            }catch(Exception er)
            {

                MessageBox.Show(" 印刷中にエラーが発生しました。 " + er.Message, "印刷エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }finally
            {

                this.Cursor = Cursors.Arrow;
                
            }

        }


        /// <summary>
        /// 印刷アウト B
        /// </summary>
        /// <param name="e"></param>
        /// <param name="stCount"></param>
        /// <param name="LinesPerPage"></param>
        /// <returns></returns>
        private int PrintOutB(PrintPageEventArgs e, int stCount, float LinesPerPage)
        {

            // Walks the list from index StartCount, putting each checked item into print group j
            // (1, 2, ...) until LinesPerPage groups are filled or the list ends, then draws lines
            // and data. Element text is cleared first, so groups left unfilled print nothing. Each
            // group number reached must exist in cPrint.cDataList. With StartCount 0, five checked
            // items and LinesPerPage 3 it returns 3; with only two items it breaks at n = 2 and
            // also returns 3.
            int n = -1;
            int j = 0;
            int m = listView1.Items.Count;
            cPrint.cDataList.SetElmStrClear();
            do
            {
                // 印刷開始行

                n++;
                if (n + StartCount >= m)
                {
                    break;
                }
                ListViewItem lvi = listView1.Items[n + StartCount];
                if (lvi.Checked)
                {
                    j++;
                    cPrint.cDataList.Set(j, lvi);
                }

            } while (j < LinesPerPage);

            cPrint.PrintLine(e);

            cPrint.PrintDataOut(e);

            return n + 1;
        }

        private string GetColmnFlnm()
        {
            return this.strFlnm + "LvColmns.Dat";
        }

        private string GetPrintFlnm()
        {
            return this.strFlnm + "LineData.Dat";
        }

        /// <summary>
        /// 最小集出張日取得
        /// </summary>
        private void GetSyuCyoDay()
        {
            // Reads subitem 15 of every item, checked or not, and sorts the date parts in a local
            // list.
            ArrayList alList = new ArrayList();
            foreach (ListViewItem lvi in listView1.Items)
            {
                string str = lvi.SubItems[15].Text;
                if (str.Length > 0)
                {
                    string[] strSS = str.Split(' ');
                    alList.Add(strSS[0]);
                }
            }
            alList.Sort();

        }

        private void MenuCSVOut_Click(object sender, EventArgs e)
        {
            cLog.LogOut("FormPrint MenuCSVOut");

            // The header row comes first, then one line per checked item in list order; column 0,
            // the row number, is left out of both. After writing, a process named Excel is started
            // with the quoted file path.
            saveFileDialog1.Filter = "CSV(*.csv)| *.csv";
            saveFileDialog1.FileName = "*.csv";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                ArrayList alList = new ArrayList();
                alList.Add(GetListViewColmns());
                foreach (ListViewItem lvi in listView1.Items)
                {
                    if (lvi.Checked)
                    {
                        string str = GetListViewItemData(lvi);
                        alList.Add(str);
                    }
                }
                ClsSystem.PutStringData(saveFileDialog1.FileName, alList);
                System.Diagnostics.Process.Start("Excel", "\"" + saveFileDialog1.FileName + "\"");
                MessageBox.Show("保存しました", "確認");
            }

        }
        /// <summary>
        /// CSVデータ出力  表示項目のみ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuCSVOutB_Click(object sender, EventArgs e)
        {
            cLog.LogOut("FormPrint MenuCSVOutB");

            // Same as the full CSV output, except that the header and each row keep only columns
            // wider than one pixel.
            saveFileDialog1.Filter = "CSV(*.csv)| *.csv";
            saveFileDialog1.FileName = "*.csv";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                ArrayList alList = new ArrayList();
                alList.Add(GetListViewColmnsB());
                foreach (ListViewItem lvi in listView1.Items)
                {
                    if (lvi.Checked)
                    {
                        string str = GetListViewItemDataB(lvi);
                        alList.Add(str);
                    }
                }
                ClsSystem.PutStringData(saveFileDialog1.FileName, alList);
                System.Diagnostics.Process.Start("Excel", "\"" + saveFileDialog1.FileName + "\"");
                MessageBox.Show("保存しました", "確認");
            }

        }

        private string GetListViewColmns()
        {
            string str = "";
            int n = listView1.Columns.Count;
            for (int i = 1; i < n; i++)
            {
                str += listView1.Columns[i].Text + ",";
            }
            return str;
        }
        private string GetListViewColmnsB()
        {
            string str = "";
            int n = listView1.Columns.Count;
            for (int i = 1; i < n; i++)
            {
                // A column of width 0 or 1 counts as hidden; GetListViewItemDataB applies the same
                // test to the same index, so header and data stay aligned.
                if (listView1.Columns[i].Width > 1)
                {
                    str += listView1.Columns[i].Text + ",";
                }
            }
            return str;
        }
        private string GetListViewItemData(ListViewItem dat)
        {
            string str = "";

            // Starts at subitem 1 to skip the row number; each value comes back from ChangeCr
            // already quoted and followed by a comma.
            int n = dat.SubItems.Count;
            for (int i = 1; i < n; i++)
            {
                string str1 = ChangeCr(dat.SubItems[i].Text);
                str += str1;
            }
            return str;

        }

        private string GetListViewItemDataB(ListViewItem dat)
        {
            string str = "";

            int n = dat.SubItems.Count;
            for (int i = 1; i < n; i++)
            {
                if (listView1.Columns[i].Width > 1)
                {
                    string str1 = ChangeCr(dat.SubItems[i].Text);
                    str += str1;
                }
            }
            return str;

        }
        private string ChangeCr(string str)
        {
            // Newlines become the two letters Cr so a value stays on one CSV line, e.g. text a, a
            // newline, then b becomes "aCrb" followed by its comma.
            string str1 = str.Replace("\n", "Cr");
            return "\"" + str1 + "\"" + ",";
        }

        private void listView1_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Assigning a new comparer for the clicked column re-sorts the items. Printing and CSV
            // output then follow the new order, while row numbers and stripe colors stay with
            // their items.
            listView1.ListViewItemSorter = new QsDorneniaLibCs.ClsListView.ClsListViewItemComparer(e.Column);
        }

        /// <summary>
        /// Each tracker lives as long as the form and is only added to, so its range covers every
        /// row loaded.
        /// </summary>
        private ClsDateSE aDateSE = new ClsDateSE();
        private ClsDateSE bDateSE = new ClsDateSE();
        private ClsDateSE cDateSE = new ClsDateSE();
        private ClsDateSE dDateSE = new ClsDateSE();
        private ClsDateSE eDateSE = new ClsDateSE();

        /// <summary>
        /// Bounds for the report's date range; the print handler resets them before every print,
        /// and MinValue or MaxValue means no bound.
        /// </summary>
        DateTime FromDate = DateTime.MinValue;
        DateTime ToDate = DateTime.MaxValue;

        private void JudgeFromToDate(ListViewItem dat,int index)
        {

            // Empty or unparseable text is skipped. While both bounds are still at their
            // sentinels, the first date sets both; later dates only widen them. E.g. dates X, then
            // an earlier W, then a later Z give FromDate W and ToDate Z.
            if (dat.SubItems[index].Text == "") { return; }

            if (DateTime.TryParse(dat.SubItems[index].Text, out DateTime x))
            {

                if (FromDate == DateTime.MinValue && ToDate == DateTime.MaxValue)
                {

                    FromDate = x;
                    ToDate = x;
                    return;

                }

                if (FromDate > x)
                {

                    FromDate = x;

                }

                if (ToDate < x)
                {

                    ToDate = x;

                }

            }



        }

    }
}
