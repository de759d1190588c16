/*
 * Sets focus highlight colours, darkens a form's controls while it is inactive, and on Mono
 * adjusts data binding write-back and validation. Make_Shadows keeps one dictionary per form,
 * shared by its Deactivate and Activated handlers: the recursive overload records each control's
 * original colour there, and activation restores and empties it. Write_Changed_Only hooks each
 * binding so that Is_Changed decides whether the control's value reaches the data source. Validate
 * walks the focus chain and raises Validating and Validated by reflection. Off Mono,
 * Write_Changed_Only returns at once and Validate defers to form.Validate.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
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
            // The recursive overload fills the shared dictionary, and the ContainsKey check skips
            // controls already stored, so a second Deactivate before Activated does not darken
            // them twice.
            form.Deactivate += (s, e) => Make_Shadows(form, colors);
            form.Activated += (s, e) =>
            {
                foreach (KeyValuePair<Control, Color> item in colors) item.Key.BackColor = item.Value;
                // Clearing lets the next Deactivate capture the colours as they are then.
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

        /// <summary>
        /// バインドの書き戻し（Monoでは検証や位置の移動のたびに、変わっていないコントロールの値もデータに書き戻し、
        /// 編集していない行が変更になるため、.NETと同じく、コントロールの値がデータと違うときだけ書き戻す）
        /// </summary>
        public static void Write_Changed_Only(Control parent)
        {
            if (Type.GetType("Mono.Runtime") == null) return;
            // Children are handled first, so bindings on every nested control get hooked.
            foreach (Control ctl in parent.Controls) Write_Changed_Only(ctl);
            foreach (Binding binding in parent.DataBindings)
            {
                DataSourceUpdateMode mode = binding.DataSourceUpdateMode;
                // The original mode is captured per binding, so check can switch between it and
                // Never.
                EventHandler check = (s, e) =>
                {
                    binding.DataSourceUpdateMode = Is_Changed(binding, parent) ? mode : DataSourceUpdateMode.Never;
                    // When the original mode is OnPropertyChanged and the value differs,
                    // WriteValue pushes it at once.
                    if (mode == DataSourceUpdateMode.OnPropertyChanged && binding.DataSourceUpdateMode == mode) binding.WriteValue();
                };
                // データからの表示では書き戻さない
                binding.Format += (s, e) => binding.DataSourceUpdateMode = DataSourceUpdateMode.Never;
                // Finds the change event by name, such as TextChanged for a Text binding. A
                // control with no such event is not hooked there.
                TypeDescriptor.GetEvents(parent)[binding.PropertyName + "Changed"]?.AddEventHandler(parent, check);
                // コンボボックスは、空の値の表示で選択を外し、選択の変更でも調べる（Monoでは前の項目が選ばれたまま残り、
                // その項目を選んでも変わらず、選択を外した後に同じ項目を選んでもTextChangedが起きないため）
                if (parent is ComboBox cmb)
                {
                    cmb.TextChanged += (s, e) => { if (cmb.Text == "" && cmb.SelectedIndex >= 0) cmb.SelectedIndex = -1; };
                    cmb.SelectedIndexChanged += check;
                }
                parent.Validated += check;
                // Sets the mode from the current state before any edit happens.
                check(null, EventArgs.Empty);
            }
        }

        /// <summary>
        /// 検証（Monoの ContainerControl.Validate は何もせず、キーでの登録ではフォーカスのあるボックスの値やグリッドの編集中のセルが
        /// データに書き込まれないため、.NETと同じく、フォーカスのあるコントロールとフォームまでの親の Validating と Validated を起こす）
        /// </summary>
        public static bool Validate(ContainerControl form)
        {
            if (Type.GetType("Mono.Runtime") == null) return form.Validate();
            var path = new List<Control>();
            // Each pass moves into the child that contains focus and stops after the focused
            // control. Insert(0) puts the deepest first, so form, panel, textbox becomes [textbox,
            // panel, form].
            for (Control ctl = form; ctl != null; ctl = ctl.Focused ? null : ctl.Controls.Cast<Control>().FirstOrDefault(c => c.ContainsFocus)) path.Insert(0, ctl);
            foreach (Control ctl in path.Where(c => c != form && c.CausesValidation))
            {
                var e = new CancelEventArgs();
                typeof(Control).GetMethod("OnValidating", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ctl, new object[] { e });
                // The first cancel stops the walk, and that control gets no OnValidated.
                if (e.Cancel) return false;
                typeof(Control).GetMethod("OnValidated", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ctl, new object[] { EventArgs.Empty });
            }
            return true;
        }

        /// <summary>
        /// コントロールの値が、バインドしたデータの表示と違うか
        /// </summary>
        private static bool Is_Changed(Binding binding, Control control)
        {
            BindingManagerBase manager = binding.BindingManagerBase;
            // With no current item, the value counts as unchanged, so check blocks writing.
            if (manager == null || manager.Count == 0 || manager.Position < 0) return false;
            object item = manager.Current;
            // The field lookup ignores case. An unknown field gives a null value.
            object value = TypeDescriptor.GetProperties(item).Find(binding.BindingMemberInfo.BindingField, true)?.GetValue(item);
            object shown = TypeDescriptor.GetProperties(control)[binding.PropertyName].GetValue(control);
            // Non-string values are compared with Equals.
            if (!(shown is string text)) return !Equals(shown, value);
            // A null or DBNull value matches the binding's NullValue text, or an empty string.
            if (value == null || value is DBNull) return text != (binding.NullValue as string ?? "");
            // Example: value 12 with FormatString "000" shows "012", so text "012" is unchanged
            // and "12" is changed.
            if (binding.FormattingEnabled && value is IFormattable formattable) return text != formattable.ToString(binding.FormatString, binding.FormatInfo);
            return text != TypeDescriptor.GetConverter(value).ConvertToString(value);
        }
    }
}
