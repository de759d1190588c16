/*
 * Turns the checked rows of the print screen's list view into ClsBunsho objects and keeps them in
 * the order of the calls. The caller calls CovListViewToCls once per row and then hands GetDatas
 * to a report's PrintRowsDataAdd. Date cells go through GetDate, so unreadable text becomes the
 * no-date value instead of raising an error.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PrjDoc.Ini;

namespace PrjDoc.Bunsho
{
    /// <summary>
    /// 印刷画面 (FormPrint) のチェックした行を ClsBunsho に変換して集める。
    /// 行の SubItems[0] は行番号、SubItems[k] は渡されたセル k-1（DbunshoD の列順、セル27は空き）。
    /// </summary>
    public class ClsBunshoData
    {
        ClsIniSettings _appSettings;

        /// <summary>
        /// Every CovListViewToCls call adds to this list, and nothing here clears it, so a new
        /// print run needs a new instance.
        /// </summary>
        List<ClsBunsho> _datas = new List<ClsBunsho>();

        public ClsBunshoData(ClsIniSettings appSettings)
        {
            _appSettings = appSettings;
        }

        /// <summary>
        /// Expects at least 30 subitems; a shorter row makes the SubItems indexer throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public void CovListViewToCls(ListViewItem lvi)
        {
            ClsBunsho dat = new ClsBunsho();
            dat._Nendo = lvi.SubItems[1].Text;
            dat._Rsbango = lvi.SubItems[2].Text;
            dat._Rsyymmdd = GetDate(lvi.SubItems[3].Text);
            dat._Sjyymmdd = GetDate(lvi.SubItems[4].Text);
            // When parsing fails, TryParse leaves 0 in _Bango, so a blank or non-numeric number
            // becomes 0.
            int.TryParse(lvi.SubItems[5].Text, out dat._Bango);
            dat._Hsyymmdd = GetDate(lvi.SubItems[6].Text);
            dat._Hsn = lvi.SubItems[7].Text;
            dat._Jsn = lvi.SubItems[8].Text;
            dat._Title = lvi.SubItems[9].Text;
            dat._Daicd = lvi.SubItems[10].Text;
            dat._Chucd = lvi.SubItems[11].Text;
            dat._Shocd = lvi.SubItems[12].Text;
            dat._Hozon = lvi.SubItems[13].Text;
            dat._Ansyymmdd = GetDate(lvi.SubItems[14].Text);
            dat._Kaigiyymmdd1 = GetDate(lvi.SubItems[15].Text);
            dat._KaigiKigo1 = lvi.SubItems[16].Text;
            dat._Kaigiyymmdd2 = GetDate(lvi.SubItems[17].Text);
            dat._KaigiKigo2 = lvi.SubItems[18].Text;
            dat._Kaigiyymmdd3 = GetDate(lvi.SubItems[19].Text);
            dat._KaigiKigo3 = lvi.SubItems[20].Text;
            dat._Kaigiyymmdd4 = GetDate(lvi.SubItems[21].Text);
            dat._Basho = lvi.SubItems[22].Text;
            dat._Basho1 = lvi.SubItems[23].Text;
            dat._Deai = lvi.SubItems[24].Text;
            dat._Deai1 = lvi.SubItems[25].Text;
            dat._Haifusaki = lvi.SubItems[26].Text;
            dat._Etc = lvi.SubItems[27].Text;
            dat._Haifuyymmdd = GetDate(lvi.SubItems[29].Text);
            _datas.Add(dat);
        }

        /// <summary>
        /// Returns the live list, not a copy, so rows added later also appear through it.
        /// </summary>
        public List<ClsBunsho> GetDatas()
        {
            return _datas;
        }

        // 空欄・日付でない文字は MinValue（日付なし）
        DateTime GetDate(string str)
        {
            DateTime dt;
            // TryParse follows the current culture; for example, under a Japanese locale
            // "2024/04/01" gives 1 April 2024.
            if (DateTime.TryParse(str, out dt))
            {
                return dt;
            }
            return DateTime.MinValue;
        }
    }
}
