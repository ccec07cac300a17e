namespace QuestionnaireSystem
{
    partial class MainForm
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.SurveyAddMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SurveyManageMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TitleAddMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TitleManageMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TitleStorageMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SurveyStatisticsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AddStatMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SurveyStUniteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("宋体", 10F);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SurveyAddMenuItem,
            this.SurveyManageMenuItem,
            this.TitleAddMenuItem,
            this.TitleManageMenuItem,
            this.TitleStorageMenuItem,
            this.SurveyStatisticsMenuItem,
            this.AddStatMenuItem,
            this.SurveyStUniteMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(784, 25);
            this.menuStrip1.TabIndex = 0;
            // 
            // SurveyAddMenuItem
            // 
            this.SurveyAddMenuItem.Name = "SurveyAddMenuItem";
            this.SurveyAddMenuItem.Text = "问卷添加";
            this.SurveyAddMenuItem.Click += new System.EventHandler(this.SurveyAddMenuItem_Click);
            // 
            // SurveyManageMenuItem
            // 
            this.SurveyManageMenuItem.Name = "SurveyManageMenuItem";
            this.SurveyManageMenuItem.Text = "问卷管理";
            this.SurveyManageMenuItem.Click += new System.EventHandler(this.SurveyManageMenuItem_Click);
            // 
            // TitleAddMenuItem
            // 
            this.TitleAddMenuItem.Name = "TitleAddMenuItem";
            this.TitleAddMenuItem.Text = "题目添加";
            this.TitleAddMenuItem.Click += new System.EventHandler(this.TitleAddMenuItem_Click);
            // 
            // TitleManageMenuItem
            // 
            this.TitleManageMenuItem.Name = "TitleManageMenuItem";
            this.TitleManageMenuItem.Text = "题目管理";
            this.TitleManageMenuItem.Click += new System.EventHandler(this.TitleManageMenuItem_Click);
            // 
            // TitleStorageMenuItem
            // 
            this.TitleStorageMenuItem.Name = "TitleStorageMenuItem";
            this.TitleStorageMenuItem.Text = "题库管理";
            this.TitleStorageMenuItem.Click += new System.EventHandler(this.TitleStorageMenuItem_Click);
            // 
            // SurveyStatisticsMenuItem
            // 
            this.SurveyStatisticsMenuItem.Name = "SurveyStatisticsMenuItem";
            this.SurveyStatisticsMenuItem.Text = "问卷统计";
            this.SurveyStatisticsMenuItem.Click += new System.EventHandler(this.SurveyStatisticsMenuItem_Click);
            // 
            // AddStatMenuItem
            // 
            this.AddStatMenuItem.Name = "AddStatMenuItem";
            this.AddStatMenuItem.Text = "选择问卷";
            this.AddStatMenuItem.Click += new System.EventHandler(this.AddStatMenuItem_Click);
            // 
            // SurveyStUniteMenuItem
            // 
            this.SurveyStUniteMenuItem.Name = "SurveyStUniteMenuItem";
            this.SurveyStUniteMenuItem.Text = "合并统计";
            this.SurveyStUniteMenuItem.Click += new System.EventHandler(this.SurveyStUniteMenuItem_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.Text = "问卷系统";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem SurveyAddMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SurveyManageMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TitleAddMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TitleManageMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TitleStorageMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SurveyStatisticsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AddStatMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SurveyStUniteMenuItem;
    }
}
