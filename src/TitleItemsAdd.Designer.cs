namespace QuestionnaireSystem
{
    partial class TitleItemsAdd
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
            this.label2 = new System.Windows.Forms.Label();
            this.TConLabel = new System.Windows.Forms.Label();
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
            this.label1.Text = "添加选项";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 10F);
            this.label2.Location = new System.Drawing.Point(17, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "题目标题：";
            // 
            // TConLabel
            // 
            this.TConLabel.Font = new System.Drawing.Font("宋体", 10F);
            this.TConLabel.Location = new System.Drawing.Point(100, 49);
            this.TConLabel.Name = "TConLabel";
            this.TConLabel.Size = new System.Drawing.Size(362, 40);
            this.TConLabel.TabIndex = 2;
            this.TConLabel.Text = "题目名称";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 10F);
            this.label4.Location = new System.Drawing.Point(31, 95);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 14);
            this.label4.TabIndex = 3;
            this.label4.Text = "备选项：";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.TItemContPanel);
            this.panel1.Location = new System.Drawing.Point(100, 95);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(362, 219);
            this.panel1.TabIndex = 4;
            // 
            // TItemContPanel
            // 
            this.TItemContPanel.AutoSize = true;
            this.TItemContPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.TItemContPanel.Location = new System.Drawing.Point(0, 1);
            this.TItemContPanel.Name = "TItemContPanel";
            this.TItemContPanel.Size = new System.Drawing.Size(351, 115);
            this.TItemContPanel.TabIndex = 5;
            // 
            // TSItemAddBtn
            // 
            this.TSItemAddBtn.BackColor = System.Drawing.Color.White;
            this.TSItemAddBtn.Font = new System.Drawing.Font("宋体", 10F);
            this.TSItemAddBtn.Location = new System.Drawing.Point(115, 327);
            this.TSItemAddBtn.Name = "TSItemAddBtn";
            this.TSItemAddBtn.Size = new System.Drawing.Size(73, 25);
            this.TSItemAddBtn.TabIndex = 6;
            this.TSItemAddBtn.Text = "添加选项";
            this.TSItemAddBtn.UseVisualStyleBackColor = false;
            this.TSItemAddBtn.Click += new System.EventHandler(this.TSItemAddBtn_Click);
            // 
            // TSItemSubBtn
            // 
            this.TSItemSubBtn.BackColor = System.Drawing.Color.White;
            this.TSItemSubBtn.Font = new System.Drawing.Font("宋体", 10F);
            this.TSItemSubBtn.Location = new System.Drawing.Point(194, 327);
            this.TSItemSubBtn.Name = "TSItemSubBtn";
            this.TSItemSubBtn.Size = new System.Drawing.Size(73, 25);
            this.TSItemSubBtn.TabIndex = 7;
            this.TSItemSubBtn.Text = "减少选项";
            this.TSItemSubBtn.UseVisualStyleBackColor = false;
            this.TSItemSubBtn.Click += new System.EventHandler(this.TSItemSubBtn_Click);
            // 
            // TAddBtn
            // 
            this.TAddBtn.BackColor = System.Drawing.Color.White;
            this.TAddBtn.Font = new System.Drawing.Font("宋体", 10F);
            this.TAddBtn.Location = new System.Drawing.Point(293, 327);
            this.TAddBtn.Name = "TAddBtn";
            this.TAddBtn.Size = new System.Drawing.Size(58, 25);
            this.TAddBtn.TabIndex = 8;
            this.TAddBtn.Text = "添 加";
            this.TAddBtn.UseVisualStyleBackColor = false;
            this.TAddBtn.Click += new System.EventHandler(this.TAddBtn_Click);
            // 
            // TCancelBtn
            // 
            this.TCancelBtn.BackColor = System.Drawing.Color.White;
            this.TCancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.TCancelBtn.Font = new System.Drawing.Font("宋体", 10F);
            this.TCancelBtn.Location = new System.Drawing.Point(370, 327);
            this.TCancelBtn.Name = "TCancelBtn";
            this.TCancelBtn.Size = new System.Drawing.Size(58, 25);
            this.TCancelBtn.TabIndex = 9;
            this.TCancelBtn.Text = "取 消";
            this.TCancelBtn.UseVisualStyleBackColor = false;
            // 
            // TitleItemsAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.TCancelBtn;
            this.ClientSize = new System.Drawing.Size(485, 370);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TConLabel);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.TSItemAddBtn);
            this.Controls.Add(this.TSItemSubBtn);
            this.Controls.Add(this.TAddBtn);
            this.Controls.Add(this.TCancelBtn);
            this.MaximumSize = new System.Drawing.Size(501, 408);
            this.Name = "TitleItemsAdd";
            this.TabText = "添加选项";
            this.Text = "添加选项";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TitleItemsAdd_FormClosed);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label TConLabel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.FlowLayoutPanel TItemContPanel;
        private System.Windows.Forms.Button TSItemAddBtn;
        private System.Windows.Forms.Button TSItemSubBtn;
        private System.Windows.Forms.Button TAddBtn;
        private System.Windows.Forms.Button TCancelBtn;
    }
}
