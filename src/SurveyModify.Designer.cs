namespace QuestionnaireSystem
{
    partial class SurveyModify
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
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.SNameText = new System.Windows.Forms.TextBox();
            this.IsExistSLab = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.SPopleText = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.OutCountTxt = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.SDTimePicker = new System.Windows.Forms.DateTimePicker();
            this.SModifyBtn = new System.Windows.Forms.Button();
            this.SCancelBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("黑体", 15F);
            this.label2.Location = new System.Drawing.Point(190, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 20);
            this.label2.TabIndex = 0;
            this.label2.Text = "编辑问卷";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10F);
            this.label1.Location = new System.Drawing.Point(23, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "问卷名称：";
            // 
            // SNameText
            // 
            this.SNameText.Location = new System.Drawing.Point(106, 47);
            this.SNameText.Multiline = true;
            this.SNameText.Name = "SNameText";
            this.SNameText.Size = new System.Drawing.Size(350, 44);
            this.SNameText.TabIndex = 2;
            // 
            // IsExistSLab
            // 
            this.IsExistSLab.AutoSize = true;
            this.IsExistSLab.ForeColor = System.Drawing.Color.Red;
            this.IsExistSLab.Location = new System.Drawing.Point(106, 96);
            this.IsExistSLab.Name = "IsExistSLab";
            this.IsExistSLab.Size = new System.Drawing.Size(203, 12);
            this.IsExistSLab.TabIndex = 3;
            this.IsExistSLab.Text = "*已存在此问卷，请重新输入问卷名！";
            this.IsExistSLab.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 10F);
            this.label3.Location = new System.Drawing.Point(9, 120);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 14);
            this.label3.TabIndex = 4;
            this.label3.Text = "问卷发起者：";
            // 
            // SPopleText
            // 
            this.SPopleText.Location = new System.Drawing.Point(106, 117);
            this.SPopleText.Name = "SPopleText";
            this.SPopleText.Size = new System.Drawing.Size(200, 21);
            this.SPopleText.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 10F);
            this.label5.Location = new System.Drawing.Point(23, 155);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 14);
            this.label5.TabIndex = 6;
            this.label5.Text = "发放份数：";
            // 
            // OutCountTxt
            // 
            this.OutCountTxt.Location = new System.Drawing.Point(106, 152);
            this.OutCountTxt.Name = "OutCountTxt";
            this.OutCountTxt.Size = new System.Drawing.Size(64, 21);
            this.OutCountTxt.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 10F);
            this.label4.Location = new System.Drawing.Point(23, 190);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 14);
            this.label4.TabIndex = 8;
            this.label4.Text = "发放时间：";
            // 
            // SDTimePicker
            // 
            this.SDTimePicker.Location = new System.Drawing.Point(106, 186);
            this.SDTimePicker.Name = "SDTimePicker";
            this.SDTimePicker.Size = new System.Drawing.Size(200, 21);
            this.SDTimePicker.TabIndex = 9;
            // 
            // SModifyBtn
            // 
            this.SModifyBtn.BackColor = System.Drawing.Color.White;
            this.SModifyBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SModifyBtn.Font = new System.Drawing.Font("宋体", 10F);
            this.SModifyBtn.Location = new System.Drawing.Point(160, 230);
            this.SModifyBtn.Name = "SModifyBtn";
            this.SModifyBtn.Size = new System.Drawing.Size(56, 26);
            this.SModifyBtn.TabIndex = 10;
            this.SModifyBtn.Text = "修 改";
            this.SModifyBtn.UseVisualStyleBackColor = false;
            this.SModifyBtn.Click += new System.EventHandler(this.SModifyBtn_Click);
            // 
            // SCancelBtn
            // 
            this.SCancelBtn.BackColor = System.Drawing.Color.White;
            this.SCancelBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SCancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.SCancelBtn.Font = new System.Drawing.Font("宋体", 10F);
            this.SCancelBtn.Location = new System.Drawing.Point(250, 230);
            this.SCancelBtn.Name = "SCancelBtn";
            this.SCancelBtn.Size = new System.Drawing.Size(56, 26);
            this.SCancelBtn.TabIndex = 11;
            this.SCancelBtn.Text = "取 消";
            this.SCancelBtn.UseVisualStyleBackColor = false;
            // 
            // SurveyModify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.SCancelBtn;
            this.ClientSize = new System.Drawing.Size(480, 275);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.SNameText);
            this.Controls.Add(this.IsExistSLab);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.SPopleText);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.OutCountTxt);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.SDTimePicker);
            this.Controls.Add(this.SModifyBtn);
            this.Controls.Add(this.SCancelBtn);
            this.MaximumSize = new System.Drawing.Size(496, 313);
            this.Name = "SurveyModify";
            this.TabText = "编辑问卷";
            this.Text = "编辑问卷";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox SNameText;
        private System.Windows.Forms.Label IsExistSLab;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox SPopleText;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox OutCountTxt;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker SDTimePicker;
        private System.Windows.Forms.Button SModifyBtn;
        private System.Windows.Forms.Button SCancelBtn;
    }
}
