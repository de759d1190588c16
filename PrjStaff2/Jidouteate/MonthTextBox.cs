using System.Windows.Forms;

namespace PrjStaff2.Jidouteate
{
    /// <summary>
    /// 月額の入力欄。コードで Text を変えたときは Modified を false に戻す（Windows の TextBox と同じ動き）。
    /// Mono の TextBox は Modified を残すため、FormJidouteate の Common_TextChanged が表示用の "15,000" を
    /// 入力とみなして 0 にしてしまう。
    /// </summary>
    internal class MonthTextBox : TextBox
    {
        public override string Text
        {
            get { return base.Text; }
            set
            {
                if (value != base.Text)
                {
                    Modified = false;
                    base.Text = value;
                    Modified = false;
                }
            }
        }
    }
}
