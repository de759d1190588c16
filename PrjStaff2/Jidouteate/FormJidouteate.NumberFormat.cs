/*
 * Gives a label's bound Text value a thousands-separated whole-number format; senders that are not
 * Labels are ignored.
 */
using System.Windows.Forms;

namespace PrjStaff2.Jidouteate
{
	public partial class FormJidouteate : Form
	{
		internal static void ApplyNumberFormat(object sender)
		{
			if ((sender as Label) == null) return;
			Binding binding = ((Label)sender).DataBindings["Text"];
			// For example, 1234567 displays as 1,234,567 where the culture's group separator is a
			// comma.
			binding.FormatString = "#,##0";
		}
	}
}
