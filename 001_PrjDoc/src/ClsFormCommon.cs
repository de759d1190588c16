using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Color = System.Drawing.Color;

namespace PrjDoc
{
    /// <summary>
    /// Focus highlight colours. Buttons and other controls use separate Enter and Leave colour
    /// pairs.
    /// </summary>
    public class ClsFormCommon
    {
        public static void EnterBackColor(Button btn)
        {
            btn.BackColor = Color.Aquamarine;
        }

        public static void LeaveBackColor(Button btn)
        {

            // The Button overloads take precedence over the Control overloads when a Button is
            // passed.
            btn.BackColor = Color.FromArgb(224, 224, 224);
        }

        public static void EnterBackColor(Control ctl)
        {
            ctl.BackColor = Color.Moccasin;
        }

        public static void LeaveBackColor(Control ctl)
        {
            ctl.BackColor = Color.White;

        }
            /// <summary>
        /// アクティブでないときはコントロールの背景色を暗くし、アクティブになったら元に戻す
        /// </summary>
        public static void Make_Shadows(Form form)
        {
            Dictionary<Control, Color> colors = new Dictionary<Control, Color>();
            form.Deactivate += (s, e) => Make_Shadows(form, colors);
            form.Activated += (s, e) =>
            {
                foreach (KeyValuePair<Control, Color> item in colors) item.Key.BackColor = item.Value;
                colors.Clear();
            };
        }

        private static void Make_Shadows(Control parent, Dictionary<Control, Color> colors)
        {
            foreach (Control ctl in parent.Controls)
            {
                if (!colors.ContainsKey(ctl))
                {
                    colors.Add(ctl, ctl.BackColor);
                    ctl.BackColor = ControlPaint.Dark(ctl.BackColor, 0.1f);
                }
                Make_Shadows(ctl, colors);
            }
        }
    }
}
