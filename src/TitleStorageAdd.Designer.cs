namespace QuestionnaireSystem
{
    partial class TitleStorageAdd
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
            this.label3 = new System.Windows.Forms.Label();
            this.TCombBtn = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TRichTitleText = new System.Windows.Forms.RichTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.TItemContPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.TSItemAddBtn = new System.Windows.Forms.Button();
            this.TSItemSubBtn = new System.Windows.Forms.Button();
            this.TAddBtn = new System.Windows.Forms.Button();
            this.TCancelBtn = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("黑体", 15F);
            this.label1.Location = new System.Drawing.Point(190, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "添加题目";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 10F);
            this.label3.Location = new System.Drawing.Point(17, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 14);
            this.label3.TabIndex = 1;
            this.label3.Text = "题目类型：";
            // 
            // TCombBtn
            // 
            this.TCombBtn.FormattingEnabled = true;
            this.TCombBtn.Location = new System.Drawing.Point(100, 46);
            this.TCombBtn.Name = "TCombBtn";
            this.TCombBtn.Size = new System.Drawing.Size(121, 20);
            this.TCombBtn.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 10F);
            this.label2.Location = new System.Drawing.Point(17, 83);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "题目标题：";
            // 
            // TRichTitleText
            // 
            this.TRichTitleText.Location = new System.Drawing.Point(100, 80);
            this.TRichTitleText.Name = "TRichTitleText";
            this.TRichTitleText.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.TRichTitleText.Size = new System.Drawing.Size(362, 57);
            this.TRichTitleText.TabIndex = 4;
            this.TRichTitleText.Text = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 10F);
            this.label4.Location = new System.Drawing.Point(31, 150);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 14);
            this.label4.TabIndex = 5;
            this.label4.Text = "备选项：";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.TItemContPanel);
            this.panel1.Location = new System.Drawing.Point(100, 150);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(362, 219);
            this.panel1.TabIndex = 6;
            // 
            // TItemContPanel
            // 
            this.TItemContPanel.AutoSize = true;
            this.TItemContPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.TItemContPanel.Location = new System.Drawing.Point(0, 1);
            this.TItemContPanel.Name = "TItemContPanel";
            this.TItemContPanel.Size = new System.Drawing.Size(351, 115);
            this.TItemContPanel.TabIndex = 7;
            // 
            // TSItemAddBtn
            // 
            this.TSItemAddBtn.BackColor = System.Drawing.Color.White;
            this.TSItemAddBtn.Font = new System.Drawing.Font("宋体", 10F);
            this.TSItemAddBtn.Location = new System.Drawing.Point(115, 382);
            this.TSItemAddBtn.Name = "TSItemAddBtn";
            this.TSItemAddBtn.Size = new System.Drawing.Size(73, 25);
            this.TSItemAddBtn.TabIndex = 8;
            this.TSItemAddBtn.Text = "添加选项";
            this.TSItemAddBtn.UseVisualStyleBackColor = false;
            this.TSItemAddBtn.Click += new System.EventHandler(this.TSItemAddBtn_Click);
            // 
            // TSItemSubBtn
            // 
            this.TSItemSubBtn.BackColor = System.Drawing.Color.White;
            this.TSItemSubBtn.Font = new System.Drawing.Font("宋体", 10F);
            this.TSItemSubBtn.Location = new System.Drawing.Point(194, 382);
            this.TSItemSubBtn.Name = "TSItemSubBtn";
            this.TSItemSubBtn.Size = new System.Drawing.Size(73, 25);
            this.TSItemSubBtn.TabIndex = 9;
            this.TSItemSubBtn.Text = "减少选项";
            this.TSItemSubBtn.UseVisualStyleBackColor = false;
            this.TSItemSubBtn.Click += new System.EventHandler(this.TSItemSubBtn_Click);
            // 
            // TAddBtn
            // 
            this.TAddBtn.BackColor = System.Drawing.Color.White;
            this.TAddBtn.Font = new System.Drawing.Font("宋体", 10F);
            this.TAddBtn.Location = new System.Drawing.Point(293, 382);
            this.TAddBtn.Name = "TAddBtn";
            this.TAddBtn.Size = new System.Drawing.Size(58, 25);
            this.TAddBtn.TabIndex = 10;
            this.TAddBtn.Text = "添 加";
            this.TAddBtn.UseVisualStyleBackColor = false;
            this.TAddBtn.Click += new System.EventHandler(this.TAddBtn_Click);
            // 
            // TCancelBtn
            // 
            this.TCancelBtn.BackColor = System.Drawing.Color.White;
            this.TCancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.TCancelBtn.Font = new System.Drawing.Font("宋体", 10F);
            this.TCancelBtn.Location = new System.Drawing.Point(370, 382);
            this.TCancelBtn.Name = "TCancelBtn";
            this.TCancelBtn.Size = new System.Drawing.Size(58, 25);
            this.TCancelBtn.TabIndex = 11;
            this.TCancelBtn.Text = "取 消";
            this.TCancelBtn.UseVisualStyleBackColor = false;
            // 
            // TitleStorageAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.TCancelBtn;
            this.ClientSize = new System.Drawing.Size(485, 422);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.TCombBtn);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TRichTitleText);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.TSItemAddBtn);
            this.Controls.Add(this.TSItemSubBtn);
            this.Controls.Add(this.TAddBtn);
            this.Controls.Add(this.TCancelBtn);
            this.MaximumSize = new System.Drawing.Size(501, 460);
            this.Name = "TitleStorageAdd";
            this.TabText = "添加题目";
            this.Text = "添加题目";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox TCombBtn;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RichTextBox TRichTitleText;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.FlowLayoutPanel TItemContPanel;
        private System.Windows.Forms.Button TSItemAddBtn;
        private System.Windows.Forms.Button TSItemSubBtn;
        private System.Windows.Forms.Button TAddBtn;
        private System.Windows.Forms.Button TCancelBtn;
    }
}
