using System;
using System.Drawing;
using System.Data.SQLite;
using System.Windows.Forms;

namespace PrjDoc.Search
{
    public partial class FormListInput :Form
	{
		/// <summary>
		/// デザイナーでのオブジェクト生成がうまくいかないので，
		/// 受信文書データ入力のデザイナーコードをそのまま取り込む
		/// </summary>
		private void InitializeComponentPart4()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormListInput));

			#region Designer
			// 
			// label86
			// 
			this.label86.BackColor = System.Drawing.Color.Navy;
			this.label86.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label86.ForeColor = System.Drawing.Color.White;
			this.label86.Location = new System.Drawing.Point(14, 199);
			this.label86.Name = "label86";
			this.label86.Size = new System.Drawing.Size(940, 23);
			this.label86.TabIndex = 354;
			this.label86.Text = "題　名 [＊]";
			this.label86.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label85
			// 
			this.label85.AutoSize = true;
			this.label85.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label85.Location = new System.Drawing.Point(938, 104);
			this.label85.Name = "label85";
			this.label85.Size = new System.Drawing.Size(24, 16);
			this.label85.TabIndex = 353;
			this.label85.Text = "日";
			// 
			// TbInpJHsDay
			// 
			this.TbInpJHsDay.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.TbInpJHsDay.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.TbInpJHsDay.Location = new System.Drawing.Point(912, 99);
			this.TbInpJHsDay.Name = "TbInpJHsDay";
			this.TbInpJHsDay.Size = new System.Drawing.Size(23, 23);
			this.TbInpJHsDay.TabIndex = 352;
			this.TbInpJHsDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TbInpJHsDay.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxDate_Validating);
			// 
			// label82
			// 
			this.label82.AutoSize = true;
			this.label82.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label82.Location = new System.Drawing.Point(886, 104);
			this.label82.Name = "label82";
			this.label82.Size = new System.Drawing.Size(24, 16);
			this.label82.TabIndex = 351;
			this.label82.Text = "月";
			// 
			// TbInpJHsMonth
			// 
			this.TbInpJHsMonth.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.TbInpJHsMonth.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.TbInpJHsMonth.Location = new System.Drawing.Point(861, 99);
			this.TbInpJHsMonth.Name = "TbInpJHsMonth";
			this.TbInpJHsMonth.Size = new System.Drawing.Size(23, 23);
			this.TbInpJHsMonth.TabIndex = 350;
			this.TbInpJHsMonth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TbInpJHsMonth.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxDate_Validating);
			// 
			// label83
			// 
			this.label83.AutoSize = true;
			this.label83.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label83.Location = new System.Drawing.Point(836, 104);
			this.label83.Name = "label83";
			this.label83.Size = new System.Drawing.Size(24, 16);
			this.label83.TabIndex = 349;
			this.label83.Text = "年";
			// 
			// TbInpJHsYear
			// 
			this.TbInpJHsYear.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.TbInpJHsYear.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.TbInpJHsYear.Location = new System.Drawing.Point(809, 99);
			this.TbInpJHsYear.Name = "TbInpJHsYear";
			this.TbInpJHsYear.Size = new System.Drawing.Size(23, 23);
			this.TbInpJHsYear.TabIndex = 348;
			this.TbInpJHsYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TbInpJHsYear.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxDate_Validating);
			// 
			// TbInpJHsGengo
			// 
			this.TbInpJHsGengo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.TbInpJHsGengo.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.TbInpJHsGengo.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.TbInpJHsGengo.Location = new System.Drawing.Point(780, 99);
			this.TbInpJHsGengo.Name = "TbInpJHsGengo";
			this.TbInpJHsGengo.Size = new System.Drawing.Size(23, 23);
			this.TbInpJHsGengo.TabIndex = 347;
			this.TbInpJHsGengo.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxDate_Validating);
			// 
			// label84
			// 
			this.label84.BackColor = System.Drawing.Color.Navy;
			this.label84.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label84.ForeColor = System.Drawing.Color.White;
			this.label84.Location = new System.Drawing.Point(780, 74);
			this.label84.Name = "label84";
			this.label84.Size = new System.Drawing.Size(181, 23);
			this.label84.TabIndex = 346;
			this.label84.Text = "発送日付";
			this.label84.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// TbInpJBunshoNo
			// 
			this.TbInpJBunshoNo.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.TbInpJBunshoNo.Location = new System.Drawing.Point(642, 99);
			this.TbInpJBunshoNo.Name = "TbInpJBunshoNo";
			this.TbInpJBunshoNo.Size = new System.Drawing.Size(134, 23);
			this.TbInpJBunshoNo.TabIndex = 345;
			this.TbInpJBunshoNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TbInpJBunshoNo.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
			// 
			// label22
			// 
			this.label22.BackColor = System.Drawing.Color.Navy;
			this.label22.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label22.ForeColor = System.Drawing.Color.White;
			this.label22.Location = new System.Drawing.Point(642, 74);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(134, 23);
			this.label22.TabIndex = 344;
			this.label22.Text = "文書番号 [＊]";
			this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label18.Location = new System.Drawing.Point(619, 104);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(24, 16);
			this.label18.TabIndex = 343;
			this.label18.Text = "日";
			// 
			// TbInpJSjDay
			// 
			this.TbInpJSjDay.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.TbInpJSjDay.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.TbInpJSjDay.Location = new System.Drawing.Point(592, 99);
			this.TbInpJSjDay.Name = "TbInpJSjDay";
			this.TbInpJSjDay.Size = new System.Drawing.Size(23, 23);
			this.TbInpJSjDay.TabIndex = 342;
			this.TbInpJSjDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TbInpJSjDay.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxDate_Validating);
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label19.Location = new System.Drawing.Point(564, 104);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(24, 16);
			this.label19.TabIndex = 341;
			this.label19.Text = "月";
			// 
			// TbInpJSjMonth
			// 
			this.TbInpJSjMonth.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.TbInpJSjMonth.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.TbInpJSjMonth.Location = new System.Drawing.Point(539, 99);
			this.TbInpJSjMonth.Name = "TbInpJSjMonth";
			this.TbInpJSjMonth.Size = new System.Drawing.Size(23, 23);
			this.TbInpJSjMonth.TabIndex = 340;
			this.TbInpJSjMonth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TbInpJSjMonth.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxDate_Validating);
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label20.Location = new System.Drawing.Point(514, 104);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(24, 16);
			this.label20.TabIndex = 339;
			this.label20.Text = "年";
			// 
			// TbInpJSjYear
			// 
			this.TbInpJSjYear.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.TbInpJSjYear.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.TbInpJSjYear.Location = new System.Drawing.Point(487, 99);
			this.TbInpJSjYear.Name = "TbInpJSjYear";
			this.TbInpJSjYear.Size = new System.Drawing.Size(23, 23);
			this.TbInpJSjYear.TabIndex = 338;
			this.TbInpJSjYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TbInpJSjYear.Enter += new System.EventHandler(this.Year_Enter);
			this.TbInpJSjYear.Leave += new System.EventHandler(this.Textbox_Leave);
			this.TbInpJSjYear.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxDate_Validating);
			// 
			// TbInpJSjGengo
			// 
			this.TbInpJSjGengo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.TbInpJSjGengo.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.TbInpJSjGengo.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.TbInpJSjGengo.Location = new System.Drawing.Point(458, 99);
			this.TbInpJSjGengo.Name = "TbInpJSjGengo";
			this.TbInpJSjGengo.Size = new System.Drawing.Size(23, 23);
			this.TbInpJSjGengo.TabIndex = 337;
			this.TbInpJSjGengo.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxDate_Validating);
			// 
			// label21
			// 
			this.label21.BackColor = System.Drawing.Color.Navy;
			this.label21.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label21.ForeColor = System.Drawing.Color.White;
			this.label21.Location = new System.Drawing.Point(458, 74);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(181, 23);
			this.label21.TabIndex = 336;
			this.label21.Text = "収受日付";
			this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label15.Location = new System.Drawing.Point(433, 104);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(24, 16);
			this.label15.TabIndex = 335;
			this.label15.Text = "日";
			// 
			// TbInpJRsDay
			// 
			this.TbInpJRsDay.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.TbInpJRsDay.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.TbInpJRsDay.Location = new System.Drawing.Point(406, 99);
			this.TbInpJRsDay.Name = "TbInpJRsDay";
			this.TbInpJRsDay.Size = new System.Drawing.Size(23, 23);
			this.TbInpJRsDay.TabIndex = 334;
			this.TbInpJRsDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TbInpJRsDay.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxDate_Validating);
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label16.Location = new System.Drawing.Point(378, 104);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(24, 16);
			this.label16.TabIndex = 333;
			this.label16.Text = "月";
			// 
			// TbInpJRsMonth
			// 
			this.TbInpJRsMonth.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.TbInpJRsMonth.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.TbInpJRsMonth.Location = new System.Drawing.Point(353, 99);
			this.TbInpJRsMonth.Name = "TbInpJRsMonth";
			this.TbInpJRsMonth.Size = new System.Drawing.Size(23, 23);
			this.TbInpJRsMonth.TabIndex = 332;
			this.TbInpJRsMonth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TbInpJRsMonth.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxDate_Validating);
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label17.Location = new System.Drawing.Point(328, 104);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(24, 16);
			this.label17.TabIndex = 331;
			this.label17.Text = "年";
			// 
			// TbInpJRsYear
			// 
			this.TbInpJRsYear.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.TbInpJRsYear.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.TbInpJRsYear.Location = new System.Drawing.Point(301, 99);
			this.TbInpJRsYear.Name = "TbInpJRsYear";
			this.TbInpJRsYear.Size = new System.Drawing.Size(23, 23);
			this.TbInpJRsYear.TabIndex = 4;
			this.TbInpJRsYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TbInpJRsYear.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxDate_Validating);
			// 
			// TbInpJRsGengo
			// 
			this.TbInpJRsGengo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.TbInpJRsGengo.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.TbInpJRsGengo.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.TbInpJRsGengo.Location = new System.Drawing.Point(272, 99);
			this.TbInpJRsGengo.Name = "TbInpJRsGengo";
			this.TbInpJRsGengo.Size = new System.Drawing.Size(23, 23);
			this.TbInpJRsGengo.TabIndex = 3;
			this.TbInpJRsGengo.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxDate_Validating);
			// 
			// label8
			// 
			this.label8.BackColor = System.Drawing.Color.Navy;
			this.label8.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label8.ForeColor = System.Drawing.Color.White;
			this.label8.Location = new System.Drawing.Point(272, 74);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(181, 23);
			this.label8.TabIndex = 328;
			this.label8.Text = "来書日付";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label9
			// 
			this.label9.BackColor = System.Drawing.Color.Navy;
			this.label9.Font = new System.Drawing.Font("ＭＳ ゴシック", 14F, System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label9.ForeColor = System.Drawing.Color.White;
			this.label9.Location = new System.Drawing.Point(373, 25);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(233, 31);
			this.label9.TabIndex = 325;
			this.label9.Text = "受信文書データ入力";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label10
			// 
			this.label10.BackColor = System.Drawing.SystemColors.Control;
			this.label10.Font = new System.Drawing.Font("ＭＳ ゴシック", 14F, System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label10.Location = new System.Drawing.Point(362, 40);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(233, 31);
			this.label10.TabIndex = 327;
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label11
			// 
			this.label11.BackColor = System.Drawing.Color.CornflowerBlue;
			this.label11.Font = new System.Drawing.Font("ＭＳ ゴシック", 14F, System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label11.Location = new System.Drawing.Point(377, 19);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(233, 31);
			this.label11.TabIndex = 326;
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// TbInpJRsNo
			// 
			this.TbInpJRsNo.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.TbInpJRsNo.Location = new System.Drawing.Point(143, 99);
			this.TbInpJRsNo.Name = "TbInpJRsNo";
			this.TbInpJRsNo.Size = new System.Drawing.Size(120, 23);
			this.TbInpJRsNo.TabIndex = 2;
			this.TbInpJRsNo.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
			// 
			// label12
			// 
			this.label12.BackColor = System.Drawing.Color.Navy;
			this.label12.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label12.ForeColor = System.Drawing.Color.White;
			this.label12.Location = new System.Drawing.Point(143, 74);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(120, 23);
			this.label12.TabIndex = 323;
			this.label12.Text = "来書番号";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label13.Location = new System.Drawing.Point(108, 106);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(24, 16);
			this.label13.TabIndex = 322;
			this.label13.Text = "年";
			// 
			// TbInpJYear
			// 
			this.TbInpJYear.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.TbInpJYear.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.TbInpJYear.Location = new System.Drawing.Point(67, 99);
			this.TbInpJYear.MaxLength = 3;
			this.TbInpJYear.Name = "TbInpJYear";
			this.TbInpJYear.Size = new System.Drawing.Size(36, 23);
			this.TbInpJYear.TabIndex = 1;
			this.TbInpJYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.TbInpJYear, "和暦年を入力します。");
			this.TbInpJYear.Enter += new System.EventHandler(this.Year_Enter);
			this.TbInpJYear.Leave += new System.EventHandler(this.Textbox_Leave);
			this.TbInpJYear.Validating += new System.ComponentModel.CancelEventHandler(this.Common_Validating);
			// 
			// label14
			// 
			this.label14.BackColor = System.Drawing.Color.Navy;
			this.label14.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label14.ForeColor = System.Drawing.Color.White;
			this.label14.Location = new System.Drawing.Point(17, 74);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(120, 23);
			this.label14.TabIndex = 319;
			this.label14.Text = "年度 [＊]";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// listBox1
			// 
			this.listBox1.Dock = DockStyle.Fill;
			this.listBox1.FormattingEnabled = true;
			this.listBox1.HorizontalScrollbar = true;
			this.listBox1.ItemHeight = 16;
			this.listBox1.Location = new System.Drawing.Point(999, -8);
			this.listBox1.Name = "listBox1";
			this.listBox1.ScrollAlwaysVisible = true;
			this.listBox1.Size = new System.Drawing.Size(1, 554);
			this.listBox1.TabIndex = 1;
			this.listBox1.Visible = false;
			// 
			// tabPage3
			//
			this.tabPage3.BackColor = System.Drawing.SystemColors.Control;
			this.tabPage3.Controls.Add(this.tableLayoutPanelHs);
			this.tabPage3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.tabPage3.Location = new System.Drawing.Point(4, 26);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(990, 560);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "発信文書";
			// 
			// tableLayoutPanelHs
			// 
			this.tableLayoutPanelHs.ColumnCount = 3;
			this.tableLayoutPanelHs.ColumnStyles.Add(
				new System.Windows.Forms.ColumnStyle(SizeType.Percent, 50F));
			this.tableLayoutPanelHs.ColumnStyles.Add(
				new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 1000F));
			this.tableLayoutPanelHs.ColumnStyles.Add(
				new System.Windows.Forms.ColumnStyle(SizeType.Percent, 50F));
			this.tableLayoutPanelHs.Controls.Add(this.HsPanelRight, 2, 0);
			this.tableLayoutPanelHs.Controls.Add(this.HsPanelCenter, 1, 0);
			this.tableLayoutPanelHs.Controls.Add(this.HsPanelLeft, 0, 0);
			this.tableLayoutPanelHs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelHs.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanelHs.Name = "tableLayoutPanelHs";
			this.tableLayoutPanelHs.RowCount = 1;
			this.tableLayoutPanelHs.RowStyles.Add(
				new System.Windows.Forms.RowStyle(SizeType.Percent, 100F));
			this.tableLayoutPanelHs.Size = new System.Drawing.Size(990, 560);
			this.tableLayoutPanelHs.TabIndex = 425;
			
            // 
			// HsPanelRight
			// 
			this.HsPanelRight.BackColor = System.Drawing.SystemColors.Control;
			this.HsPanelRight.Dock = System.Windows.Forms.DockStyle.Fill;
			this.HsPanelRight.Location = new System.Drawing.Point(998, 3);
			this.HsPanelRight.Name = "HsPanelRight";
			this.HsPanelRight.Size = new System.Drawing.Size(1, 554);
			this.HsPanelRight.TabIndex = 2;

			//-------------------------------
			// HsPanelCenter
			//-------------------------------
			this.HsPanelCenter.BackColor = System.Drawing.SystemColors.Control;
			this.HsPanelCenter.Controls.Add(this.panel1);
			this.HsPanelCenter.Dock = System.Windows.Forms.DockStyle.Fill;
			this.HsPanelCenter.Location = new System.Drawing.Point(-2, 3);
			this.HsPanelCenter.Name = "HsPanelCenter";
			this.HsPanelCenter.Size = new System.Drawing.Size(994, 554);
			this.HsPanelCenter.TabIndex = 1;

			//-----------------------------------------------
			// panel1
			//-----------------------------------------------
			this.panel1.Controls.Add(this.TbInpHUkagai);
			this.panel1.Controls.Add(this.label124);
			this.panel1.Controls.Add(this.TbInpHEtc);
			this.panel1.Controls.Add(this.label128);
			this.panel1.Controls.Add(this.label129);
			this.panel1.Controls.Add(this.TbInpHGengo);
			this.panel1.Controls.Add(this.CmbHJsn);
			this.panel1.Controls.Add(this.label133);
			this.panel1.Controls.Add(this.CmbHHsn);
			this.panel1.Controls.Add(this.label134);
			this.panel1.Controls.Add(this.CmbHHozon);
			this.panel1.Controls.Add(this.label154);
			this.panel1.Controls.Add(this.CmbHShoBunrui);
			this.panel1.Controls.Add(this.label155);
			this.panel1.Controls.Add(this.CmbHChuBunrui);
			this.panel1.Controls.Add(this.label156);
			this.panel1.Controls.Add(this.CmbHDaiBunrui);
			this.panel1.Controls.Add(this.label157);
			this.panel1.Controls.Add(this.TbInpHTitle);
			this.panel1.Controls.Add(this.label158);
			this.panel1.Controls.Add(this.label159);
			this.panel1.Controls.Add(this.TbInpHHsDay);
			this.panel1.Controls.Add(this.label160);
			this.panel1.Controls.Add(this.TbInpHHsMonth);
			this.panel1.Controls.Add(this.label161);
			this.panel1.Controls.Add(this.TbInpHHsYear);
			this.panel1.Controls.Add(this.TbInpHHsGengo);
			this.panel1.Controls.Add(this.label162);
			this.panel1.Controls.Add(this.TbInpHBunshoNo);
			this.panel1.Controls.Add(this.label163);
			this.panel1.Controls.Add(this.label172);
			this.panel1.Controls.Add(this.label174);
			this.panel1.Controls.Add(this.label176);
			this.panel1.Controls.Add(this.TbInpHYear);
			this.panel1.Controls.Add(this.label177);

			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(994, 554);
			this.panel1.TabIndex = 1;

			// 
			// TbInpHUkagai
			// 
			this.TbInpHUkagai.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.TbInpHUkagai.ImeMode = System.Windows.Forms.ImeMode.On;
			this.TbInpHUkagai.Location = new System.Drawing.Point(14, 356);
			this.TbInpHUkagai.Multiline = true;
			this.TbInpHUkagai.Name = "TbInpHUkagai";
			this.TbInpHUkagai.Size = new System.Drawing.Size(940, 192);
			this.TbInpHUkagai.TabIndex = 424;
			// 
			// label124
			// 
			this.label124.BackColor = System.Drawing.Color.Navy;
			this.label124.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label124.ForeColor = System.Drawing.Color.White;
			this.label124.Location = new System.Drawing.Point(14, 331);
			this.label124.Name = "label124";
			this.label124.Size = new System.Drawing.Size(940, 23);
			this.label124.TabIndex = 423;
			this.label124.Text = "伺い内容";
			this.label124.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// TbInpHEtc
			// 
			this.TbInpHEtc.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.TbInpHEtc.ImeMode = System.Windows.Forms.ImeMode.On;
			this.TbInpHEtc.Location = new System.Drawing.Point(14, 294);
			this.TbInpHEtc.Name = "TbInpHEtc";
			this.TbInpHEtc.Size = new System.Drawing.Size(940, 23);
			this.TbInpHEtc.TabIndex = 422;
			// 
			// label128
			// 
			this.label128.BackColor = System.Drawing.Color.Navy;
			this.label128.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label128.ForeColor = System.Drawing.Color.White;
			this.label128.Location = new System.Drawing.Point(14, 269);
			this.label128.Name = "label128";
			this.label128.Size = new System.Drawing.Size(940, 23);
			this.label128.TabIndex = 420;
			this.label128.Text = "摘要(その他)";
			this.label128.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label129
			// 
			this.label129.AutoSize = true;
			this.label129.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label129.ForeColor = System.Drawing.Color.Red;
			this.label129.Location = new System.Drawing.Point(21, 58);
			this.label129.Name = "label129";
			this.label129.Size = new System.Drawing.Size(128, 13);
			this.label129.TabIndex = 419;
			this.label129.Text = "「＊」は必須項目です。";
			// 
			// TbInpHGengo
			// 
			this.TbInpHGengo.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.TbInpHGengo.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.TbInpHGengo.Location = new System.Drawing.Point(24, 99);
			this.TbInpHGengo.MaxLength = 3;
			this.TbInpHGengo.Name = "TbInpHGengo";
			this.TbInpHGengo.Size = new System.Drawing.Size(36, 23);
			this.TbInpHGengo.TabIndex = 0;
			this.TbInpHGengo.Text = "H";
			this.TbInpHGengo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip1.SetToolTip(this.TbInpHGengo, "元号はアルファベット略称で入力します。");
			// 
			// CmbHJsn
			// 
			this.CmbHJsn.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.CmbHJsn.FormattingEnabled = true;
			this.CmbHJsn.ImeMode = System.Windows.Forms.ImeMode.On;
			this.CmbHJsn.Location = new System.Drawing.Point(727, 100);
			this.CmbHJsn.Name = "CmbHJsn";
			this.CmbHJsn.Size = new System.Drawing.Size(227, 24);
			this.CmbHJsn.TabIndex = 354;
			// 
			// label133
			// 
			this.label133.BackColor = System.Drawing.Color.Navy;
			this.label133.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label133.ForeColor = System.Drawing.Color.White;
			this.label133.Location = new System.Drawing.Point(727, 75);
			this.label133.Name = "label133";
			this.label133.Size = new System.Drawing.Size(227, 23);
			this.label133.TabIndex = 410;
			this.label133.Text = "受信人";
			this.label133.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// CmbHHsn
			// 
			this.CmbHHsn.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.CmbHHsn.FormattingEnabled = true;
			this.CmbHHsn.ImeMode = System.Windows.Forms.ImeMode.On;
			this.CmbHHsn.Location = new System.Drawing.Point(470, 99);
			this.CmbHHsn.Name = "CmbHHsn";
			this.CmbHHsn.Size = new System.Drawing.Size(251, 24);
			this.CmbHHsn.TabIndex = 353;
			// 
			// label134
			// 
			this.label134.BackColor = System.Drawing.Color.Navy;
			this.label134.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label134.ForeColor = System.Drawing.Color.White;
			this.label134.Location = new System.Drawing.Point(470, 74);
			this.label134.Name = "label134";
			this.label134.Size = new System.Drawing.Size(251, 24);
			this.label134.TabIndex = 408;
			this.label134.Text = "発信人";
			this.label134.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// CmbHHozon
			// 
			this.CmbHHozon.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.CmbHHozon.FormattingEnabled = true;
			this.CmbHHozon.ImeMode = System.Windows.Forms.ImeMode.On;
			this.CmbHHozon.Location = new System.Drawing.Point(513, 232);
			this.CmbHHozon.Name = "CmbHHozon";
			this.CmbHHozon.Size = new System.Drawing.Size(146, 24);
			this.CmbHHozon.TabIndex = 363;
			// 
			// label154
			// 
			this.label154.BackColor = System.Drawing.Color.Navy;
			this.label154.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label154.ForeColor = System.Drawing.Color.White;
			this.label154.Location = new System.Drawing.Point(513, 207);
			this.label154.Name = "label154";
			this.label154.Size = new System.Drawing.Size(146, 23);
			this.label154.TabIndex = 362;
			this.label154.Text = "保存期間";
			this.label154.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// CmbHShoBunrui
			// 
			this.CmbHShoBunrui.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.CmbHShoBunrui.FormattingEnabled = true;
			this.CmbHShoBunrui.ImeMode = System.Windows.Forms.ImeMode.On;
			this.CmbHShoBunrui.Location = new System.Drawing.Point(320, 232);
			this.CmbHShoBunrui.Name = "CmbHShoBunrui";
			this.CmbHShoBunrui.Size = new System.Drawing.Size(146, 24);
			this.CmbHShoBunrui.TabIndex = 361;
			// 
			// label155
			// 
			this.label155.BackColor = System.Drawing.Color.Navy;
			this.label155.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label155.ForeColor = System.Drawing.Color.White;
			this.label155.Location = new System.Drawing.Point(320, 207);
			this.label155.Name = "label155";
			this.label155.Size = new System.Drawing.Size(146, 23);
			this.label155.TabIndex = 360;
			this.label155.Text = "分類 小";
			this.label155.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// CmbHChuBunrui
			// 
			this.CmbHChuBunrui.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.CmbHChuBunrui.FormattingEnabled = true;
			this.CmbHChuBunrui.ImeMode = System.Windows.Forms.ImeMode.On;
			this.CmbHChuBunrui.Location = new System.Drawing.Point(168, 232);
			this.CmbHChuBunrui.Name = "CmbHChuBunrui";
			this.CmbHChuBunrui.Size = new System.Drawing.Size(146, 24);
			this.CmbHChuBunrui.TabIndex = 359;
			// 
			// label156
			// 
			this.label156.BackColor = System.Drawing.Color.Navy;
			this.label156.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label156.ForeColor = System.Drawing.Color.White;
			this.label156.Location = new System.Drawing.Point(168, 207);
			this.label156.Name = "label156";
			this.label156.Size = new System.Drawing.Size(146, 23);
			this.label156.TabIndex = 358;
			this.label156.Text = "分類 中";
			this.label156.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// CmbHDaiBunrui
			// 
			this.CmbHDaiBunrui.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.CmbHDaiBunrui.FormattingEnabled = true;
			this.CmbHDaiBunrui.ImeMode = System.Windows.Forms.ImeMode.On;
			this.CmbHDaiBunrui.Location = new System.Drawing.Point(14, 232);
			this.CmbHDaiBunrui.Name = "CmbHDaiBunrui";
			this.CmbHDaiBunrui.Size = new System.Drawing.Size(146, 24);
			this.CmbHDaiBunrui.TabIndex = 357;
			// 
			// label157
			// 
			this.label157.BackColor = System.Drawing.Color.Navy;
			this.label157.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label157.ForeColor = System.Drawing.Color.White;
			this.label157.Location = new System.Drawing.Point(14, 207);
			this.label157.Name = "label157";
			this.label157.Size = new System.Drawing.Size(146, 23);
			this.label157.TabIndex = 356;
			this.label157.Text = "分類 大";
			this.label157.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// TbInpHTitle
			// 
			this.TbInpHTitle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.TbInpHTitle.ImeMode = System.Windows.Forms.ImeMode.On;
			this.TbInpHTitle.Location = new System.Drawing.Point(14, 167);
			this.TbInpHTitle.Name = "TbInpHTitle";
			this.TbInpHTitle.Size = new System.Drawing.Size(940, 23);
			this.TbInpHTitle.TabIndex = 355;
			// 
			// label158
			// 
			this.label158.BackColor = System.Drawing.Color.Navy;
			this.label158.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label158.ForeColor = System.Drawing.Color.White;
			this.label158.Location = new System.Drawing.Point(14, 141);
			this.label158.Name = "label158";
			this.label158.Size = new System.Drawing.Size(940, 23);
			this.label158.TabIndex = 354;
			this.label158.Text = "題　名 [＊]";
			this.label158.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label159
			// 
			this.label159.AutoSize = true;
			this.label159.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label159.Location = new System.Drawing.Point(441, 104);
			this.label159.Name = "label159";
			this.label159.Size = new System.Drawing.Size(24, 16);
			this.label159.TabIndex = 353;
			this.label159.Text = "日";
			// 
			// TbInpHHsDay
			// 
			this.TbInpHHsDay.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.TbInpHHsDay.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.TbInpHHsDay.Location = new System.Drawing.Point(415, 99);
			this.TbInpHHsDay.Name = "TbInpHHsDay";
			this.TbInpHHsDay.Size = new System.Drawing.Size(23, 23);
			this.TbInpHHsDay.TabIndex = 352;
			this.TbInpHHsDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TbInpHHsDay.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxDate_Validating);
			// 
			// label160
			// 
			this.label160.AutoSize = true;
			this.label160.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label160.Location = new System.Drawing.Point(389, 104);
			this.label160.Name = "label160";
			this.label160.Size = new System.Drawing.Size(24, 16);
			this.label160.TabIndex = 351;
			this.label160.Text = "月";
			// 
			// TbInpHHsMonth
			// 
			this.TbInpHHsMonth.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.TbInpHHsMonth.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.TbInpHHsMonth.Location = new System.Drawing.Point(364, 99);
			this.TbInpHHsMonth.Name = "TbInpHHsMonth";
			this.TbInpHHsMonth.Size = new System.Drawing.Size(23, 23);
			this.TbInpHHsMonth.TabIndex = 350;
			this.TbInpHHsMonth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TbInpHHsMonth.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxDate_Validating);
			// 
			// label161
			// 
			this.label161.AutoSize = true;
			this.label161.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label161.Location = new System.Drawing.Point(339, 104);
			this.label161.Name = "label161";
			this.label161.Size = new System.Drawing.Size(24, 16);
			this.label161.TabIndex = 349;
			this.label161.Text = "年";
			// 
			// TbInpHHsYear
			// 
			this.TbInpHHsYear.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.TbInpHHsYear.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.TbInpHHsYear.Location = new System.Drawing.Point(312, 99);
			this.TbInpHHsYear.Name = "TbInpHHsYear";
			this.TbInpHHsYear.Size = new System.Drawing.Size(23, 23);
			this.TbInpHHsYear.TabIndex = 348;
			this.TbInpHHsYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TbInpHHsYear.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxDate_Validating);
			// 
			// TbInpHHsGengo
			// 
			this.TbInpHHsGengo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.TbInpHHsGengo.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.TbInpHHsGengo.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.TbInpHHsGengo.Location = new System.Drawing.Point(283, 99);
			this.TbInpHHsGengo.Name = "TbInpHHsGengo";
			this.TbInpHHsGengo.Size = new System.Drawing.Size(23, 23);
			this.TbInpHHsGengo.TabIndex = 347;
			this.TbInpHHsGengo.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxDate_Validating);
			// 
			// label162
			// 
			this.label162.BackColor = System.Drawing.Color.Navy;
			this.label162.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label162.ForeColor = System.Drawing.Color.White;
			this.label162.Location = new System.Drawing.Point(283, 74);
			this.label162.Name = "label162";
			this.label162.Size = new System.Drawing.Size(181, 23);
			this.label162.TabIndex = 346;
			this.label162.Text = "発送日付";
			this.label162.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// TbInpHBunshoNo
			// 
			this.TbInpHBunshoNo.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.TbInpHBunshoNo.Location = new System.Drawing.Point(143, 99);
			this.TbInpHBunshoNo.Name = "TbInpHBunshoNo";
			this.TbInpHBunshoNo.Size = new System.Drawing.Size(134, 23);
			this.TbInpHBunshoNo.TabIndex = 345;
			this.TbInpHBunshoNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label163
			// 
			this.label163.BackColor = System.Drawing.Color.Navy;
			this.label163.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label163.ForeColor = System.Drawing.Color.White;
			this.label163.Location = new System.Drawing.Point(143, 74);
			this.label163.Name = "label163";
			this.label163.Size = new System.Drawing.Size(134, 23);
			this.label163.TabIndex = 344;
			this.label163.Text = "文書番号 [＊]";
			this.label163.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label172
			// 
			this.label172.BackColor = System.Drawing.Color.Navy;
			this.label172.Font = new System.Drawing.Font("ＭＳ ゴシック", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label172.ForeColor = System.Drawing.Color.White;
			this.label172.Location = new System.Drawing.Point(373, 25);
			this.label172.Name = "label172";
			this.label172.Size = new System.Drawing.Size(233, 31);
			this.label172.TabIndex = 325;
			this.label172.Text = "発信文書データ入力";
			this.label172.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label174
			// 
			this.label174.BackColor = System.Drawing.Color.CornflowerBlue;
			this.label174.Font = new System.Drawing.Font("ＭＳ ゴシック", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label174.Location = new System.Drawing.Point(377, 19);
			this.label174.Name = "label174";
			this.label174.Size = new System.Drawing.Size(233, 31);
			this.label174.TabIndex = 326;
			this.label174.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label176
			// 
			this.label176.AutoSize = true;
			this.label176.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label176.Location = new System.Drawing.Point(108, 106);
			this.label176.Name = "label176";
			this.label176.Size = new System.Drawing.Size(24, 16);
			this.label176.TabIndex = 322;
			this.label176.Text = "年";
			// 
			// TbInpHYear
			// 
			this.TbInpHYear.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.TbInpHYear.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.TbInpHYear.Location = new System.Drawing.Point(67, 99);
			this.TbInpHYear.MaxLength = 3;
			this.TbInpHYear.Name = "TbInpHYear";
			this.TbInpHYear.Size = new System.Drawing.Size(36, 23);
			this.TbInpHYear.TabIndex = 1;
			this.TbInpHYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.TbInpHYear, "和暦年を入力します。");
			// 
			// label177
			// 
			this.label177.BackColor = System.Drawing.Color.Navy;
			this.label177.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label177.ForeColor = System.Drawing.Color.White;
			this.label177.Location = new System.Drawing.Point(17, 74);
			this.label177.Name = "label177";
			this.label177.Size = new System.Drawing.Size(120, 23);
			this.label177.TabIndex = 319;
			this.label177.Text = "年度 [＊]";
			this.label177.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;


			//
			//　左のパネル
			//
			this.HsPanelLeft.BackColor = System.Drawing.SystemColors.Control;
			this.HsPanelLeft.Dock = DockStyle.Fill;
			this.HsPanelLeft.Location = new System.Drawing.Point(3, 3);
			this.HsPanelLeft.Name = "HsPanelLeft";
			this.HsPanelLeft.Size = new System.Drawing.Size(1, 554);
			this.HsPanelLeft.TabIndex = 0;
			// 
			// CmdPrint
			//
			this.CmdPrint.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.CmdPrint.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
			this.CmdPrint.Font = new System.Drawing.Font("MS UI Gothic", 9.75F,
				System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
				((byte)(128)));
			this.CmdPrint.Location = new System.Drawing.Point(806, 608);
			this.CmdPrint.Name = "CmdPrint";
			this.CmdPrint.Size = new System.Drawing.Size(84, 40);
			this.CmdPrint.TabIndex = 231;
			this.CmdPrint.Text = "F8: 印　刷";
			this.CmdPrint.UseVisualStyleBackColor = true;
			this.CmdPrint.Visible = false;
			this.CmdPrint.Click += new System.EventHandler(this.CmdPrint_Click);
			// 
			// label115
			// 
			this.label115.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.label115.BackColor = System.Drawing.Color.CornflowerBlue;
			this.label115.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label115.ForeColor = System.Drawing.Color.White;
			this.label115.Location = new System.Drawing.Point(809, 605);
			this.label115.Name = "label115";
			this.label115.Size = new System.Drawing.Size(84, 40);
			this.label115.TabIndex = 232;
			this.label115.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label115.Visible = false;
			// 
			// CmdIkkatsuEdit
			// 
			this.CmdIkkatsuEdit.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.CmdIkkatsuEdit.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
			this.CmdIkkatsuEdit.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.CmdIkkatsuEdit.Location = new System.Drawing.Point(359, 608);
			this.CmdIkkatsuEdit.Name = "CmdIkkatsuEdit";
			this.CmdIkkatsuEdit.Size = new System.Drawing.Size(84, 40);
			this.CmdIkkatsuEdit.TabIndex = 233;
			this.CmdIkkatsuEdit.Text = "F2: 一括\r\n　 修正";
			this.CmdIkkatsuEdit.UseVisualStyleBackColor = true;
			this.CmdIkkatsuEdit.Click += new System.EventHandler(this.CmdIkkatsuEdit_Click);
			// 
			// label116
			// 
			this.label116.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.label116.BackColor = System.Drawing.Color.CornflowerBlue;
			this.label116.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label116.ForeColor = System.Drawing.Color.White;
			this.label116.Location = new System.Drawing.Point(362, 605);
			this.label116.Name = "label116";
			this.label116.Size = new System.Drawing.Size(84, 40);
			this.label116.TabIndex = 234;
			this.label116.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// CmdDel
			// 
			this.CmdDel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.CmdDel.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
			this.CmdDel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.CmdDel.Location = new System.Drawing.Point(10, 608);
			this.CmdDel.Name = "CmdDel";
			this.CmdDel.Size = new System.Drawing.Size(84, 40);
			this.CmdDel.TabIndex = 235;
			this.CmdDel.Text = "F1: 削　除";
			this.CmdDel.UseVisualStyleBackColor = true;
			this.CmdDel.Click += new System.EventHandler(this.CmdDel_Click);
			// 
			// label117
			// 
			this.label117.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.label117.BackColor = System.Drawing.Color.CornflowerBlue;
			this.label117.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label117.ForeColor = System.Drawing.Color.White;
			this.label117.Location = new System.Drawing.Point(13, 605);
			this.label117.Name = "label117";
			this.label117.Size = new System.Drawing.Size(84, 40);
			this.label117.TabIndex = 236;
			this.label117.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// CmdCsv
			// 
			this.CmdCsv.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.CmdCsv.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
			this.CmdCsv.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));			
			this.CmdCsv.Location = new System.Drawing.Point(615, 608);
			this.CmdCsv.Name = "CmdCsv";
			this.CmdCsv.Size = new System.Drawing.Size(84, 40);
			this.CmdCsv.TabIndex = 237;
			this.CmdCsv.Text = "F6: CSV";
			this.CmdCsv.UseVisualStyleBackColor = true;
			this.CmdCsv.Click += new System.EventHandler(this.CmdCsv_Click);
			// 
			// label118
			// 
			this.label118.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.label118.BackColor = System.Drawing.Color.CornflowerBlue;
			this.label118.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label118.ForeColor = System.Drawing.Color.White;
			this.label118.Location = new System.Drawing.Point(618, 605);
			this.label118.Name = "label118";
			this.label118.Size = new System.Drawing.Size(84, 40);
			this.label118.TabIndex = 238;
			this.label118.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// CmdFirst
			// 
			this.CmdFirst.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.CmdFirst.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
			this.CmdFirst.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.CmdFirst.Location = new System.Drawing.Point(102, 607);
			this.CmdFirst.Name = "CmdFirst";
			this.CmdFirst.Size = new System.Drawing.Size(35, 40);
			this.CmdFirst.TabIndex = 239;
			this.CmdFirst.Text = "<<";
			this.CmdFirst.UseVisualStyleBackColor = true;
			this.CmdFirst.Click += new System.EventHandler(this.CmdFirst_Click);
			// 
			// CmdPre
			// 
			this.CmdPre.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.CmdPre.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
			this.CmdPre.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.CmdPre.Location = new System.Drawing.Point(136, 607);
			this.CmdPre.Name = "CmdPre";
			this.CmdPre.Size = new System.Drawing.Size(35, 40);
			this.CmdPre.TabIndex = 240;
			this.CmdPre.Text = "<";
			this.CmdPre.UseVisualStyleBackColor = true;
			this.CmdPre.Click += new System.EventHandler(this.CmdPre_Click);
			// 
			// CmdLast
			// 
			this.CmdLast.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.CmdLast.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
			this.CmdLast.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.CmdLast.Location = new System.Drawing.Point(305, 607);
			this.CmdLast.Name = "CmdLast";
			this.CmdLast.Size = new System.Drawing.Size(35, 40);
			this.CmdLast.TabIndex = 242;
			this.CmdLast.Text = ">>";
			this.CmdLast.UseVisualStyleBackColor = true;
			this.CmdLast.Click += new System.EventHandler(this.CmdLast_Click);
			// 
			// CmdNext
			// 
			this.CmdNext.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.CmdNext.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
			this.CmdNext.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.CmdNext.Location = new System.Drawing.Point(271, 607);
			this.CmdNext.Name = "CmdNext";
			this.CmdNext.Size = new System.Drawing.Size(35, 40);
			this.CmdNext.TabIndex = 241;
			this.CmdNext.Text = ">";
			this.CmdNext.UseVisualStyleBackColor = true;
			this.CmdNext.Click += new System.EventHandler(this.CmdNext_Click);
			// 
			// LblCnt
			// 
			this.LblCnt.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.LblCnt.BackColor = System.Drawing.Color.White;
			this.LblCnt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LblCnt.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.LblCnt.Location = new System.Drawing.Point(171, 608);
			this.LblCnt.Name = "LblCnt";
			this.LblCnt.Size = new System.Drawing.Size(100, 39);
			this.LblCnt.TabIndex = 243;
			this.LblCnt.Text = "0/0";
			this.LblCnt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// CmdNew
			// 
			this.CmdNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.CmdNew.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
			this.CmdNew.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.CmdNew.Location = new System.Drawing.Point(709, 608);
			this.CmdNew.Name = "CmdNew";
			this.CmdNew.Size = new System.Drawing.Size(84, 40);
			this.CmdNew.TabIndex = 244;
			this.CmdNew.Text = "F7: 新　規 ";
			this.CmdNew.UseVisualStyleBackColor = true;
			this.CmdNew.Click += new System.EventHandler(this.CmdNew_Click);
			// 
			// label123
			// 
			this.label123.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.label123.BackColor = System.Drawing.Color.CornflowerBlue;
			this.label123.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label123.ForeColor = System.Drawing.Color.White;
			this.label123.Location = new System.Drawing.Point(712, 605);
			this.label123.Name = "label123";
			this.label123.Size = new System.Drawing.Size(84, 40);
			this.label123.TabIndex = 245;
			this.label123.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// FormListInput
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1004, 681);
			this.Controls.Add(this.CmdNew);
			this.Controls.Add(this.label123);
			this.Controls.Add(this.LblCnt);
			this.Controls.Add(this.CmdLast);
			this.Controls.Add(this.CmdNext);
			this.Controls.Add(this.CmdPre);
			this.Controls.Add(this.CmdFirst);
			this.Controls.Add(this.CmdCsv);
			this.Controls.Add(this.label118);
			this.Controls.Add(this.CmdDel);
			this.Controls.Add(this.label117);
			this.Controls.Add(this.CmdIkkatsuEdit);
			this.Controls.Add(this.label116);
			this.Controls.Add(this.CmdPrint);
			this.Controls.Add(this.label115);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.CmdReg);
			this.Controls.Add(this.CmdEND);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.statusStrip1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MinimumSize = new System.Drawing.Size(1020, 720);
			this.Name = "FormListInput";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "文書検索・文書作成";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.FormListInput_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormListInput_KeyDown);
			#endregion

			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tableLayoutPanelIchiran.ResumeLayout(false);
			this.SearchPanel.ResumeLayout(false);
			this.SearchPanel.PerformLayout();
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.SearchDGPanel.ResumeLayout(false);
			this.SearchDGPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewEx1)).EndInit();
			this.tabPage2.ResumeLayout(false);
			this.tableLayoutPanelJs.ResumeLayout(false);
			this.JsPanel.ResumeLayout(false);
			this.JsPanel.PerformLayout();
			this.tabPage3.ResumeLayout(false);
			this.tableLayoutPanelHs.ResumeLayout(false);
			this.HsPanelCenter.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();


		}
    }
}
