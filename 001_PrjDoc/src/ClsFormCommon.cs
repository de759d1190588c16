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
    }
}
