using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PrjDoc;
using PrjDoc.Ini;
using PrjDoc.Search;
using Xunit;

namespace Tests
{
    public class DocListTests
    {
        static int Nendo => ClsCommon.GetTodaySeirekiNendo(true);

        static void Doc(int nendo, int bango, string title, string extra = "")
        {
            TestDb.Exec("INSERT INTO DbunshoD (nendo, bango, title" + (extra == "" ? "" : ", " + extra.Split('=')[0]) + ") VALUES ("
                + nendo + ", " + bango + ", '" + title + "'" + (extra == "" ? "" : ", '" + extra.Split('=')[1] + "'") + ")", StaticDB.DBPathName);
        }

        [Fact]
        public void Open_ShowsThisYearsDocuments()
        {
            TestDb.Fresh();
            Doc(Nendo, 1, "研修会の案内");
            Doc(Nendo, 2, "運動会");
            Doc(Nendo - 1, 5, "昨年度");
            using (var form = Ui.Show(new FormListInput()))
            {
                DataTable t = Ui.Get<DataTable>(form, "_tableData");
                Assert.Equal(new object[] { 2L, 1L }, t.Rows.Cast<DataRow>().Select(r => r["bango"]).ToArray());
                Assert.Equal("検索2件", Ui.Get<ToolStripStatusLabel>(form, "LblSerachCnt").Text);
            }
        }
    }
}
