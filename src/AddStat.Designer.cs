namespace QuestionnaireSystem
{
    partial class AddStat
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            this.label2 = new System.Windows.Forms.Label();
            this.SurveyComBox = new System.Windows.Forms.ComboBox();
            this.SurveyBtn = new System.Windows.Forms.Button();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(120, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "选择问卷";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 10F);
            this.label2.Location = new System.Drawing.Point(12, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(168, 14);
            this.label2.TabIndex = 0;
            this.label2.Text = "请选择要添加统计的问卷:";
            // 
            // SurveyComBox
            // 
            this.SurveyComBox.FormattingEnabled = true;
            this.SurveyComBox.Location = new System.Drawing.Point(15, 86);
            this.SurveyComBox.Name = "SurveyComBox";
            this.SurveyComBox.Size = new System.Drawing.Size(288, 20);
            this.SurveyComBox.TabIndex = 1;
            // 
            // SurveyBtn
            // 
            this.SurveyBtn.BackColor = System.Drawing.Color.White;
            this.SurveyBtn.Font = new System.Drawing.Font("宋体", 10F);
            this.SurveyBtn.Location = new System.Drawing.Point(68, 165);
            this.SurveyBtn.Name = "SurveyBtn";
            this.SurveyBtn.Size = new System.Drawing.Size(65, 24);
            this.SurveyBtn.TabIndex = 2;
            this.SurveyBtn.Text = "确 定";
            this.SurveyBtn.UseVisualStyleBackColor = false;
            this.SurveyBtn.Click += new System.EventHandler(this.SurveyBtn_Click);
            // 
            // CancelBtn
            // 
            this.CancelBtn.BackColor = System.Drawing.Color.White;
            this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelBtn.Font = new System.Drawing.Font("宋体", 10F);
            this.CancelBtn.Location = new System.Drawing.Point(159, 165);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(65, 24);
            this.CancelBtn.TabIndex = 2;
            this.CancelBtn.Text = "取 消";
            this.CancelBtn.UseVisualStyleBackColor = false;
            // 
            // AddStat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelBtn;
            this.ClientSize = new System.Drawing.Size(316, 245);
            this.Controls.Add(this.CancelBtn);
            this.Controls.Add(this.SurveyBtn);
            this.Controls.Add(this.SurveyComBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.MaximumSize = new System.Drawing.Size(324, 278);
            this.Name = "AddStat";
            this.TabText = "选择问卷";
            this.Text = "选择问卷";
            this.Load += new System.EventHandler(this.AddStat_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox SurveyComBox;
        private System.Windows.Forms.Button SurveyBtn;
        private System.Windows.Forms.Button CancelBtn;
    }
}
