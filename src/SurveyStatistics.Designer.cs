using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace QuestionnaireSystem
{
    partial class SurveyStatistics
    {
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
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SurveyStatistics));
            this.SvStatDGridView = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.RefToolStripBtn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.NextLinkLab = new System.Windows.Forms.LinkLabel();
            this.PreLinkLab = new System.Windows.Forms.LinkLabel();
            this.allPageLab = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.SvStatDGridView)).BeginInit();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // SvStatDGridView
            // 
            this.SvStatDGridView.AllowUserToAddRows = false;
            this.SvStatDGridView.AllowUserToDeleteRows = false;
            this.SvStatDGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.SvStatDGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.SvStatDGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SvStatDGridView.Location = new System.Drawing.Point(0, 0);
            this.SvStatDGridView.Name = "SvStatDGridView";
            this.SvStatDGridView.ReadOnly = true;
            this.SvStatDGridView.RowHeadersVisible = false;
            this.SvStatDGridView.RowTemplate.Height = 23;
            this.SvStatDGridView.Size = new System.Drawing.Size(658, 444);
            this.SvStatDGridView.TabIndex = 2;
            this.SvStatDGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.SvStatDGridView_CellContentClick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(662, 22);
            this.panel1.TabIndex = 3;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RefToolStripBtn,
            this.toolStripSeparator1,
            this.toolStripLabel1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(662, 22);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // RefToolStripBtn
            // 
            this.RefToolStripBtn.Font = new System.Drawing.Font("Tahoma", 9F);
            this.RefToolStripBtn.Image = ((System.Drawing.Image)(resources.GetObject("RefToolStripBtn.Image")));
            this.RefToolStripBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.RefToolStripBtn.Name = "RefToolStripBtn";
            this.RefToolStripBtn.Size = new System.Drawing.Size(51, 19);
            this.RefToolStripBtn.Text = "刷新";
            this.RefToolStripBtn.Click += new System.EventHandler(this.RefToolStripBtn_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 22);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(55, 19);
            this.toolStripLabel1.Text = "问卷列表";
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 22);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.SvStatDGridView);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.NextLinkLab);
            this.splitContainer1.Panel2.Controls.Add(this.PreLinkLab);
            this.splitContainer1.Panel2.Controls.Add(this.allPageLab);
            this.splitContainer1.Size = new System.Drawing.Size(662, 477);
            this.splitContainer1.SplitterDistance = 448;
            this.splitContainer1.TabIndex = 4;
            // 
            // NextLinkLab
            // 
            this.NextLinkLab.AutoSize = true;
            this.NextLinkLab.Cursor = System.Windows.Forms.Cursors.Hand;
            this.NextLinkLab.Font = new System.Drawing.Font("宋体", 9F);
            this.NextLinkLab.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.NextLinkLab.LinkColor = System.Drawing.Color.Black;
            this.NextLinkLab.Location = new System.Drawing.Point(114, 4);
            this.NextLinkLab.Name = "NextLinkLab";
            this.NextLinkLab.Size = new System.Drawing.Size(41, 12);
            this.NextLinkLab.TabIndex = 6;
            this.NextLinkLab.TabStop = true;
            this.NextLinkLab.Text = "下一页";
            this.NextLinkLab.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.NextLinkLab_LinkClicked);
            // 
            // PreLinkLab
            // 
            this.PreLinkLab.AutoSize = true;
            this.PreLinkLab.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PreLinkLab.Font = new System.Drawing.Font("宋体", 9F);
            this.PreLinkLab.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.PreLinkLab.LinkColor = System.Drawing.Color.Black;
            this.PreLinkLab.Location = new System.Drawing.Point(66, 4);
            this.PreLinkLab.Name = "PreLinkLab";
            this.PreLinkLab.Size = new System.Drawing.Size(41, 12);
            this.PreLinkLab.TabIndex = 7;
            this.PreLinkLab.TabStop = true;
            this.PreLinkLab.Text = "上一页";
            this.PreLinkLab.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.PreLinkLab_LinkClicked);
            // 
            // allPageLab
            // 
            this.allPageLab.AutoSize = true;
            this.allPageLab.Font = new System.Drawing.Font("宋体", 9F);
            this.allPageLab.Location = new System.Drawing.Point(5, 4);
            this.allPageLab.Name = "allPageLab";
            this.allPageLab.Size = new System.Drawing.Size(47, 12);
            this.allPageLab.TabIndex = 5;
            this.allPageLab.Text = "共1/8页";
            // 
            // SurveyStatistics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(662, 499);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel1);
            this.Name = "SurveyStatistics";
            this.TabText = "问卷统计";
            this.Text = "问卷统计";
            this.Load += new System.EventHandler(this.SurveyStatistics_Load);
            ((System.ComponentModel.ISupportInitialize)(this.SvStatDGridView)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
