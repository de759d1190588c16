using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using PrjStaff2.DB;
using PrjStaff2.SyokuinDaityou;
using Xunit;

namespace Tests
{
    public class StaffTests
    {
        /// <summary>Fresh databases with the masters the register needs.</summary>
        private static void Masters()
        {
            TestDb.Fresh();
            TestDb.Exec("INSERT INTO Syoku (ID, SyokuMei, Bikou) VALUES (1, '校長', NULL), (2, '教諭', NULL)");
            TestDb.Exec("INSERT INTO Kyouka (ID, Kyouka) VALUES (1, '国語'), (2, '数学')");
        }

        private static DataTable Table(FormSyokuinDaityou form) => Ui.Get<DataTable>(form, "dataTable");
        private static BindingSource Source(FormSyokuinDaityou form) => Ui.Get<BindingSource>(form, "bindingSource");

        [Fact]
        public void Open_ShowsStaffWithAgeAndEraDates()
        {
            Masters();
            TestDb.Exec("INSERT INTO SyokuinDaityou (SyokuinID, SyokuID, SyokuMei, SyokuinName, Birthday, Saiyouday, Genkouday) VALUES ('260001', 2, '教諭', '山田太郎', '1985-04-01', '2010-04-01', '2020-04-01')");
            using (var form = Ui.Show(new FormSyokuinDaityou()))
            {
                DataRow row = Table(form).Rows[0];
                Assert.Equal("260001", row["SyokuinID"]);
                Assert.Equal("昭和", row["BirthdayGengou"]);
                Assert.Equal("60", row["BirthdayYear"]);
                Assert.Equal(ClsCommon.GetAge(new DateTime(1985, 4, 1), DateTime.Today), row["Nenrei"]);
                Assert.Equal(ClsCommon.GetAge(new DateTime(2010, 4, 1), DateTime.Today), row["SaiyouNensuu"]);
                Assert.Equal(ClsCommon.GetAge(new DateTime(2020, 4, 1), DateTime.Today), row["GenkouNensuu"]);
                Assert.Equal("山田太郎", Ui.Get<TextBox>(form, "tbSyokuinName").Text);
            }
        }
    }
}
