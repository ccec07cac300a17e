using System.Windows.Forms;
using System.Drawing;
using System.Windows.Forms.Design;
using System.Drawing.Design;

namespace QuestionnaireSystem
{
    partial class TitleStAddSurvey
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
            this.label1 = new System.Windows.Forms.Label();
            this.SurveyComBox = new System.Windows.Forms.ComboBox();
            this.TitleInSurveyBtn = new System.Windows.Forms.Button();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.TListBox = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10F);
            this.label1.Location = new System.Drawing.Point(11, 66);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(175, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "请选择要插入此题的问卷：";
            // 
            // SurveyComBox
            // 
            this.SurveyComBox.Font = new System.Drawing.Font("宋体", 10F);
            this.SurveyComBox.FormattingEnabled = true;
            this.SurveyComBox.Location = new System.Drawing.Point(190, 63);
            this.SurveyComBox.Name = "SurveyComBox";
            this.SurveyComBox.Size = new System.Drawing.Size(287, 21);
            this.SurveyComBox.TabIndex = 1;
            this.SurveyComBox.SelectedIndexChanged += new System.EventHandler(this.SurveyComBox_SelectedIndexChanged);
            // 
            // TitleInSurveyBtn
            // 
            this.TitleInSurveyBtn.BackColor = System.Drawing.Color.White;
            this.TitleInSurveyBtn.Font = new System.Drawing.Font("宋体", 10F);
            this.TitleInSurveyBtn.Location = new System.Drawing.Point(183, 477);
            this.TitleInSurveyBtn.Name = "TitleInSurveyBtn";
            this.TitleInSurveyBtn.Size = new System.Drawing.Size(59, 24);
            this.TitleInSurveyBtn.TabIndex = 2;
            this.TitleInSurveyBtn.Text = "插 入";
            this.TitleInSurveyBtn.UseVisualStyleBackColor = false;
            this.TitleInSurveyBtn.Click += new System.EventHandler(this.TitleInSurveyBtn_Click);
            // 
            // CancelBtn
            // 
            this.CancelBtn.BackColor = System.Drawing.Color.White;
            this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelBtn.Font = new System.Drawing.Font("宋体", 10F);
            this.CancelBtn.Location = new System.Drawing.Point(271, 477);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(59, 24);
            this.CancelBtn.TabIndex = 3;
            this.CancelBtn.Text = "取 消";
            this.CancelBtn.UseVisualStyleBackColor = false;
            this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("黑体", 15F);
            this.label2.Location = new System.Drawing.Point(222, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 20);
            this.label2.TabIndex = 4;
            this.label2.Text = "选择问卷";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 10F);
            this.label3.Location = new System.Drawing.Point(11, 94);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(161, 14);
            this.label3.TabIndex = 0;
            this.label3.Text = "此问卷中已存在的题目：";
            // 
            // TListBox
            // 
            this.TListBox.Font = new System.Drawing.Font("宋体", 10F);
            this.TListBox.FormattingEnabled = true;
            this.TListBox.HorizontalScrollbar = true;
            this.TListBox.Location = new System.Drawing.Point(14, 113);
            this.TListBox.Name = "TListBox";
            this.TListBox.Size = new System.Drawing.Size(502, 355);
            this.TListBox.TabIndex = 32;
            // 
            // TitleStAddSurvey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(528, 510);
            this.Controls.Add(this.TListBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.CancelBtn);
            this.Controls.Add(this.TitleInSurveyBtn);
            this.Controls.Add(this.SurveyComBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.MaximumSize = new System.Drawing.Size(536, 543);
            this.Name = "TitleStAddSurvey";
            this.TabText = "选择问卷";
            this.Text = "选择问卷";
            this.Load += new System.EventHandler(this.TitleStAddSurvey_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox SurveyComBox;
        private System.Windows.Forms.Button TitleInSurveyBtn;
        private System.Windows.Forms.Button CancelBtn;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ListBox TListBox;
    }
}
