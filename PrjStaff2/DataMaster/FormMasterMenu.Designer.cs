namespace PrjStaff2.DataMaster
{
    partial class FormMasterMenu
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMasterMenu));
            this.label1 = new System.Windows.Forms.Label();
            this.Cmd_Syokumei = new System.Windows.Forms.Button();
            this.Cmd_Gakka = new System.Windows.Forms.Button();
            this.Cmd_Kyouka = new System.Windows.Forms.Button();
            this.Cmd_Zokugara = new System.Windows.Forms.Button();
            this.Cmd_Koumubunsyou = new System.Windows.Forms.Button();
            this.Cmd_Kinmuseirisya = new System.Windows.Forms.Button();
            this.Cmd_Jikankyuu = new System.Windows.Forms.Button();
            this.Cmd_Nenkyuu = new System.Windows.Forms.Button();
            this.Cmd_Jioduteate = new System.Windows.Forms.Button();
            this.Cmd_Close = new System.Windows.Forms.Button();
            this.Cmd_Katei = new System.Windows.Forms.Button();
            this.Cmd_Tuukin = new System.Windows.Forms.Button();
            this.Cmd_Kessaisya = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.MidnightBlue;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.SystemColors.Window;
            this.label1.Location = new System.Drawing.Point(89, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(474, 36);
            this.label1.TabIndex = 0;
            this.label1.Text = "初期設定";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cmd_Syokumei
            // 
            this.Cmd_Syokumei.Font = new System.Drawing.Font("游ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Syokumei.Location = new System.Drawing.Point(89, 102);
            this.Cmd_Syokumei.Name = "Cmd_Syokumei";
            this.Cmd_Syokumei.Size = new System.Drawing.Size(223, 36);
            this.Cmd_Syokumei.TabIndex = 1;
            this.Cmd_Syokumei.Text = "職　名";
            this.Cmd_Syokumei.UseVisualStyleBackColor = true;
            this.Cmd_Syokumei.Click += new System.EventHandler(this.Cmd_Syokumei_Click);
            // 
            // Cmd_Gakka
            // 
            this.Cmd_Gakka.Font = new System.Drawing.Font("游ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Gakka.Location = new System.Drawing.Point(89, 144);
            this.Cmd_Gakka.Name = "Cmd_Gakka";
            this.Cmd_Gakka.Size = new System.Drawing.Size(223, 36);
            this.Cmd_Gakka.TabIndex = 2;
            this.Cmd_Gakka.Text = "学　科";
            this.Cmd_Gakka.UseVisualStyleBackColor = true;
            this.Cmd_Gakka.Click += new System.EventHandler(this.Cmd_Gakka_Click);
            // 
            // Cmd_Kyouka
            // 
            this.Cmd_Kyouka.Font = new System.Drawing.Font("游ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Kyouka.Location = new System.Drawing.Point(89, 186);
            this.Cmd_Kyouka.Name = "Cmd_Kyouka";
            this.Cmd_Kyouka.Size = new System.Drawing.Size(223, 36);
            this.Cmd_Kyouka.TabIndex = 3;
            this.Cmd_Kyouka.Text = "教　科";
            this.Cmd_Kyouka.UseVisualStyleBackColor = true;
            this.Cmd_Kyouka.Click += new System.EventHandler(this.Cmd_Kyouka_Click);
            // 
            // Cmd_Zokugara
            // 
            this.Cmd_Zokugara.Font = new System.Drawing.Font("游ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Zokugara.Location = new System.Drawing.Point(89, 228);
            this.Cmd_Zokugara.Name = "Cmd_Zokugara";
            this.Cmd_Zokugara.Size = new System.Drawing.Size(223, 36);
            this.Cmd_Zokugara.TabIndex = 4;
            this.Cmd_Zokugara.Text = "続　柄";
            this.Cmd_Zokugara.UseVisualStyleBackColor = true;
            this.Cmd_Zokugara.Click += new System.EventHandler(this.Cmd_Zokugara_Click);
            // 
            // Cmd_Koumubunsyou
            // 
            this.Cmd_Koumubunsyou.Font = new System.Drawing.Font("游ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Koumubunsyou.Location = new System.Drawing.Point(89, 270);
            this.Cmd_Koumubunsyou.Name = "Cmd_Koumubunsyou";
            this.Cmd_Koumubunsyou.Size = new System.Drawing.Size(223, 36);
            this.Cmd_Koumubunsyou.TabIndex = 5;
            this.Cmd_Koumubunsyou.Text = "校務分掌";
            this.Cmd_Koumubunsyou.UseVisualStyleBackColor = true;
            this.Cmd_Koumubunsyou.Click += new System.EventHandler(this.Cmd_Koumubunsyou_Click);
            // 
            // Cmd_Kinmuseirisya
            // 
            this.Cmd_Kinmuseirisya.Font = new System.Drawing.Font("游ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Kinmuseirisya.Location = new System.Drawing.Point(340, 102);
            this.Cmd_Kinmuseirisya.Name = "Cmd_Kinmuseirisya";
            this.Cmd_Kinmuseirisya.Size = new System.Drawing.Size(223, 36);
            this.Cmd_Kinmuseirisya.TabIndex = 7;
            this.Cmd_Kinmuseirisya.Text = "勤務整理者名";
            this.Cmd_Kinmuseirisya.UseVisualStyleBackColor = true;
            this.Cmd_Kinmuseirisya.Click += new System.EventHandler(this.Cmd_Kinmuseirisya_Click);
            // 
            // Cmd_Jikankyuu
            // 
            this.Cmd_Jikankyuu.Font = new System.Drawing.Font("游ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Jikankyuu.Location = new System.Drawing.Point(340, 186);
            this.Cmd_Jikankyuu.Name = "Cmd_Jikankyuu";
            this.Cmd_Jikankyuu.Size = new System.Drawing.Size(223, 36);
            this.Cmd_Jikankyuu.TabIndex = 10;
            this.Cmd_Jikankyuu.Text = "時間給の日換算";
            this.Cmd_Jikankyuu.UseVisualStyleBackColor = true;
            this.Cmd_Jikankyuu.Click += new System.EventHandler(this.Cmd_Jikankyuu_Click);
            // 
            // Cmd_Nenkyuu
            // 
            this.Cmd_Nenkyuu.Font = new System.Drawing.Font("游ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Nenkyuu.Location = new System.Drawing.Point(340, 144);
            this.Cmd_Nenkyuu.Name = "Cmd_Nenkyuu";
            this.Cmd_Nenkyuu.Size = new System.Drawing.Size(223, 36);
            this.Cmd_Nenkyuu.TabIndex = 9;
            this.Cmd_Nenkyuu.Text = "新採年休日数";
            this.Cmd_Nenkyuu.UseVisualStyleBackColor = true;
            this.Cmd_Nenkyuu.Click += new System.EventHandler(this.Cmd_Nenkyuu_Click);
            // 
            // Cmd_Jioduteate
            // 
            this.Cmd_Jioduteate.Font = new System.Drawing.Font("游ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Jioduteate.Location = new System.Drawing.Point(340, 228);
            this.Cmd_Jioduteate.Name = "Cmd_Jioduteate";
            this.Cmd_Jioduteate.Size = new System.Drawing.Size(223, 36);
            this.Cmd_Jioduteate.TabIndex = 11;
            this.Cmd_Jioduteate.Text = "児童手当支給額";
            this.Cmd_Jioduteate.UseVisualStyleBackColor = true;
            this.Cmd_Jioduteate.Click += new System.EventHandler(this.Cmd_Jioduteate_Click);
            // 
            // Cmd_Close
            // 
            this.Cmd_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Cmd_Close.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Close.Location = new System.Drawing.Point(505, 402);
            this.Cmd_Close.Name = "Cmd_Close";
            this.Cmd_Close.Size = new System.Drawing.Size(135, 36);
            this.Cmd_Close.TabIndex = 12;
            this.Cmd_Close.TabStop = false;
            this.Cmd_Close.Text = "閉じる (F10)";
            this.Cmd_Close.UseVisualStyleBackColor = true;
            this.Cmd_Close.Click += new System.EventHandler(this.Cmd_Close_Click);
            // 
            // Cmd_Katei
            // 
            this.Cmd_Katei.Font = new System.Drawing.Font("游ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Katei.Location = new System.Drawing.Point(89, 312);
            this.Cmd_Katei.Name = "Cmd_Katei";
            this.Cmd_Katei.Size = new System.Drawing.Size(223, 36);
            this.Cmd_Katei.TabIndex = 6;
            this.Cmd_Katei.Text = "課　程";
            this.Cmd_Katei.UseVisualStyleBackColor = true;
            this.Cmd_Katei.Click += new System.EventHandler(this.Cmd_Katei_Click);
            // 
            // Cmd_Tuukin
            // 
            this.Cmd_Tuukin.Font = new System.Drawing.Font("游ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Tuukin.Location = new System.Drawing.Point(340, 270);
            this.Cmd_Tuukin.Name = "Cmd_Tuukin";
            this.Cmd_Tuukin.Size = new System.Drawing.Size(223, 36);
            this.Cmd_Tuukin.TabIndex = 13;
            this.Cmd_Tuukin.Text = "通勤手段";
            this.Cmd_Tuukin.UseVisualStyleBackColor = true;
            this.Cmd_Tuukin.Click += new System.EventHandler(this.Cmd_Tuukin_Click);
            // 
            // Cmd_Kessaisya
            // 
            this.Cmd_Kessaisya.Font = new System.Drawing.Font("游ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Kessaisya.Location = new System.Drawing.Point(340, 312);
            this.Cmd_Kessaisya.Name = "Cmd_Kessaisya";
            this.Cmd_Kessaisya.Size = new System.Drawing.Size(223, 36);
            this.Cmd_Kessaisya.TabIndex = 14;
            this.Cmd_Kessaisya.Text = "決裁者";
            this.Cmd_Kessaisya.UseVisualStyleBackColor = true;
            this.Cmd_Kessaisya.Click += new System.EventHandler(this.Cmd_Kessaisya_Click);
            // 
            // FormMasterMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(652, 450);
            this.Controls.Add(this.Cmd_Kessaisya);
            this.Controls.Add(this.Cmd_Tuukin);
            this.Controls.Add(this.Cmd_Katei);
            this.Controls.Add(this.Cmd_Close);
            this.Controls.Add(this.Cmd_Jioduteate);
            this.Controls.Add(this.Cmd_Jikankyuu);
            this.Controls.Add(this.Cmd_Nenkyuu);
            this.Controls.Add(this.Cmd_Kinmuseirisya);
            this.Controls.Add(this.Cmd_Koumubunsyou);
            this.Controls.Add(this.Cmd_Zokugara);
            this.Controls.Add(this.Cmd_Kyouka);
            this.Controls.Add(this.Cmd_Gakka);
            this.Controls.Add(this.Cmd_Syokumei);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FormMasterMenu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "初期設定メニュー";
            this.Load += new System.EventHandler(this.FormMasterMenu_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormMasterMenu_KeyDown);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button Cmd_Syokumei;
        private System.Windows.Forms.Button Cmd_Gakka;
        private System.Windows.Forms.Button Cmd_Kyouka;
        private System.Windows.Forms.Button Cmd_Zokugara;
        private System.Windows.Forms.Button Cmd_Koumubunsyou;
        private System.Windows.Forms.Button Cmd_Kinmuseirisya;
        private System.Windows.Forms.Button Cmd_Jikankyuu;
        private System.Windows.Forms.Button Cmd_Nenkyuu;
        private System.Windows.Forms.Button Cmd_Jioduteate;
        private System.Windows.Forms.Button Cmd_Close;
        private System.Windows.Forms.Button Cmd_Katei;
        private System.Windows.Forms.Button Cmd_Tuukin;
        private System.Windows.Forms.Button Cmd_Kessaisya;
    }
}
