namespace PrjStaff2
{
    partial class FormMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.Cmd_Master = new System.Windows.Forms.Button();
            this.Cmd_Backup = new System.Windows.Forms.Button();
            this.Cmd_Restore = new System.Windows.Forms.Button();
            this.Cmd_Close = new System.Windows.Forms.Button();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.MidnightBlue;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.SystemColors.Window;
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(640, 40);
            this.label1.TabIndex = 0;
            this.label1.Text = "メインメニュー";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(20, 10, 20, 10);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.Cmd_Master);
            this.flowLayoutPanel2.Controls.Add(this.Cmd_Backup);
            this.flowLayoutPanel2.Controls.Add(this.Cmd_Restore);
            this.flowLayoutPanel2.Controls.Add(this.Cmd_Close);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Padding = new System.Windows.Forms.Padding(20, 10, 20, 10);
            this.flowLayoutPanel2.Size = new System.Drawing.Size(640, 110);
            this.flowLayoutPanel2.TabIndex = 2;
            // 
            // Cmd_Master
            // 
            this.Cmd_Master.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Master.Name = "Cmd_Master";
            this.Cmd_Master.Size = new System.Drawing.Size(190, 36);
            this.Cmd_Master.TabIndex = 0;
            this.Cmd_Master.Text = "初期設定";
            this.Cmd_Master.UseVisualStyleBackColor = true;
            this.Cmd_Master.Click += new System.EventHandler(this.Cmd_Master_Click);
            // 
            // Cmd_Backup
            // 
            this.Cmd_Backup.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Backup.Name = "Cmd_Backup";
            this.Cmd_Backup.Size = new System.Drawing.Size(190, 36);
            this.Cmd_Backup.TabIndex = 1;
            this.Cmd_Backup.Text = "バックアップ";
            this.Cmd_Backup.UseVisualStyleBackColor = true;
            this.Cmd_Backup.Click += new System.EventHandler(this.Cmd_Backup_Click);
            // 
            // Cmd_Restore
            // 
            this.Cmd_Restore.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Restore.Name = "Cmd_Restore";
            this.Cmd_Restore.Size = new System.Drawing.Size(190, 36);
            this.Cmd_Restore.TabIndex = 2;
            this.Cmd_Restore.Text = "リストア";
            this.Cmd_Restore.UseVisualStyleBackColor = true;
            this.Cmd_Restore.Click += new System.EventHandler(this.Cmd_Restore_Click);
            // 
            // Cmd_Close
            // 
            this.Cmd_Close.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Close.Name = "Cmd_Close";
            this.Cmd_Close.Size = new System.Drawing.Size(190, 36);
            this.Cmd_Close.TabIndex = 3;
            this.Cmd_Close.Text = "終　了";
            this.Cmd_Close.UseVisualStyleBackColor = true;
            this.Cmd_Close.Click += new System.EventHandler(this.Cmd_Close_Click);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(660, 520);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.flowLayoutPanel2);
            this.Controls.Add(this.label1);
            this.KeyPreview = true;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "職員台帳・文書管理";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormMain_KeyDown);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Button Cmd_Master;
        private System.Windows.Forms.Button Cmd_Backup;
        private System.Windows.Forms.Button Cmd_Restore;
        private System.Windows.Forms.Button Cmd_Close;
    }
}
