using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace PrjStaff2.Debug
{
    /// <summary>
    /// データグリッドビュー行状態表示（デバッグ用）
    /// カレント行のRowStateをフォームのキャプションに表示する（DEBUGビルドのみ）
    /// </summary>
    public static class Form_Status
    {
        public static void Row_Status_Update(Form form, params BindingSource[] bindingSources)
        {
#if DEBUG
            string caption = form.Text;
            foreach (BindingSource bindingSource in bindingSources)
            {
                bindingSource.CurrentChanged += (s, e) => Show_Status(form, caption, bindingSources);
                bindingSource.ListChanged += (s, e) => Show_Status(form, caption, bindingSources);
            }
            Show_Status(form, caption, bindingSources);
#endif
        }

        private static void Show_Status(Form form, string caption, BindingSource[] bindingSources)
        {
            form.Text = caption + " [" + string.Join(" / ", bindingSources.Select(b =>
                (b.Position >= 0 && b.Position < b.Count ? b.Current as DataRowView : null)?.Row.RowState.ToString() ?? "-")) + "]";
        }
    }
}
