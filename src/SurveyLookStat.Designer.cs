namespace QuestionnaireSystem
{
    partial class SurveyLookStat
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.TPViewLV = new System.Windows.Forms.ListView();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.OutExcelBtn = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.TitleCountLab = new System.Windows.Forms.Label();
            this.InCountLab = new System.Windows.Forms.Label();
            this.ReClaimLab = new System.Windows.Forms.Label();
            this.SDatetLab = new System.Windows.Forms.Label();
            this.OutCountLab = new System.Windows.Forms.Label();
            this.SponsorLab = new System.Windows.Forms.Label();
            this.SurveyName = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.splitContainer1);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(784, 662);
            this.panel1.TabIndex = 0;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 110);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.TPViewLV);
            this.splitContainer1.Panel2.Controls.Add(this.CancelBtn);
            this.splitContainer1.Panel2.Controls.Add(this.OutExcelBtn);
            this.splitContainer1.Size = new System.Drawing.Size(784, 552);
            this.splitContainer1.SplitterDistance = 515;
            this.splitContainer1.TabIndex = 3;
            // 
            // TPViewLV
            // 
            this.TPViewLV.AutoArrange = false;
            this.TPViewLV.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TPViewLV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TPViewLV.Font = new System.Drawing.Font("宋体", 10F);
            this.TPViewLV.Location = new System.Drawing.Point(0, 0);
            this.TPViewLV.Name = "TPViewLV";
            this.TPViewLV.Size = new System.Drawing.Size(780, 511);
            this.TPViewLV.TabIndex = 3;
            this.TPViewLV.UseCompatibleStateImageBehavior = false;
            this.TPViewLV.View = System.Windows.Forms.View.Details;
            // 
            // CancelBtn
            // 
            this.CancelBtn.BackColor = System.Drawing.Color.White;
            this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelBtn.Location = new System.Drawing.Point(383, 5);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(60, 23);
            this.CancelBtn.TabIndex = 0;
            this.CancelBtn.Text = "返 回";
            this.CancelBtn.UseVisualStyleBackColor = false;
            this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // OutExcelBtn
            // 
            this.OutExcelBtn.BackColor = System.Drawing.Color.White;
            this.OutExcelBtn.Location = new System.Drawing.Point(269, 5);
            this.OutExcelBtn.Name = "OutExcelBtn";
            this.OutExcelBtn.Size = new System.Drawing.Size(90, 23);
            this.OutExcelBtn.TabIndex = 0;
            this.OutExcelBtn.Text = "导出到Excel";
            this.OutExcelBtn.UseVisualStyleBackColor = false;
            this.OutExcelBtn.Click += new System.EventHandler(this.OutExcelBtn_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.TitleCountLab);
            this.panel2.Controls.Add(this.InCountLab);
            this.panel2.Controls.Add(this.ReClaimLab);
            this.panel2.Controls.Add(this.SDatetLab);
            this.panel2.Controls.Add(this.OutCountLab);
            this.panel2.Controls.Add(this.SponsorLab);
            this.panel2.Controls.Add(this.SurveyName);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(784, 110);
            this.panel2.TabIndex = 0;
            // 
            // TitleCountLab
            // 
            this.TitleCountLab.AutoSize = true;
            this.TitleCountLab.Font = new System.Drawing.Font("宋体", 9F);
            this.TitleCountLab.Location = new System.Drawing.Point(504, 58);
            this.TitleCountLab.Name = "TitleCountLab";
            this.TitleCountLab.Size = new System.Drawing.Size(41, 12);
            this.TitleCountLab.TabIndex = 8;
            this.TitleCountLab.Text = "题目数";
            // 
            // InCountLab
            // 
            this.InCountLab.AutoSize = true;
            this.InCountLab.Font = new System.Drawing.Font("宋体", 9F);
            this.InCountLab.Location = new System.Drawing.Point(328, 83);
            this.InCountLab.Name = "InCountLab";
            this.InCountLab.Size = new System.Drawing.Size(53, 12);
            this.InCountLab.TabIndex = 4;
            this.InCountLab.Text = "统计问卷";
            // 
            // ReClaimLab
            // 
            this.ReClaimLab.AutoSize = true;
            this.ReClaimLab.Font = new System.Drawing.Font("宋体", 9F);
            this.ReClaimLab.Location = new System.Drawing.Point(504, 83);
            this.ReClaimLab.Name = "ReClaimLab";
            this.ReClaimLab.Size = new System.Drawing.Size(41, 12);
            this.ReClaimLab.TabIndex = 4;
            this.ReClaimLab.Text = "统计率";
            // 
            // SDatetLab
            // 
            this.SDatetLab.AutoSize = true;
            this.SDatetLab.Font = new System.Drawing.Font("宋体", 9F);
            this.SDatetLab.Location = new System.Drawing.Point(329, 58);
            this.SDatetLab.Name = "SDatetLab";
            this.SDatetLab.Size = new System.Drawing.Size(29, 12);
            this.SDatetLab.TabIndex = 4;
            this.SDatetLab.Text = "时间";
            // 
            // OutCountLab
            // 
            this.OutCountLab.AutoSize = true;
            this.OutCountLab.Font = new System.Drawing.Font("宋体", 9F);
            this.OutCountLab.Location = new System.Drawing.Point(172, 83);
            this.OutCountLab.Name = "OutCountLab";
            this.OutCountLab.Size = new System.Drawing.Size(53, 12);
            this.OutCountLab.TabIndex = 4;
            this.OutCountLab.Text = "发放问卷";
            // 
            // SponsorLab
            // 
            this.SponsorLab.AutoSize = true;
            this.SponsorLab.Font = new System.Drawing.Font("宋体", 9F);
            this.SponsorLab.Location = new System.Drawing.Point(172, 58);
            this.SponsorLab.Name = "SponsorLab";
            this.SponsorLab.Size = new System.Drawing.Size(41, 12);
            this.SponsorLab.TabIndex = 4;
            this.SponsorLab.Text = "发起者";
            // 
            // SurveyName
            // 
            this.SurveyName.AutoEllipsis = true;
            this.SurveyName.Font = new System.Drawing.Font("黑体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SurveyName.Location = new System.Drawing.Point(248, 7);
            this.SurveyName.Name = "SurveyName";
            this.SurveyName.Size = new System.Drawing.Size(259, 50);
            this.SurveyName.TabIndex = 3;
            this.SurveyName.Text = "新农村建设背景下民族地区农村思想政治工作研究";
            this.SurveyName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SurveyLookStat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelBtn;
            this.ClientSize = new System.Drawing.Size(784, 662);
            this.Controls.Add(this.panel1);
            this.MaximumSize = new System.Drawing.Size(800, 700);
            this.Name = "SurveyLookStat";
            this.TabText = "查看统计";
            this.Text = "查看统计";
            this.Load += new System.EventHandler(this.SurveyLookStat_Load);
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label SurveyName;
        private System.Windows.Forms.Button CancelBtn;
        private System.Windows.Forms.Button OutExcelBtn;
        private System.Windows.Forms.Label SDatetLab;
        private System.Windows.Forms.Label OutCountLab;
        private System.Windows.Forms.Label SponsorLab;
        private System.Windows.Forms.Label InCountLab;
        private System.Windows.Forms.Label ReClaimLab;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ListView TPViewLV;
        private System.Windows.Forms.Label TitleCountLab;
    }
}
