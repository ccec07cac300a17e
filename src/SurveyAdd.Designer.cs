namespace QuestionnaireSystem
{
    partial class SurveyAdd
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SCancelBtn = new System.Windows.Forms.Button();
            this.SurveyIdIsExistLab = new System.Windows.Forms.Label();
            this.SurveyIdTxt = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.IsExistSLab = new System.Windows.Forms.Label();
            this.SListBox = new System.Windows.Forms.ListBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.SDTimePicker = new System.Windows.Forms.DateTimePicker();
            this.OutCountTxt = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.SAddBtn = new System.Windows.Forms.Button();
            this.SPopleText = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.SNameText = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SurveyIdScope = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // SCancelBtn
            // 
            this.SCancelBtn.BackColor = System.Drawing.Color.White;
            this.SCancelBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SCancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.SCancelBtn.Font = new System.Drawing.Font("宋体", 10F);
            this.SCancelBtn.Location = new System.Drawing.Point(268, 475);
            this.SCancelBtn.Name = "SCancelBtn";
            this.SCancelBtn.Size = new System.Drawing.Size(56, 26);
            this.SCancelBtn.TabIndex = 9;
            this.SCancelBtn.Text = "取 消";
            this.SCancelBtn.UseVisualStyleBackColor = false;
            this.SCancelBtn.Click += new System.EventHandler(this.SCancelBtn_Click);
            // 
            // SurveyIdIsExistLab
            // 
            this.SurveyIdIsExistLab.AutoSize = true;
            this.SurveyIdIsExistLab.ForeColor = System.Drawing.Color.Red;
            this.SurveyIdIsExistLab.Location = new System.Drawing.Point(189, 324);
            this.SurveyIdIsExistLab.Name = "SurveyIdIsExistLab";
            this.SurveyIdIsExistLab.Size = new System.Drawing.Size(155, 12);
            this.SurveyIdIsExistLab.TabIndex = 37;
            this.SurveyIdIsExistLab.Text = "*已存在此标识，请重新输入";
            this.SurveyIdIsExistLab.Visible = false;
            // 
            // SurveyIdTxt
            // 
            this.SurveyIdTxt.Location = new System.Drawing.Point(101, 320);
            this.SurveyIdTxt.Name = "SurveyIdTxt";
            this.SurveyIdTxt.Size = new System.Drawing.Size(64, 21);
            this.SurveyIdTxt.TabIndex = 36;
            this.SurveyIdTxt.Text = "0";
            this.SurveyIdTxt.TextChanged += new System.EventHandler(this.SurveyIdTxt_MouseLeave);
            this.SurveyIdTxt.MouseLeave += new System.EventHandler(this.SurveyIdTxt_MouseLeave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(177, 420);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(191, 12);
            this.label8.TabIndex = 35;
            this.label8.Text = "[统计率=统计份数/发放份数*100%]";
            // 
            // IsExistSLab
            // 
            this.IsExistSLab.AutoSize = true;
            this.IsExistSLab.ForeColor = System.Drawing.Color.Red;
            this.IsExistSLab.Location = new System.Drawing.Point(110, 294);
            this.IsExistSLab.Name = "IsExistSLab";
            this.IsExistSLab.Size = new System.Drawing.Size(203, 12);
            this.IsExistSLab.TabIndex = 34;
            this.IsExistSLab.Text = "*已存在此问卷，请重新输入问卷名！";
            this.IsExistSLab.Visible = false;
            // 
            // SListBox
            // 
            this.SListBox.Font = new System.Drawing.Font("宋体", 10F);
            this.SListBox.FormattingEnabled = true;
            this.SListBox.HorizontalScrollbar = true;
            this.SListBox.Location = new System.Drawing.Point(21, 48);
            this.SListBox.Name = "SListBox";
            this.SListBox.Size = new System.Drawing.Size(450, 173);
            this.SListBox.TabIndex = 33;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 10F);
            this.label7.Location = new System.Drawing.Point(19, 31);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(105, 14);
            this.label7.TabIndex = 32;
            this.label7.Text = "已存在的问卷：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 10F);
            this.label4.Location = new System.Drawing.Point(29, 441);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 14);
            this.label4.TabIndex = 13;
            this.label4.Text = "发放时间：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SDTimePicker
            // 
            this.SDTimePicker.Location = new System.Drawing.Point(108, 437);
            this.SDTimePicker.Name = "SDTimePicker";
            this.SDTimePicker.Size = new System.Drawing.Size(200, 21);
            this.SDTimePicker.TabIndex = 12;
            // 
            // OutCountTxt
            // 
            this.OutCountTxt.Location = new System.Drawing.Point(108, 399);
            this.OutCountTxt.Name = "OutCountTxt";
            this.OutCountTxt.Size = new System.Drawing.Size(64, 21);
            this.OutCountTxt.TabIndex = 11;
            this.OutCountTxt.Text = "10";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 9F);
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(178, 402);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(203, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = "*注：此项用来计算统计率，默认为10";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("宋体", 10F);
            this.label9.Location = new System.Drawing.Point(23, 322);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 14);
            this.label9.TabIndex = 10;
            this.label9.Text = "问卷标识：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 10F);
            this.label5.Location = new System.Drawing.Point(27, 402);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 14);
            this.label5.TabIndex = 10;
            this.label5.Text = "发放份数：";
            // 
            // SAddBtn
            // 
            this.SAddBtn.BackColor = System.Drawing.Color.White;
            this.SAddBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SAddBtn.Font = new System.Drawing.Font("宋体", 10F);
            this.SAddBtn.Location = new System.Drawing.Point(191, 475);
            this.SAddBtn.Name = "SAddBtn";
            this.SAddBtn.Size = new System.Drawing.Size(56, 26);
            this.SAddBtn.TabIndex = 8;
            this.SAddBtn.Text = "添 加";
            this.SAddBtn.UseVisualStyleBackColor = false;
            this.SAddBtn.Click += new System.EventHandler(this.SAddBtn_Click);
            // 
            // SPopleText
            // 
            this.SPopleText.Location = new System.Drawing.Point(380, 242);
            this.SPopleText.Multiline = true;
            this.SPopleText.Name = "SPopleText";
            this.SPopleText.Size = new System.Drawing.Size(89, 44);
            this.SPopleText.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 10F);
            this.label3.Location = new System.Drawing.Point(296, 242);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 14);
            this.label3.TabIndex = 3;
            this.label3.Text = "问卷发起者：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("黑体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(203, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "问卷添加";
            // 
            // SNameText
            // 
            this.SNameText.Location = new System.Drawing.Point(106, 242);
            this.SNameText.Multiline = true;
            this.SNameText.Name = "SNameText";
            this.SNameText.Size = new System.Drawing.Size(184, 44);
            this.SNameText.TabIndex = 1;
            this.SNameText.TextChanged += new System.EventHandler(this.SNameText_MouseLeave);
            this.SNameText.MouseLeave += new System.EventHandler(this.SNameText_MouseLeave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10F);
            this.label1.Location = new System.Drawing.Point(23, 242);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "问卷名称：";
            // 
            // SurveyIdScope
            // 
            this.SurveyIdScope.Location = new System.Drawing.Point(25, 353);
            this.SurveyIdScope.Name = "SurveyIdScope";
            this.SurveyIdScope.Size = new System.Drawing.Size(437, 31);
            this.SurveyIdScope.TabIndex = 38;
            this.SurveyIdScope.Text = "（标识范围：1-300，1-100为物理属性（其中1-10为服务器设备，11-20为控制设备，21-3" +
    "0为显控设备），101-200为网络架构，201-300为信息流）";
            // 
            // SurveyAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.SCancelBtn;
            this.ClientSize = new System.Drawing.Size(480, 504);
            this.Controls.Add(this.SurveyIdScope);
            this.Controls.Add(this.SurveyIdIsExistLab);
            this.Controls.Add(this.SurveyIdTxt);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.IsExistSLab);
            this.Controls.Add(this.SListBox);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.SDTimePicker);
            this.Controls.Add(this.OutCountTxt);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.SCancelBtn);
            this.Controls.Add(this.SAddBtn);
            this.Controls.Add(this.SPopleText);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.SNameText);
            this.Controls.Add(this.label1);
            this.MaximumSize = new System.Drawing.Size(496, 542);
            this.Name = "SurveyAdd";
            this.TabText = "问卷添加";
            this.Text = "问卷添加";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox SNameText;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox SPopleText;
        private System.Windows.Forms.Button SAddBtn;
        private System.Windows.Forms.Button SCancelBtn;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox OutCountTxt;
        private System.Windows.Forms.DateTimePicker SDTimePicker;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ListBox SListBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label IsExistSLab;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox SurveyIdTxt;
        private System.Windows.Forms.Label SurveyIdIsExistLab;
        private System.Windows.Forms.Label SurveyIdScope;
    }
}
