using System;


namespace PrjDoc.Search
{
    partial class FormListInput
    {
        private void InitializeComponentPart2()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label54.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label54.Location = new System.Drawing.Point(449, 175);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(24, 16);
            this.label54.TabIndex = 163;
            this.label54.Text = "月";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label55.Location = new System.Drawing.Point(240, 175);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(24, 16);
            this.label55.TabIndex = 155;
            this.label55.Text = "月";
            // 
            // TbRsMonthEd
            // 
            this.TbRsMonthEd.Enabled = false;
            this.TbRsMonthEd.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TbRsMonthEd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TbRsMonthEd.Location = new System.Drawing.Point(422, 170);
            this.TbRsMonthEd.MaxLength = 2;
            this.TbRsMonthEd.Name = "TbRsMonthEd";
            this.TbRsMonthEd.Size = new System.Drawing.Size(23, 23);
            this.TbRsMonthEd.TabIndex = 162;
            this.TbRsMonthEd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbRsMonthEd.Validating += new System.ComponentModel.CancelEventHandler(this.TbMonth_Validating);
            // 
            // TbRsDaySt
            // 
            this.TbRsDaySt.Enabled = false;
            this.TbRsDaySt.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TbRsDaySt.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TbRsDaySt.Location = new System.Drawing.Point(268, 170);
            this.TbRsDaySt.MaxLength = 2;
            this.TbRsDaySt.Name = "TbRsDaySt";
            this.TbRsDaySt.Size = new System.Drawing.Size(23, 23);
            this.TbRsDaySt.TabIndex = 156;
            this.TbRsDaySt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbRsDaySt.Validating += new System.ComponentModel.CancelEventHandler(this.TbDay_Validating);
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label56.Location = new System.Drawing.Point(397, 175);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(24, 16);
            this.label56.TabIndex = 161;
            this.label56.Text = "年";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label57.Location = new System.Drawing.Point(295, 175);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(24, 16);
            this.label57.TabIndex = 157;
            this.label57.Text = "日";
            // 
            // TbRsYearEd
            // 
            this.TbRsYearEd.Enabled = false;
            this.TbRsYearEd.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TbRsYearEd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TbRsYearEd.Location = new System.Drawing.Point(370, 170);
            this.TbRsYearEd.MaxLength = 2;
            this.TbRsYearEd.Name = "TbRsYearEd";
            this.TbRsYearEd.Size = new System.Drawing.Size(23, 23);
            this.TbRsYearEd.TabIndex = 160;
            this.TbRsYearEd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbRsYearEd.Enter += new System.EventHandler(this.Year_Enter);
            this.TbRsYearEd.Leave += new System.EventHandler(this.Textbox_Leave);
            this.TbRsYearEd.Validating += new System.ComponentModel.CancelEventHandler(this.TbNendo_Validating);
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label58.Location = new System.Drawing.Point(315, 175);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(24, 16);
            this.label58.TabIndex = 158;
            this.label58.Text = "～";
            // 
            // TbRsGengoEd
            // 
            this.TbRsGengoEd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TbRsGengoEd.Enabled = false;
            this.TbRsGengoEd.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TbRsGengoEd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TbRsGengoEd.Location = new System.Drawing.Point(341, 170);
            this.TbRsGengoEd.Name = "TbRsGengoEd";
            this.TbRsGengoEd.Size = new System.Drawing.Size(23, 23);
            this.TbRsGengoEd.TabIndex = 159;
            this.TbRsGengoEd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TbRsGengoEd.Enter += new System.EventHandler(this.GengoRyakusyo_Enter);
            this.TbRsGengoEd.Leave += new System.EventHandler(this.Textbox_Leave);
            this.TbRsGengoEd.Validating += new System.ComponentModel.CancelEventHandler(this.TbSearchNendoGengo_Validating);
            // 
            // TbShGengoSt
            // 
            this.TbShGengoSt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TbShGengoSt.Enabled = false;
            this.TbShGengoSt.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TbShGengoSt.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TbShGengoSt.Location = new System.Drawing.Point(134, 195);
            this.TbShGengoSt.Name = "TbShGengoSt";
            this.TbShGengoSt.Size = new System.Drawing.Size(23, 23);
            this.TbShGengoSt.TabIndex = 166;
            this.TbShGengoSt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TbShGengoSt.Enter += new System.EventHandler(this.GengoRyakusyo_Enter);
            this.TbShGengoSt.Leave += new System.EventHandler(this.Textbox_Leave);
            this.TbShGengoSt.Validating += new System.ComponentModel.CancelEventHandler(this.TbSearchNendoGengo_Validating);
            // 
            // TbShYearSt
            // 
            this.TbShYearSt.Enabled = false;
            this.TbShYearSt.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TbShYearSt.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TbShYearSt.Location = new System.Drawing.Point(163, 195);
            this.TbShYearSt.MaxLength = 2;
            this.TbShYearSt.Name = "TbShYearSt";
            this.TbShYearSt.Size = new System.Drawing.Size(23, 23);
            this.TbShYearSt.TabIndex = 167;
            this.TbShYearSt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbShYearSt.Enter += new System.EventHandler(this.Year_Enter);
            this.TbShYearSt.Leave += new System.EventHandler(this.Textbox_Leave);
            this.TbShYearSt.Validating += new System.ComponentModel.CancelEventHandler(this.TbNendo_Validating);
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label59.Location = new System.Drawing.Point(502, 200);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(24, 16);
            this.label59.TabIndex = 180;
            this.label59.Text = "日";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label60.Location = new System.Drawing.Point(190, 200);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(24, 16);
            this.label60.TabIndex = 168;
            this.label60.Text = "年";
            // 
            // TbShDayEd
            // 
            this.TbShDayEd.Enabled = false;
            this.TbShDayEd.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TbShDayEd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TbShDayEd.Location = new System.Drawing.Point(475, 195);
            this.TbShDayEd.MaxLength = 2;
            this.TbShDayEd.Name = "TbShDayEd";
            this.TbShDayEd.Size = new System.Drawing.Size(23, 23);
            this.TbShDayEd.TabIndex = 179;
            this.TbShDayEd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbShDayEd.Validating += new System.ComponentModel.CancelEventHandler(this.TbDay_Validating);
            // 
            // TbShMonthSt
            // 
            this.TbShMonthSt.Enabled = false;
            this.TbShMonthSt.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TbShMonthSt.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TbShMonthSt.Location = new System.Drawing.Point(215, 195);
            this.TbShMonthSt.MaxLength = 2;
            this.TbShMonthSt.Name = "TbShMonthSt";
            this.TbShMonthSt.Size = new System.Drawing.Size(23, 23);
            this.TbShMonthSt.TabIndex = 169;
            this.TbShMonthSt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbShMonthSt.Validating += new System.ComponentModel.CancelEventHandler(this.TbMonth_Validating);
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label61.Location = new System.Drawing.Point(449, 200);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(24, 16);
            this.label61.TabIndex = 178;
            this.label61.Text = "月";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label62.Location = new System.Drawing.Point(240, 200);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(24, 16);
            this.label62.TabIndex = 170;
            this.label62.Text = "月";
            // 
            // TbShMonthEd
            // 
            this.TbShMonthEd.Enabled = false;
            this.TbShMonthEd.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TbShMonthEd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TbShMonthEd.Location = new System.Drawing.Point(422, 195);
            this.TbShMonthEd.MaxLength = 2;
            this.TbShMonthEd.Name = "TbShMonthEd";
            this.TbShMonthEd.Size = new System.Drawing.Size(23, 23);
            this.TbShMonthEd.TabIndex = 177;
            this.TbShMonthEd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbShMonthEd.Validating += new System.ComponentModel.CancelEventHandler(this.TbMonth_Validating);
            // 
            // TbShDaySt
            // 
            this.TbShDaySt.Enabled = false;
            this.TbShDaySt.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TbShDaySt.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TbShDaySt.Location = new System.Drawing.Point(268, 195);
            this.TbShDaySt.MaxLength = 2;
            this.TbShDaySt.Name = "TbShDaySt";
            this.TbShDaySt.Size = new System.Drawing.Size(23, 23);
            this.TbShDaySt.TabIndex = 171;
            this.TbShDaySt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbShDaySt.Validating += new System.ComponentModel.CancelEventHandler(this.TbDay_Validating);
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label63.Location = new System.Drawing.Point(397, 200);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(24, 16);
            this.label63.TabIndex = 176;
            this.label63.Text = "年";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label64.Location = new System.Drawing.Point(295, 200);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(24, 16);
            this.label64.TabIndex = 172;
            this.label64.Text = "日";
            // 
            // TbShYearEd
            // 
            this.TbShYearEd.Enabled = false;
            this.TbShYearEd.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TbShYearEd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TbShYearEd.Location = new System.Drawing.Point(370, 195);
            this.TbShYearEd.MaxLength = 2;
            this.TbShYearEd.Name = "TbShYearEd";
            this.TbShYearEd.Size = new System.Drawing.Size(23, 23);
            this.TbShYearEd.TabIndex = 175;
            this.TbShYearEd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbShYearEd.Enter += new System.EventHandler(this.Year_Enter);
            this.TbShYearEd.Leave += new System.EventHandler(this.Textbox_Leave);
            this.TbShYearEd.Validating += new System.ComponentModel.CancelEventHandler(this.TbNendo_Validating);
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label65.Location = new System.Drawing.Point(315, 200);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(24, 16);
            this.label65.TabIndex = 173;
            this.label65.Text = "～";
            // 
            // TbShGengoEd
            // 
            this.TbShGengoEd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TbShGengoEd.Enabled = false;
            this.TbShGengoEd.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TbShGengoEd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TbShGengoEd.Location = new System.Drawing.Point(341, 195);
            this.TbShGengoEd.Name = "TbShGengoEd";
            this.TbShGengoEd.Size = new System.Drawing.Size(23, 23);
            this.TbShGengoEd.TabIndex = 174;
            this.TbShGengoEd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TbShGengoEd.Enter += new System.EventHandler(this.GengoRyakusyo_Enter);
            this.TbShGengoEd.Leave += new System.EventHandler(this.Textbox_Leave);
            this.TbShGengoEd.Validating += new System.ComponentModel.CancelEventHandler(this.TbSearchNendoGengo_Validating);
            // 
            // TbKiGengoSt
            // 
            this.TbKiGengoSt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TbKiGengoSt.Enabled = false;
            this.TbKiGengoSt.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TbKiGengoSt.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TbKiGengoSt.Location = new System.Drawing.Point(134, 219);
            this.TbKiGengoSt.Name = "TbKiGengoSt";
            this.TbKiGengoSt.Size = new System.Drawing.Size(23, 23);
            this.TbKiGengoSt.TabIndex = 181;
            this.TbKiGengoSt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TbKiGengoSt.Enter += new System.EventHandler(this.GengoRyakusyo_Enter);
            this.TbKiGengoSt.Leave += new System.EventHandler(this.Textbox_Leave);
            this.TbKiGengoSt.Validating += new System.ComponentModel.CancelEventHandler(this.TbSearchNendoGengo_Validating);
            // 
            // TbKiYearSt
            // 
            this.TbKiYearSt.Enabled = false;
            this.TbKiYearSt.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TbKiYearSt.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TbKiYearSt.Location = new System.Drawing.Point(163, 219);
            this.TbKiYearSt.MaxLength = 2;
            this.TbKiYearSt.Name = "TbKiYearSt";
            this.TbKiYearSt.Size = new System.Drawing.Size(23, 23);
            this.TbKiYearSt.TabIndex = 182;
            this.TbKiYearSt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbKiYearSt.Enter += new System.EventHandler(this.Year_Enter);
            this.TbKiYearSt.Leave += new System.EventHandler(this.Textbox_Leave);
            this.TbKiYearSt.Validating += new System.ComponentModel.CancelEventHandler(this.TbNendo_Validating);
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label66.Location = new System.Drawing.Point(502, 224);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(24, 16);
            this.label66.TabIndex = 195;
            this.label66.Text = "日";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label67.Location = new System.Drawing.Point(190, 224);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(24, 16);
            this.label67.TabIndex = 183;
            this.label67.Text = "年";
            // 
            // TbKiDayEd
            // 
            this.TbKiDayEd.Enabled = false;
            this.TbKiDayEd.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TbKiDayEd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TbKiDayEd.Location = new System.Drawing.Point(475, 219);
            this.TbKiDayEd.MaxLength = 2;
            this.TbKiDayEd.Name = "TbKiDayEd";
            this.TbKiDayEd.Size = new System.Drawing.Size(23, 23);
            this.TbKiDayEd.TabIndex = 194;
            this.TbKiDayEd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbKiDayEd.Validating += new System.ComponentModel.CancelEventHandler(this.TbDay_Validating);
            // 
            // TbKiMonthSt
            // 
            this.TbKiMonthSt.Enabled = false;
            this.TbKiMonthSt.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TbKiMonthSt.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TbKiMonthSt.Location = new System.Drawing.Point(215, 219);
            this.TbKiMonthSt.MaxLength = 2;
            this.TbKiMonthSt.Name = "TbKiMonthSt";
            this.TbKiMonthSt.Size = new System.Drawing.Size(23, 23);
            this.TbKiMonthSt.TabIndex = 184;
            this.TbKiMonthSt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbKiMonthSt.Validating += new System.ComponentModel.CancelEventHandler(this.TbMonth_Validating);
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label68.Location = new System.Drawing.Point(449, 224);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(24, 16);
            this.label68.TabIndex = 193;
            this.label68.Text = "月";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label69.Location = new System.Drawing.Point(240, 224);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(24, 16);
            this.label69.TabIndex = 185;
            this.label69.Text = "月";
            // 
            // TbKiMonthEd
            // 
            this.TbKiMonthEd.Enabled = false;
            this.TbKiMonthEd.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TbKiMonthEd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TbKiMonthEd.Location = new System.Drawing.Point(422, 219);
            this.TbKiMonthEd.MaxLength = 2;
            this.TbKiMonthEd.Name = "TbKiMonthEd";
            this.TbKiMonthEd.Size = new System.Drawing.Size(23, 23);
            this.TbKiMonthEd.TabIndex = 192;
            this.TbKiMonthEd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbKiMonthEd.Validating += new System.ComponentModel.CancelEventHandler(this.TbMonth_Validating);
            // 
            // TbKiDaySt
            // 
            this.TbKiDaySt.Enabled = false;
            this.TbKiDaySt.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TbKiDaySt.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TbKiDaySt.Location = new System.Drawing.Point(268, 219);
            this.TbKiDaySt.MaxLength = 2;
            this.TbKiDaySt.Name = "TbKiDaySt";
            this.TbKiDaySt.Size = new System.Drawing.Size(23, 23);
            this.TbKiDaySt.TabIndex = 186;
            this.TbKiDaySt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbKiDaySt.Validating += new System.ComponentModel.CancelEventHandler(this.TbDay_Validating);
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label70.Location = new System.Drawing.Point(397, 224);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(24, 16);
            this.label70.TabIndex = 191;
            this.label70.Text = "年";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label71.Location = new System.Drawing.Point(295, 224);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(24, 16);
            this.label71.TabIndex = 187;
            this.label71.Text = "日";
            // 
            // TbKiYearEd
            // 
            this.TbKiYearEd.Enabled = false;
            this.TbKiYearEd.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TbKiYearEd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TbKiYearEd.Location = new System.Drawing.Point(370, 219);
            this.TbKiYearEd.MaxLength = 2;
            this.TbKiYearEd.Name = "TbKiYearEd";
            this.TbKiYearEd.Size = new System.Drawing.Size(23, 23);
            this.TbKiYearEd.TabIndex = 190;
            this.TbKiYearEd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbKiYearEd.Enter += new System.EventHandler(this.Year_Enter);
            this.TbKiYearEd.Leave += new System.EventHandler(this.Textbox_Leave);
            this.TbKiYearEd.Validating += new System.ComponentModel.CancelEventHandler(this.TbNendo_Validating);
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label72.Location = new System.Drawing.Point(315, 224);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(24, 16);
            this.label72.TabIndex = 188;
            this.label72.Text = "～";
            // 
            // TbKiGengoEd
            // 
            this.TbKiGengoEd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TbKiGengoEd.Enabled = false;
            this.TbKiGengoEd.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TbKiGengoEd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TbKiGengoEd.Location = new System.Drawing.Point(341, 219);
            this.TbKiGengoEd.Name = "TbKiGengoEd";
            this.TbKiGengoEd.Size = new System.Drawing.Size(23, 23);
            this.TbKiGengoEd.TabIndex = 189;
            this.TbKiGengoEd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TbKiGengoEd.Enter += new System.EventHandler(this.GengoRyakusyo_Enter);
            this.TbKiGengoEd.Leave += new System.EventHandler(this.Textbox_Leave);
            this.TbKiGengoEd.Validating += new System.ComponentModel.CancelEventHandler(this.TbSearchNendoGengo_Validating);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label33.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label33.Location = new System.Drawing.Point(189, 0);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(130, 15);
            this.label33.TabIndex = 199;
            this.label33.Text = "キーワード2";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label73.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label73.Location = new System.Drawing.Point(3, 0);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(130, 15);
            this.label73.TabIndex = 198;
            this.label73.Text = "キーワード1";
            this.label73.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TbKey2
            // 
            this.TbKey2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TbKey2.Enabled = false;
            this.TbKey2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TbKey2.ImeMode = System.Windows.Forms.ImeMode.On;
            this.TbKey2.Location = new System.Drawing.Point(189, 18);
            this.TbKey2.Name = "TbKey2";
            this.TbKey2.Size = new System.Drawing.Size(130, 23);
            this.TbKey2.TabIndex = 197;
            this.TbKey2.Enter += new System.EventHandler(this.Aimaikensaku_Enter);
            this.TbKey2.Leave += new System.EventHandler(this.Textbox_Leave);
            // 
            // TbKey1
            // 
            this.TbKey1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TbKey1.Enabled = false;
            this.TbKey1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TbKey1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.TbKey1.Location = new System.Drawing.Point(3, 18);
            this.TbKey1.Name = "TbKey1";
            this.TbKey1.Size = new System.Drawing.Size(130, 23);
            this.TbKey1.TabIndex = 196;
            this.TbKey1.Enter += new System.EventHandler(this.Aimaikensaku_Enter);
            this.TbKey1.Leave += new System.EventHandler(this.Textbox_Leave);
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label74.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label74.Location = new System.Drawing.Point(139, 15);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(44, 28);
            this.label74.TabIndex = 200;
            this.label74.Text = "AND";
            this.label74.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label75.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label75.Location = new System.Drawing.Point(139, 15);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(44, 28);
            this.label75.TabIndex = 205;
            this.label75.Text = "AND";
            this.label75.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label76.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label76.Location = new System.Drawing.Point(189, 0);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(130, 15);
            this.label76.TabIndex = 204;
            this.label76.Text = "キーワード4";
            this.label76.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label77.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label77.Location = new System.Drawing.Point(3, 0);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(130, 15);
            this.label77.TabIndex = 203;
            this.label77.Text = "キーワード3";
            this.label77.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TbKey4
            // 
            this.TbKey4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TbKey4.Enabled = false;
            this.TbKey4.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TbKey4.ImeMode = System.Windows.Forms.ImeMode.On;
            this.TbKey4.Location = new System.Drawing.Point(189, 18);
            this.TbKey4.Name = "TbKey4";
            this.TbKey4.Size = new System.Drawing.Size(130, 23);
            this.TbKey4.TabIndex = 202;
            this.TbKey4.Enter += new System.EventHandler(this.Aimaikensaku_Enter);
            this.TbKey4.Leave += new System.EventHandler(this.Textbox_Leave);
            // 
            // TbKey3
            // 
            this.TbKey3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TbKey3.Enabled = false;
            this.TbKey3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TbKey3.ImeMode = System.Windows.Forms.ImeMode.On;
            this.TbKey3.Location = new System.Drawing.Point(3, 18);
            this.TbKey3.Name = "TbKey3";
            this.TbKey3.Size = new System.Drawing.Size(130, 23);
            this.TbKey3.TabIndex = 201;
            this.TbKey3.Enter += new System.EventHandler(this.Aimaikensaku_Enter);
            this.TbKey3.Leave += new System.EventHandler(this.Textbox_Leave);
            // 
            // label78
            // 
            this.label78.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label78.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label78.Location = new System.Drawing.Point(139, 0);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(44, 16);
            this.label78.TabIndex = 206;
            this.label78.Text = "OR";
            this.label78.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TbJshn
            // 
            this.TbJshn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.TbJshn.Enabled = false;
            this.TbJshn.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TbJshn.ImeMode = System.Windows.Forms.ImeMode.On;
            this.TbJshn.Location = new System.Drawing.Point(653, 42);
            this.TbJshn.Name = "TbJshn";
            this.TbJshn.Size = new System.Drawing.Size(138, 23);
            this.TbJshn.TabIndex = 207;
            this.TbJshn.Enter += new System.EventHandler(this.Aimaikensaku_Enter);
            this.TbJshn.Leave += new System.EventHandler(this.Textbox_Leave);
            // 
            // TbHshn
            // 
            this.TbHshn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.TbHshn.Enabled = false;
            this.TbHshn.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TbHshn.ImeMode = System.Windows.Forms.ImeMode.On;
            this.TbHshn.Location = new System.Drawing.Point(653, 67);
            this.TbHshn.Name = "TbHshn";
            this.TbHshn.Size = new System.Drawing.Size(138, 23);
            this.TbHshn.TabIndex = 208;
            this.TbHshn.Enter += new System.EventHandler(this.Aimaikensaku_Enter);
            this.TbHshn.Leave += new System.EventHandler(this.Textbox_Leave);
            // 
            // TbHaifi
            // 
            this.TbHaifi.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.TbHaifi.Enabled = false;
            this.TbHaifi.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TbHaifi.ImeMode = System.Windows.Forms.ImeMode.On;
            this.TbHaifi.Location = new System.Drawing.Point(653, 92);
            this.TbHaifi.Name = "TbHaifi";
            this.TbHaifi.Size = new System.Drawing.Size(138, 23);
            this.TbHaifi.TabIndex = 209;
            this.TbHaifi.Enter += new System.EventHandler(this.Aimaikensaku_Enter);
            this.TbHaifi.Leave += new System.EventHandler(this.Textbox_Leave);
            // 
            // ChkNendo
            // 
            this.ChkNendo.AutoSize = true;
            this.ChkNendo.Checked = true;
            this.ChkNendo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkNendo.Location = new System.Drawing.Point(7, 47);
            this.ChkNendo.Name = "ChkNendo";
            this.ChkNendo.Size = new System.Drawing.Size(15, 14);
            this.ChkNendo.TabIndex = 0;
            this.ChkNendo.UseVisualStyleBackColor = true;
            this.ChkNendo.CheckedChanged += new System.EventHandler(this.ChkNendo_CheckedChanged);
            // 
            // ChkJshn
            // 
            this.ChkJshn.AutoSize = true;
            this.ChkJshn.Location = new System.Drawing.Point(526, 47);
            this.ChkJshn.Name = "ChkJshn";
            this.ChkJshn.Size = new System.Drawing.Size(15, 14);
            this.ChkJshn.TabIndex = 211;
            this.ChkJshn.UseVisualStyleBackColor = true;
            this.ChkJshn.CheckedChanged += new System.EventHandler(this.ChkJshn_CheckedChanged);
            // 
            // ChkBunsyoNo
            // 
            this.ChkBunsyoNo.AutoSize = true;
            this.ChkBunsyoNo.Location = new System.Drawing.Point(7, 73);
            this.ChkBunsyoNo.Name = "ChkBunsyoNo";
            this.ChkBunsyoNo.Size = new System.Drawing.Size(15, 14);
            this.ChkBunsyoNo.TabIndex = 3;
            this.ChkBunsyoNo.UseVisualStyleBackColor = true;
            this.ChkBunsyoNo.CheckedChanged += new System.EventHandler(this.ChkBunsyoNo_CheckedChanged);
            // 
            // ChkRisyoNo
            // 
            this.ChkRisyoNo.AutoSize = true;
            this.ChkRisyoNo.Location = new System.Drawing.Point(7, 97);
            this.ChkRisyoNo.Name = "ChkRisyoNo";
            this.ChkRisyoNo.Size = new System.Drawing.Size(15, 14);
            this.ChkRisyoNo.TabIndex = 214;
            this.ChkRisyoNo.UseVisualStyleBackColor = true;
            this.ChkRisyoNo.CheckedChanged += new System.EventHandler(this.ChkRisyoNo_CheckedChanged);
            // 
            // ChkSyujyu
            // 
            this.ChkSyujyu.AutoSize = true;
            this.ChkSyujyu.Location = new System.Drawing.Point(7, 124);
            this.ChkSyujyu.Name = "ChkSyujyu";
            this.ChkSyujyu.Size = new System.Drawing.Size(15, 14);
            this.ChkSyujyu.TabIndex = 215;
            this.ChkSyujyu.UseVisualStyleBackColor = true;
            this.ChkSyujyu.CheckedChanged += new System.EventHandler(this.ChkSyujyu_CheckedChanged);
            // 
            // ChkKi
            // 
            this.ChkKi.AutoSize = true;
            this.ChkKi.Location = new System.Drawing.Point(7, 224);
            this.ChkKi.Name = "ChkKi";
            this.ChkKi.Size = new System.Drawing.Size(15, 14);
            this.ChkKi.TabIndex = 219;
            this.ChkKi.UseVisualStyleBackColor = true;
            this.ChkKi.CheckedChanged += new System.EventHandler(this.ChkKi_CheckedChanged);
            // 
            // ChkSh
            // 
            this.ChkSh.AutoSize = true;
            this.ChkSh.Location = new System.Drawing.Point(7, 199);
            this.ChkSh.Name = "ChkSh";
            this.ChkSh.Size = new System.Drawing.Size(15, 14);
            this.ChkSh.TabIndex = 218;
            this.ChkSh.UseVisualStyleBackColor = true;
            this.ChkSh.CheckedChanged += new System.EventHandler(this.ChkSh_CheckedChanged);
            // 
            // ChkRs
            // 
            this.ChkRs.AutoSize = true;
            this.ChkRs.Location = new System.Drawing.Point(7, 172);
            this.ChkRs.Name = "ChkRs";
            this.ChkRs.Size = new System.Drawing.Size(15, 14);
            this.ChkRs.TabIndex = 217;
            this.ChkRs.UseVisualStyleBackColor = true;
            this.ChkRs.CheckedChanged += new System.EventHandler(this.ChkRs_CheckedChanged);
            // 
            // ChkHassou
            // 
            this.ChkHassou.AutoSize = true;
            this.ChkHassou.Location = new System.Drawing.Point(7, 149);
            this.ChkHassou.Name = "ChkHassou";
            this.ChkHassou.Size = new System.Drawing.Size(15, 14);
            this.ChkHassou.TabIndex = 216;
            this.ChkHassou.UseVisualStyleBackColor = true;
            this.ChkHassou.CheckedChanged += new System.EventHandler(this.ChkHassou_CheckedChanged);
            // 
            // ChkKewWord
            // 
            this.ChkKewWord.AutoSize = true;
            this.ChkKewWord.Location = new System.Drawing.Point(526, 149);
            this.ChkKewWord.Name = "ChkKewWord";
            this.ChkKewWord.Size = new System.Drawing.Size(15, 14);
            this.ChkKewWord.TabIndex = 222;
            this.ChkKewWord.UseVisualStyleBackColor = true;
            this.ChkKewWord.CheckedChanged += new System.EventHandler(this.ChkKewWord_CheckedChanged);
            // 
            // ChkHaifi
            // 
            this.ChkHaifi.AutoSize = true;
            this.ChkHaifi.Location = new System.Drawing.Point(526, 97);
            this.ChkHaifi.Name = "ChkHaifi";
            this.ChkHaifi.Size = new System.Drawing.Size(15, 14);
            this.ChkHaifi.TabIndex = 221;
            this.ChkHaifi.UseVisualStyleBackColor = true;
            this.ChkHaifi.CheckedChanged += new System.EventHandler(this.ChkHaifi_CheckedChanged);
            // 
            // ChkHshn
            // 
            this.ChkHshn.AutoSize = true;
            this.ChkHshn.Location = new System.Drawing.Point(526, 73);
            this.ChkHshn.Name = "ChkHshn";
            this.ChkHshn.Size = new System.Drawing.Size(15, 14);
            this.ChkHshn.TabIndex = 220;
            this.ChkHshn.UseVisualStyleBackColor = true;
            this.ChkHshn.CheckedChanged += new System.EventHandler(this.ChkHshn_CheckedChanged);
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label79.Location = new System.Drawing.Point(6, 24);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(246, 15);
            this.label79.TabIndex = 223;
            this.label79.Text = "検索する項目にチェックを入れてください。";
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label80.ForeColor = System.Drawing.Color.Red;
            this.label80.Location = new System.Drawing.Point(24, 245);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(350, 13);
            this.label80.TabIndex = 224;
            this.label80.Text = "※元号はアルファベット表記(例：平成の場合H)で入力してください。";
            // 
            // labelLine
            // 
            this.labelLine.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelLine.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelLine.Location = new System.Drawing.Point(0, 8);
            this.labelLine.Name = "labelLine";
            this.labelLine.Size = new System.Drawing.Size(978, 255);
            this.labelLine.TabIndex = 225;
            // 
            // CmdSearch
            // 
            this.CmdSearch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.CmdSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.CmdSearch.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CmdSearch.Location = new System.Drawing.Point(843, 35);
            this.CmdSearch.Name = "CmdSearch";
            this.CmdSearch.Size = new System.Drawing.Size(100, 35);
            this.CmdSearch.TabIndex = 226;
            this.CmdSearch.Text = "検 索";
            this.CmdSearch.UseVisualStyleBackColor = true;
            this.CmdSearch.Click += new System.EventHandler(this.CmdSearch_Click);
            // 
            // CmdClear
            // 
            this.CmdClear.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.CmdClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.CmdClear.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CmdClear.Location = new System.Drawing.Point(843, 79);
            this.CmdClear.Name = "CmdClear";
            this.CmdClear.Size = new System.Drawing.Size(100, 35);
            this.CmdClear.TabIndex = 227;
            this.CmdClear.Text = "条件クリア ";
            this.CmdClear.UseVisualStyleBackColor = true;
            this.CmdClear.Click += new System.EventHandler(this.CmdClear_Click);
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label4.BackColor = System.Drawing.Color.LightCoral;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(846, 76);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 35);
            this.label4.TabIndex = 228;
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label7.BackColor = System.Drawing.Color.CornflowerBlue;
            this.label7.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(846, 32);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 35);
            this.label7.TabIndex = 229;
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tabControl1.Location = new System.Drawing.Point(0, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(998, 590);
            this.tabControl1.TabIndex = 230;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            this.tabControl1.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxDate_Validating);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.tableLayoutPanelIchiran);
            this.tabPage1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tabPage1.Location = new System.Drawing.Point(4, 26);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(990, 560);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "一覧";
            // 
            // tableLayoutPanelIchiran
            // 
            this.tableLayoutPanelIchiran.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelIchiran.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanelIchiran.ColumnCount = 1;
            this.tableLayoutPanelIchiran.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelIchiran.Controls.Add(this.SearchPanel, 0, 0);
            this.tableLayoutPanelIchiran.Controls.Add(this.SearchDGPanel, 0, 1);
            this.tableLayoutPanelIchiran.Location = new System.Drawing.Point(9, 3);
            this.tableLayoutPanelIchiran.Name = "tableLayoutPanelIchiran";
            this.tableLayoutPanelIchiran.RowCount = 2;
            this.tableLayoutPanelIchiran.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 270F));
            this.tableLayoutPanelIchiran.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelIchiran.Size = new System.Drawing.Size(990, 560);
            this.tableLayoutPanelIchiran.TabIndex = 231;
            // 
            // SearchPanel
            // 
            this.SearchPanel.Controls.Add(this.label3);
            this.SearchPanel.Controls.Add(this.tableLayoutPanel3);
            this.SearchPanel.Controls.Add(this.tableLayoutPanel2);
            this.SearchPanel.Controls.Add(this.label26);
            this.SearchPanel.Controls.Add(this.tableLayoutPanel1);
            this.SearchPanel.Controls.Add(this.label53);
            this.SearchPanel.Controls.Add(this.label52);
            this.SearchPanel.Controls.Add(this.CmdSearch);
            this.SearchPanel.Controls.Add(this.TbRsDayEd);
            this.SearchPanel.Controls.Add(this.TbRsYearSt);
            this.SearchPanel.Controls.Add(this.CmdClear);
            this.SearchPanel.Controls.Add(this.TbRsMonthSt);
            this.SearchPanel.Controls.Add(this.label4);
            this.SearchPanel.Controls.Add(this.TbRsGengoSt);
            this.SearchPanel.Controls.Add(this.label1);
            this.SearchPanel.Controls.Add(this.label54);
            this.SearchPanel.Controls.Add(this.label7);
            this.SearchPanel.Controls.Add(this.TbShGengoEd);
            this.SearchPanel.Controls.Add(this.label2);
            this.SearchPanel.Controls.Add(this.label55);
            this.SearchPanel.Controls.Add(this.label80);
            this.SearchPanel.Controls.Add(this.label65);
            this.SearchPanel.Controls.Add(this.label24);
            this.SearchPanel.Controls.Add(this.TbRsMonthEd);
            this.SearchPanel.Controls.Add(this.label79);
            this.SearchPanel.Controls.Add(this.TbShYearEd);
            this.SearchPanel.Controls.Add(this.label25);
            this.SearchPanel.Controls.Add(this.TbRsDaySt);
            this.SearchPanel.Controls.Add(this.ChkKewWord);
            this.SearchPanel.Controls.Add(this.label64);
            this.SearchPanel.Controls.Add(this.lblBunsyoNo);
            this.SearchPanel.Controls.Add(this.label56);
            this.SearchPanel.Controls.Add(this.ChkHaifi);
            this.SearchPanel.Controls.Add(this.label63);
            this.SearchPanel.Controls.Add(this.label27);
            this.SearchPanel.Controls.Add(this.label57);
            this.SearchPanel.Controls.Add(this.ChkHshn);
            this.SearchPanel.Controls.Add(this.TbShDaySt);
            this.SearchPanel.Controls.Add(this.label28);
            this.SearchPanel.Controls.Add(this.TbRsYearEd);
            this.SearchPanel.Controls.Add(this.ChkKi);
            this.SearchPanel.Controls.Add(this.TbShMonthEd);
            this.SearchPanel.Controls.Add(this.label29);
            this.SearchPanel.Controls.Add(this.label58);
            this.SearchPanel.Controls.Add(this.ChkSh);
            this.SearchPanel.Controls.Add(this.label62);
            this.SearchPanel.Controls.Add(this.label30);
            this.SearchPanel.Controls.Add(this.TbRsGengoEd);
            this.SearchPanel.Controls.Add(this.ChkRs);
            this.SearchPanel.Controls.Add(this.label61);
            this.SearchPanel.Controls.Add(this.label31);
            this.SearchPanel.Controls.Add(this.TbHsGengoSt);
            this.SearchPanel.Controls.Add(this.ChkHassou);
            this.SearchPanel.Controls.Add(this.TbShMonthSt);
            this.SearchPanel.Controls.Add(this.label32);
            this.SearchPanel.Controls.Add(this.TbHsYearSt);
            this.SearchPanel.Controls.Add(this.ChkSyujyu);
            this.SearchPanel.Controls.Add(this.TbShDayEd);
            this.SearchPanel.Controls.Add(this.label34);
            this.SearchPanel.Controls.Add(this.label45);
            this.SearchPanel.Controls.Add(this.ChkRisyoNo);
            this.SearchPanel.Controls.Add(this.label60);
            this.SearchPanel.Controls.Add(this.label35);
            this.SearchPanel.Controls.Add(this.label46);
            this.SearchPanel.Controls.Add(this.ChkBunsyoNo);
            this.SearchPanel.Controls.Add(this.label59);
            this.SearchPanel.Controls.Add(this.TbSearchNendo);
            this.SearchPanel.Controls.Add(this.TbHsDayEd);
            this.SearchPanel.Controls.Add(this.ChkJshn);
            this.SearchPanel.Controls.Add(this.TbShYearSt);
            this.SearchPanel.Controls.Add(this.TbSearchNendoGengo);
            this.SearchPanel.Controls.Add(this.TbHsMonthSt);
            this.SearchPanel.Controls.Add(this.ChkNendo);
            this.SearchPanel.Controls.Add(this.TbShGengoSt);
            this.SearchPanel.Controls.Add(this.TbSearchBunsyoNoEd);
            this.SearchPanel.Controls.Add(this.label47);
            this.SearchPanel.Controls.Add(this.TbHaifi);
            this.SearchPanel.Controls.Add(this.TbKiGengoEd);
            this.SearchPanel.Controls.Add(this.label36);
            this.SearchPanel.Controls.Add(this.label48);
            this.SearchPanel.Controls.Add(this.TbHshn);
            this.SearchPanel.Controls.Add(this.label72);
            this.SearchPanel.Controls.Add(this.TbSearchBunsyoNoSt);
            this.SearchPanel.Controls.Add(this.TbHsMonthEd);
            this.SearchPanel.Controls.Add(this.TbJshn);
            this.SearchPanel.Controls.Add(this.TbKiYearEd);
            this.SearchPanel.Controls.Add(this.TbSearchRisyoNo);
            this.SearchPanel.Controls.Add(this.TbHsDaySt);
            this.SearchPanel.Controls.Add(this.TbSjGengoEd);
            this.SearchPanel.Controls.Add(this.label71);
            this.SearchPanel.Controls.Add(this.label44);
            this.SearchPanel.Controls.Add(this.label49);
            this.SearchPanel.Controls.Add(this.TbSjYearEd);
            this.SearchPanel.Controls.Add(this.label70);
            this.SearchPanel.Controls.Add(this.label43);
            this.SearchPanel.Controls.Add(this.label50);
            this.SearchPanel.Controls.Add(this.label42);
            this.SearchPanel.Controls.Add(this.TbKiDaySt);
            this.SearchPanel.Controls.Add(this.TbSjDaySt);
            this.SearchPanel.Controls.Add(this.TbHsYearEd);
            this.SearchPanel.Controls.Add(this.TbSjMonthEd);
            this.SearchPanel.Controls.Add(this.TbKiMonthEd);
            this.SearchPanel.Controls.Add(this.label41);
            this.SearchPanel.Controls.Add(this.label51);
            this.SearchPanel.Controls.Add(this.label40);
            this.SearchPanel.Controls.Add(this.label69);
            this.SearchPanel.Controls.Add(this.TbKiGengoSt);
            this.SearchPanel.Controls.Add(this.TbHsGengoEd);
            this.SearchPanel.Controls.Add(this.TbSjMonthSt);
            this.SearchPanel.Controls.Add(this.label68);
            this.SearchPanel.Controls.Add(this.TbKiYearSt);
            this.SearchPanel.Controls.Add(this.TbSjGengoSt);
            this.SearchPanel.Controls.Add(this.TbSjDayEd);
            this.SearchPanel.Controls.Add(this.TbKiMonthSt);
            this.SearchPanel.Controls.Add(this.label66);
            this.SearchPanel.Controls.Add(this.TbSjYearSt);
            this.SearchPanel.Controls.Add(this.label39);
            this.SearchPanel.Controls.Add(this.TbKiDayEd);
            this.SearchPanel.Controls.Add(this.label67);
            this.SearchPanel.Controls.Add(this.label38);
            this.SearchPanel.Controls.Add(this.label23);
            this.SearchPanel.Controls.Add(this.labelLine);
            this.SearchPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SearchPanel.Location = new System.Drawing.Point(3, 3);
            this.SearchPanel.Name = "SearchPanel";
            this.SearchPanel.Size = new System.Drawing.Size(984, 264);
            this.SearchPanel.TabIndex = 236;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.label78, 1, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(656, 174);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(322, 16);
            this.tableLayoutPanel3.TabIndex = 235;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.label75, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.label76, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.label77, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.TbKey3, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.TbKey4, 2, 1);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(653, 196);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 37.2093F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 62.7907F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(322, 43);
            this.tableLayoutPanel2.TabIndex = 234;
            // 
            // label26
            // 
            this.label26.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label26.Location = new System.Drawing.Point(650, 190);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(326, 55);
            this.label26.TabIndex = 232;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.label73, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label33, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label74, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.TbKey1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.TbKey2, 2, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(653, 125);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 36.95652F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 63.04348F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(322, 43);
            this.tableLayoutPanel1.TabIndex = 233;
            // 
            // label23
            // 
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label23.Location = new System.Drawing.Point(650, 121);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(326, 50);
            this.label23.TabIndex = 231;
            // 
            // SearchDGPanel
            // 
            this.SearchDGPanel.Controls.Add(this.chkSearchDisp);
            this.SearchDGPanel.Controls.Add(this.dataGridViewEx1);
            this.SearchDGPanel.Controls.Add(this.chkAllOn);
            this.SearchDGPanel.Controls.Add(this.CmbListPrint);
            this.SearchDGPanel.Controls.Add(this.CmdListPrint);
            this.SearchDGPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SearchDGPanel.Location = new System.Drawing.Point(3, 273);
            this.SearchDGPanel.Name = "SearchDGPanel";
            this.SearchDGPanel.Size = new System.Drawing.Size(984, 284);
            this.SearchDGPanel.TabIndex = 237;
            // 
            // chkSearchDisp
            // 
            this.chkSearchDisp.AutoSize = true;
            this.chkSearchDisp.Checked = true;
            this.chkSearchDisp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSearchDisp.Font = new System.Drawing.Font("MS UI Gothic", 11.25F);
            this.chkSearchDisp.Location = new System.Drawing.Point(212, 3);
            this.chkSearchDisp.Name = "chkSearchDisp";
            this.chkSearchDisp.Size = new System.Drawing.Size(116, 19);
            this.chkSearchDisp.TabIndex = 239;
            this.chkSearchDisp.Text = "検索条件表示";
            this.chkSearchDisp.UseVisualStyleBackColor = true;
            this.chkSearchDisp.CheckedChanged += new System.EventHandler(this.chkSearchDisp_CheckedChanged);
            // 
            // dataGridViewEx1
            // 
            this.dataGridViewEx1.AllowUserToAddRows = false;
            this.dataGridViewEx1.AllowUserToDeleteRows = false;
            this.dataGridViewEx1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            this.dataGridViewEx1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewEx1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewEx1.BackgroundColor = System.Drawing.Color.White;
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel LblSerachCnt;
        private System.Windows.Forms.ToolStripStatusLabel LblMsg;
        private System.Windows.Forms.ToolStripStatusLabel CmdFocusMove;
        private System.Windows.Forms.Button CmdReg;
        private System.Windows.Forms.Button CmdEND;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label lblBunsyoNo;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox TbSearchNendoGengo;
        private System.Windows.Forms.TextBox TbSearchNendo;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox TbSearchBunsyoNoSt;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox TbSearchBunsyoNoEd;
        private System.Windows.Forms.TextBox TbSearchRisyoNo;
        private System.Windows.Forms.TextBox TbSjGengoSt;
        private System.Windows.Forms.TextBox TbSjYearSt;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox TbSjDayEd;
        private System.Windows.Forms.TextBox TbSjMonthSt;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox TbSjMonthEd;
        private System.Windows.Forms.TextBox TbSjDaySt;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox TbSjYearEd;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox TbSjGengoEd;
        private System.Windows.Forms.TextBox TbHsGengoSt;
        private System.Windows.Forms.TextBox TbHsYearSt;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox TbHsDayEd;
        private System.Windows.Forms.TextBox TbHsMonthSt;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox TbHsMonthEd;
        private System.Windows.Forms.TextBox TbHsDaySt;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox TbHsYearEd;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox TbHsGengoEd;
        private System.Windows.Forms.TextBox TbRsGengoSt;
        private System.Windows.Forms.TextBox TbRsYearSt;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TextBox TbRsDayEd;
        private System.Windows.Forms.TextBox TbRsMonthSt;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.TextBox TbRsMonthEd;
        private System.Windows.Forms.TextBox TbRsDaySt;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.TextBox TbRsYearEd;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.TextBox TbRsGengoEd;
        private System.Windows.Forms.TextBox TbShGengoSt;
        private System.Windows.Forms.TextBox TbShYearSt;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.TextBox TbShDayEd;
        private System.Windows.Forms.TextBox TbShMonthSt;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.TextBox TbShMonthEd;
        private System.Windows.Forms.TextBox TbShDaySt;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.TextBox TbShYearEd;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.TextBox TbShGengoEd;
        private System.Windows.Forms.TextBox TbKiGengoSt;
        private System.Windows.Forms.TextBox TbKiYearSt;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.TextBox TbKiDayEd;
        private System.Windows.Forms.TextBox TbKiMonthSt;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.TextBox TbKiMonthEd;
        private System.Windows.Forms.TextBox TbKiDaySt;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.TextBox TbKiYearEd;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.TextBox TbKiGengoEd;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.TextBox TbKey2;
        private System.Windows.Forms.TextBox TbKey1;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.TextBox TbKey4;
        private System.Windows.Forms.TextBox TbKey3;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.TextBox TbJshn;
        private System.Windows.Forms.TextBox TbHshn;
        private System.Windows.Forms.TextBox TbHaifi;
        private System.Windows.Forms.CheckBox ChkNendo;
        private System.Windows.Forms.CheckBox ChkJshn;
        private System.Windows.Forms.CheckBox ChkBunsyoNo;
        private System.Windows.Forms.CheckBox ChkRisyoNo;
        private System.Windows.Forms.CheckBox ChkSyujyu;
        private System.Windows.Forms.CheckBox ChkKi;
        private System.Windows.Forms.CheckBox ChkSh;
        private System.Windows.Forms.CheckBox ChkRs;
        private System.Windows.Forms.CheckBox ChkHassou;
        private System.Windows.Forms.CheckBox ChkKewWord;
        private System.Windows.Forms.CheckBox ChkHaifi;
        private System.Windows.Forms.CheckBox ChkHshn;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label labelLine;
        private System.Windows.Forms.Button CmdSearch;
        private System.Windows.Forms.Button CmdClear;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelIchiran;
        private System.Windows.Forms.Panel SearchPanel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Panel SearchDGPanel;
        private System.Windows.Forms.CheckBox chkSearchDisp;
        private PrjDoc.Ctl.DataGridViewEx dataGridViewEx1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn selectChkbox;
        private System.Windows.Forms.DataGridViewTextBoxColumn gengo;
        private System.Windows.Forms.DataGridViewTextBoxColumn nendo;
        private System.Windows.Forms.DataGridViewTextBoxColumn bango;
        private System.Windows.Forms.DataGridViewTextBoxColumn sjyymmdd;
        private System.Windows.Forms.DataGridViewTextBoxColumn hsyymmdd;
        private System.Windows.Forms.DataGridViewTextBoxColumn rsbango;
        private System.Windows.Forms.DataGridViewTextBoxColumn rsyymmdd;
        private System.Windows.Forms.DataGridViewTextBoxColumn hsn;
        private System.Windows.Forms.DataGridViewTextBoxColumn jsn;
        private System.Windows.Forms.DataGridViewTextBoxColumn title;
        private System.Windows.Forms.DataGridViewTextBoxColumn haifusaki;
        private System.Windows.Forms.DataGridViewTextBoxColumn etc;
        private System.Windows.Forms.DataGridViewTextBoxColumn haifuyymmdd;
        private System.Windows.Forms.DataGridViewTextBoxColumn daicd;
        private System.Windows.Forms.DataGridViewTextBoxColumn chucd;
        private System.Windows.Forms.DataGridViewTextBoxColumn shocd;
        private System.Windows.Forms.DataGridViewTextBoxColumn hozon;
        private System.Windows.Forms.DataGridViewTextBoxColumn ansyymmdd;
        private System.Windows.Forms.DataGridViewTextBoxColumn kaigiyymmdd1;
        private System.Windows.Forms.DataGridViewTextBoxColumn kaigiKigo1;
        private System.Windows.Forms.DataGridViewTextBoxColumn kaigiyymmdd2;
        private System.Windows.Forms.DataGridViewTextBoxColumn kaigiKigo2;
        private System.Windows.Forms.DataGridViewTextBoxColumn kaigiyymmdd3;
        private System.Windows.Forms.DataGridViewTextBoxColumn kaigiKigo3;
        private System.Windows.Forms.DataGridViewTextBoxColumn kaigiyymmdd4;
        private System.Windows.Forms.DataGridViewTextBoxColumn basho;
        private System.Windows.Forms.DataGridViewTextBoxColumn basho1;
        private System.Windows.Forms.DataGridViewTextBoxColumn deai;
        private System.Windows.Forms.DataGridViewTextBoxColumn deai1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ukagai;
        private System.Windows.Forms.CheckBox chkAllOn;
        private System.Windows.Forms.ComboBox CmbListPrint;
        private System.Windows.Forms.Button CmdListPrint;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelJs;
        private System.Windows.Forms.Panel JsPanel;
        private System.Windows.Forms.Label label119;
        private System.Windows.Forms.TextBox TbInpJHfDay;
        private System.Windows.Forms.Label label120;
        private System.Windows.Forms.TextBox TbInpJHfMonth;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.TextBox TbInpJHfYear;
        private System.Windows.Forms.TextBox TbInpJHfGengo;
        private System.Windows.Forms.Label label122;
        private System.Windows.Forms.TextBox TbInpJEtc;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox TbInpJGengo;
        private System.Windows.Forms.ComboBox CmbHaifusaki;
        private System.Windows.Forms.Label label114;
        private System.Windows.Forms.TextBox TbInpJDeai2;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.TextBox TbInpJDeai1;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.ComboBox CmbJsn;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.ComboBox CmbHsn;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.ComboBox CmbBasyo;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.ComboBox CmbKaisaichi;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.TextBox TbInpJShDay4;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.TextBox TbInpJShMonth4;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.TextBox TbInpJShYear4;
        private System.Windows.Forms.TextBox TbInpJShGengo4;
        private System.Windows.Forms.ComboBox CmbInpJShKigo3;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.TextBox TbInpJShDay3;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.TextBox TbInpJShMonth3;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.TextBox TbInpJShYear3;
        private System.Windows.Forms.TextBox TbInpJShGengo3;
        private System.Windows.Forms.ComboBox CmbInpJShKigo2;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.TextBox TbInpJShDay2;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.TextBox TbInpJShMonth2;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.TextBox TbInpJShYear2;
        private System.Windows.Forms.TextBox TbInpJShGengo2;
        private System.Windows.Forms.ComboBox CmbInpJShKigo1;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.TextBox TbInpJShDay1;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.TextBox TbInpJShMonth1;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.TextBox TbInpJShYear1;
        private System.Windows.Forms.TextBox TbInpJShGengo1;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.TextBox TbInpJKiDay;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.TextBox TbInpJKiMonth;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.TextBox TbInpJKiYear;
        private System.Windows.Forms.TextBox TbInpJKiGengo;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.ComboBox CmbHozon;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.ComboBox CmbShoBunrui;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.ComboBox CmbChuBunrui;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.ComboBox CmbDaiBunrui;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.TextBox TbInpJTitle;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.TextBox TbInpJHsDay;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.TextBox TbInpJHsMonth;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.TextBox TbInpJHsYear;
        private System.Windows.Forms.TextBox TbInpJHsGengo;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.TextBox TbInpJBunshoNo;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox TbInpJSjDay;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox TbInpJSjMonth;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox TbInpJSjYear;
        private System.Windows.Forms.TextBox TbInpJSjGengo;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox TbInpJRsDay;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox TbInpJRsMonth;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox TbInpJRsYear;
        private System.Windows.Forms.TextBox TbInpJRsGengo;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox TbInpJRsNo;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox TbInpJYear;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelHs;
        private System.Windows.Forms.Panel HsPanelRight;
        private System.Windows.Forms.Panel HsPanelCenter;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox TbInpHUkagai;
        private System.Windows.Forms.Label label124;
        private System.Windows.Forms.TextBox TbInpHEtc;
        private System.Windows.Forms.Label label128;
        private System.Windows.Forms.Label label129;
        private System.Windows.Forms.TextBox TbInpHGengo;
        private System.Windows.Forms.ComboBox CmbHJsn;
        private System.Windows.Forms.Label label133;
        private System.Windows.Forms.ComboBox CmbHHsn;
        private System.Windows.Forms.Label label134;
        private System.Windows.Forms.ComboBox CmbHHozon;
        private System.Windows.Forms.Label label154;
        private System.Windows.Forms.ComboBox CmbHShoBunrui;
        private System.Windows.Forms.Label label155;
        private System.Windows.Forms.ComboBox CmbHChuBunrui;
        private System.Windows.Forms.Label label156;
        private System.Windows.Forms.ComboBox CmbHDaiBunrui;
        private System.Windows.Forms.Label label157;
        private System.Windows.Forms.TextBox TbInpHTitle;
        private System.Windows.Forms.Label label158;
        private System.Windows.Forms.Label label159;
        private System.Windows.Forms.TextBox TbInpHHsDay;
        private System.Windows.Forms.Label label160;
        private System.Windows.Forms.TextBox TbInpHHsMonth;
        private System.Windows.Forms.Label label161;
        private System.Windows.Forms.TextBox TbInpHHsYear;
        private System.Windows.Forms.TextBox TbInpHHsGengo;
        private System.Windows.Forms.Label label162;
        private System.Windows.Forms.TextBox TbInpHBunshoNo;
        private System.Windows.Forms.Label label163;
        private System.Windows.Forms.Label label172;
        private System.Windows.Forms.Label label174;
        private System.Windows.Forms.Label label176;
        private System.Windows.Forms.TextBox TbInpHYear;
        private System.Windows.Forms.Label label177;
        private System.Windows.Forms.Panel HsPanelLeft;
        private System.Windows.Forms.Button CmdPrint;
        private System.Windows.Forms.Label label115;
        private System.Windows.Forms.Button CmdIkkatsuEdit;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.Button CmdDel;
        private System.Windows.Forms.Label label117;
        private System.Windows.Forms.Button CmdCsv;
        private System.Windows.Forms.Label label118;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button CmdFirst;
        private System.Windows.Forms.Button CmdPre;
        private System.Windows.Forms.Button CmdLast;
        private System.Windows.Forms.Button CmdNext;
        private System.Windows.Forms.Label LblCnt;
        private System.Windows.Forms.Button CmdNew;
        private System.Windows.Forms.Label label123;
    }
}
