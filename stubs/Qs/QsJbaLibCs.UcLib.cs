// Stand-in for the author's company library QsJbaLibCs (UcLib: UcInput12F), which cannot be had.
// A caption above a one-line text box.
using System;
using System.Windows.Forms;

namespace QsJbaLibCs.UcLib
{
    public class UcInput12F : UserControl
    {
        readonly Label _label = new Label();
        readonly TextBox _text = new TextBox();

        /// <summary>チェック状態が変更されたとき（このスタンドインにチェックボックスは無い）</summary>
        public event EventHandler<EventArgs> CheckedChanged;

        public UcInput12F()
        {
            _label.Dock = DockStyle.Top;
            _label.AutoSize = true;
            _text.Dock = DockStyle.Bottom;
            Controls.Add(_text);
            Controls.Add(_label);
        }

        public bool ReadOnly
        {
            get { return _text.ReadOnly; }
            set { _text.ReadOnly = value; }
        }

        public void Set(string caption, string value)
        {
            _label.Text = caption;
            _text.Text = value;
        }

        public string GetData()
        {
            return _text.Text;
        }
    }
}
