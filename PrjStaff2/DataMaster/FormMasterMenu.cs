/*
 * Shows a fixed-size menu whose buttons each open a master-data editor as a modal dialog. Most
 * buttons pass a DBName value to Form_Show, which opens the shared FormMaster for that table. The
 * Kinmuseirisya, Jikankyuu and Jioduteate buttons open their own forms with the same steps. In
 * every case the menu is hidden until the dialog closes and is then shown again. Escape and F10
 * close the menu, and Enter moves focus between controls.
 */
using System;
using System.Drawing;
using System.Security.Permissions;
using System.Windows.Forms;
using PrjStaff2.DB;

namespace PrjStaff2.DataMaster
{
    public partial class FormMasterMenu : Form
    {

        public FormMasterMenu()
        {
            InitializeComponent();
        }

        private void FormMasterMenu_KeyDown(object sender, KeyEventArgs e)
        {
            // Both keys reach this handler first because the designer sets KeyPreview. Passing
            // null arguments to Cmd_Close_Click works because that handler never reads them.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                case Keys.F10:

                    Cmd_Close_Click(null, null);
                    break;
                    
            }
        }

        [UIPermission(SecurityAction.Demand, Window = UIPermissionWindow.AllWindows)]
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Enter without Ctrl or Alt acts as Tab. For example, Return|Shift passes both masks,
            // so ProcessTabKey(false) moves focus backward. Returning true keeps the base class
            // from handling the key.
            if ((keyData & Keys.KeyCode) == Keys.Return && ((keyData & (Keys.Control | Keys.Alt)) == 0))
            {
                ProcessTabKey((keyData & Keys.Shift) != Keys.Shift);
                return true;
            }
            else
            {
                return base.ProcessDialogKey(keyData);
            }
        }

        private void Cmd_Syokumei_Click(object sender, EventArgs e)
        {

            Form_Show(DBName.職);

        }

        private void Cmd_Gakka_Click(object sender, EventArgs e)
        {
            Form_Show(DBName.学科);
        }

        private void Cmd_Kyouka_Click(object sender, EventArgs e)
        {
            Form_Show(DBName.教科);
        }

        private void Cmd_Zokugara_Click(object sender, EventArgs e)
        {
            Form_Show(DBName.続柄);
        }

        private void Cmd_Koumubunsyou_Click(object sender, EventArgs e)
        {
            Form_Show(DBName.校務分掌);
        }

        private void Cmd_Katei_Click(object sender, EventArgs e)
        {
            Form_Show(DBName.課程);
        }

        private void Cmd_Kinmuseirisya_Click(object sender, EventArgs e)
        {
            FormKinmuseirisya f = new FormKinmuseirisya();
            Hide();
            f.ShowDialog();
            Show();
            f.Dispose();
        }

        private void Cmd_Jikankyuu_Click(object sender, EventArgs e)
        {
            FormHikansan f = new FormHikansan();
            Hide();
            f.ShowDialog();
            Show();
            f.Dispose();
        }

        private void Cmd_Jioduteate_Click(object sender, EventArgs e)
        {
            FormJidouteategaku f = new FormJidouteategaku();
            Hide();
            f.ShowDialog();
            Show();
            f.Dispose();
        }

        /// <summary>
        /// ShowDialog blocks until the editor closes, and Show then brings the menu back. A form
        /// shown modally is not disposed when it closes, so Dispose is called here.
        /// </summary>
        private void Form_Show(DBName dBName)
        {
            FormMaster f = new FormMaster(dBName);
            Hide();
            f.ShowDialog();
            Show();
            f.Dispose();
        }

        private void Cmd_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FormMasterMenu_Load(object sender, EventArgs e)
        {
            // Setting both limits to the loaded size stops the user from resizing the form.
            this.MaximumSize = this.Size;
            this.MinimumSize = this.Size;
            ClsFormCommon.Make_Shadows(this);
        }

        private void Cmd_Tuukin_Click(object sender, EventArgs e)
        {
            Form_Show(DBName.通勤);
        }

        private void Cmd_Nenkyuu_Click(object sender, EventArgs e)
        {
            Form_Show(DBName.新規採用年休);
        }

        private void Cmd_Kessaisya_Click(object sender, EventArgs e)
        {
            Form_Show(DBName.決裁者);
        }
    }

}
