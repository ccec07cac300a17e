namespace QuestionnaireSystem
{
    partial class SurveyAddStat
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
            this.BackBtn = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.SvTitleFPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.AddStatBtn = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.TitleCountLab = new System.Windows.Forms.Label();
            this.InCountLab = new System.Windows.Forms.Label();
            this.ReClaimLab = new System.Windows.Forms.Label();
            this.SDatetLab = new System.Windows.Forms.Label();
            this.OutCountLab = new System.Windows.Forms.Label();
            this.SponsorLab = new System.Windows.Forms.Label();
            this.SurveyName = new System.Windows.Forms.Label();
            this.panel2.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BackBtn
            // 
            this.BackBtn.BackColor = System.Drawing.Color.White;
            this.BackBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BackBtn.Font = new System.Drawing.Font("宋体", 10F);
            this.BackBtn.Location = new System.Drawing.Point(401, 6);
            this.BackBtn.Name = "BackBtn";
            this.BackBtn.Size = new System.Drawing.Size(62, 26);
            this.BackBtn.TabIndex = 0;
            this.BackBtn.Text = "返 回";
            this.BackBtn.UseVisualStyleBackColor = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.splitContainer1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 113);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(784, 549);
            this.panel2.TabIndex = 6;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.Controls.Add(this.SvTitleFPanel);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.BackBtn);
            this.splitContainer1.Panel2.Controls.Add(this.AddStatBtn);
            this.splitContainer1.Size = new System.Drawing.Size(784, 549);
            this.splitContainer1.SplitterDistance = 504;
            this.splitContainer1.TabIndex = 0;
            // 
            // SvTitleFPanel
            // 
            this.SvTitleFPanel.AutoScroll = true;
            this.SvTitleFPanel.AutoSize = true;
            this.SvTitleFPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.SvTitleFPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SvTitleFPanel.Location = new System.Drawing.Point(0, 0);
            this.SvTitleFPanel.Name = "SvTitleFPanel";
            this.SvTitleFPanel.Size = new System.Drawing.Size(780, 500);
            this.SvTitleFPanel.TabIndex = 0;
            // 
            // AddStatBtn
            // 
            this.AddStatBtn.BackColor = System.Drawing.Color.White;
            this.AddStatBtn.Font = new System.Drawing.Font("宋体", 10F);
            this.AddStatBtn.Location = new System.Drawing.Point(314, 5);
            this.AddStatBtn.Name = "AddStatBtn";
            this.AddStatBtn.Size = new System.Drawing.Size(61, 27);
            this.AddStatBtn.TabIndex = 0;
            this.AddStatBtn.Text = "添 加";
            this.AddStatBtn.UseVisualStyleBackColor = false;
            this.AddStatBtn.Click += new System.EventHandler(this.AddStatBtn_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.TitleCountLab);
            this.panel1.Controls.Add(this.InCountLab);
            this.panel1.Controls.Add(this.ReClaimLab);
            this.panel1.Controls.Add(this.SDatetLab);
            this.panel1.Controls.Add(this.OutCountLab);
            this.panel1.Controls.Add(this.SponsorLab);
            this.panel1.Controls.Add(this.SurveyName);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(784, 113);
            this.panel1.TabIndex = 5;
            // 
            // TitleCountLab
            // 
            this.TitleCountLab.AutoSize = true;
            this.TitleCountLab.Font = new System.Drawing.Font("宋体", 9F);
            this.TitleCountLab.Location = new System.Drawing.Point(517, 64);
            this.TitleCountLab.Name = "TitleCountLab";
            this.TitleCountLab.Size = new System.Drawing.Size(41, 12);
            this.TitleCountLab.TabIndex = 10;
            this.TitleCountLab.Text = "题目数";
            // 
            // InCountLab
            // 
            this.InCountLab.AutoSize = true;
            this.InCountLab.Font = new System.Drawing.Font("宋体", 9F);
            this.InCountLab.Location = new System.Drawing.Point(341, 89);
            this.InCountLab.Name = "InCountLab";
            this.InCountLab.Size = new System.Drawing.Size(53, 12);
            this.InCountLab.TabIndex = 8;
            this.InCountLab.Text = "统计问卷";
            // 
            // ReClaimLab
            // 
            this.ReClaimLab.AutoSize = true;
            this.ReClaimLab.Font = new System.Drawing.Font("宋体", 9F);
            this.ReClaimLab.Location = new System.Drawing.Point(517, 89);
            this.ReClaimLab.Name = "ReClaimLab";
            this.ReClaimLab.Size = new System.Drawing.Size(41, 12);
            this.ReClaimLab.TabIndex = 9;
            this.ReClaimLab.Text = "统计率";
            // 
            // SDatetLab
            // 
            this.SDatetLab.AutoSize = true;
            this.SDatetLab.Font = new System.Drawing.Font("宋体", 9F);
            this.SDatetLab.Location = new System.Drawing.Point(341, 64);
            this.SDatetLab.Name = "SDatetLab";
            this.SDatetLab.Size = new System.Drawing.Size(29, 12);
            this.SDatetLab.TabIndex = 7;
            this.SDatetLab.Text = "时间";
            // 
            // OutCountLab
            // 
            this.OutCountLab.AutoSize = true;
            this.OutCountLab.Font = new System.Drawing.Font("宋体", 9F);
            this.OutCountLab.Location = new System.Drawing.Point(185, 89);
            this.OutCountLab.Name = "OutCountLab";
            this.OutCountLab.Size = new System.Drawing.Size(53, 12);
            this.OutCountLab.TabIndex = 5;
            this.OutCountLab.Text = "发放问卷";
            // 
            // SponsorLab
            // 
            this.SponsorLab.AutoSize = true;
            this.SponsorLab.Font = new System.Drawing.Font("宋体", 9F);
            this.SponsorLab.Location = new System.Drawing.Point(185, 64);
            this.SponsorLab.Name = "SponsorLab";
            this.SponsorLab.Size = new System.Drawing.Size(41, 12);
            this.SponsorLab.TabIndex = 6;
            this.SponsorLab.Text = "发起者";
            // 
            // SurveyName
            // 
            this.SurveyName.AutoEllipsis = true;
            this.SurveyName.Font = new System.Drawing.Font("黑体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SurveyName.Location = new System.Drawing.Point(254, 8);
            this.SurveyName.Name = "SurveyName";
            this.SurveyName.Size = new System.Drawing.Size(259, 50);
            this.SurveyName.TabIndex = 1;
            this.SurveyName.Text = "新农村建设背景下民族地区农村思想政治工作研究";
            this.SurveyName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SurveyAddStat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.CancelButton = this.BackBtn;
            this.ClientSize = new System.Drawing.Size(784, 662);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.MaximumSize = new System.Drawing.Size(800, 700);
            this.Name = "SurveyAddStat";
            this.TabText = "添加统计";
            this.Text = "添加统计";
            this.Load += new System.EventHandler(this.SurveyAddStat_Load);
            this.panel2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button BackBtn;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button AddStatBtn;
        private System.Windows.Forms.Label InCountLab;
        private System.Windows.Forms.Label ReClaimLab;
        private System.Windows.Forms.Label SDatetLab;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label SponsorLab;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label OutCountLab;
        private System.Windows.Forms.Label SurveyName;
        private System.Windows.Forms.FlowLayoutPanel SvTitleFPanel;
        private System.Windows.Forms.Label TitleCountLab;
    }
}
