namespace QuestionnaireSystem
{
    partial class TitleModify
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button TCancelBtn;
        private System.Windows.Forms.Button TSItemSubBtn;
        private System.Windows.Forms.Button TSItemAddBtn;
        private System.Windows.Forms.Button TModifyBtn;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.FlowLayoutPanel TItemContPanel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox TCombBtn;
        private System.Windows.Forms.RichTextBox TRichTitleText;
        private System.Windows.Forms.ComboBox SCombBtn;
        private System.Windows.Forms.ComboBox IsStItemsCb;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox TitleIndexTxt2;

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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.TCancelBtn = new System.Windows.Forms.Button();
            this.TSItemSubBtn = new System.Windows.Forms.Button();
            this.TSItemAddBtn = new System.Windows.Forms.Button();
            this.TModifyBtn = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.TItemContPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.TCombBtn = new System.Windows.Forms.ComboBox();
            this.TRichTitleText = new System.Windows.Forms.RichTextBox();
            this.SCombBtn = new System.Windows.Forms.ComboBox();
            this.IsStItemsCb = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.TitleIndexTxt2 = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("黑体", 15F);
            this.label1.Location = new System.Drawing.Point(204, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 20);
            this.label1.TabIndex = 56;
            this.label1.Text = "编辑题目";
            // 
            // TCancelBtn
            // 
            this.TCancelBtn.BackColor = System.Drawing.Color.White;
            this.TCancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.TCancelBtn.Font = new System.Drawing.Font("宋体", 10F);
            this.TCancelBtn.Location = new System.Drawing.Point(370, 438);
            this.TCancelBtn.Name = "TCancelBtn";
            this.TCancelBtn.Size = new System.Drawing.Size(58, 25);
            this.TCancelBtn.TabIndex = 55;
            this.TCancelBtn.Text = "取 消";
            this.TCancelBtn.UseVisualStyleBackColor = false;
            // 
            // TSItemSubBtn
            // 
            this.TSItemSubBtn.BackColor = System.Drawing.Color.White;
            this.TSItemSubBtn.Font = new System.Drawing.Font("宋体", 10F);
            this.TSItemSubBtn.Location = new System.Drawing.Point(194, 438);
            this.TSItemSubBtn.Name = "TSItemSubBtn";
            this.TSItemSubBtn.Size = new System.Drawing.Size(73, 25);
            this.TSItemSubBtn.TabIndex = 54;
            this.TSItemSubBtn.Text = "减少选项";
            this.TSItemSubBtn.UseVisualStyleBackColor = false;
            this.TSItemSubBtn.Click += new System.EventHandler(this.TSItemSubBtn_Click);
            // 
            // TSItemAddBtn
            // 
            this.TSItemAddBtn.BackColor = System.Drawing.Color.White;
            this.TSItemAddBtn.Font = new System.Drawing.Font("宋体", 10F);
            this.TSItemAddBtn.Location = new System.Drawing.Point(115, 438);
            this.TSItemAddBtn.Name = "TSItemAddBtn";
            this.TSItemAddBtn.Size = new System.Drawing.Size(73, 25);
            this.TSItemAddBtn.TabIndex = 53;
            this.TSItemAddBtn.Text = "添加选项";
            this.TSItemAddBtn.UseVisualStyleBackColor = false;
            this.TSItemAddBtn.Click += new System.EventHandler(this.TSItemAddBtn_Click);
            // 
            // TModifyBtn
            // 
            this.TModifyBtn.BackColor = System.Drawing.Color.White;
            this.TModifyBtn.Font = new System.Drawing.Font("宋体", 10F);
            this.TModifyBtn.Location = new System.Drawing.Point(293, 438);
            this.TModifyBtn.Name = "TModifyBtn";
            this.TModifyBtn.Size = new System.Drawing.Size(58, 25);
            this.TModifyBtn.TabIndex = 52;
            this.TModifyBtn.Text = "修 改";
            this.TModifyBtn.UseVisualStyleBackColor = false;
            this.TModifyBtn.Click += new System.EventHandler(this.TModifyBtn_Click);

            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 10F);
            this.label5.Location = new System.Drawing.Point(17, 49);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 14);
            this.label5.TabIndex = 50;
            this.label5.Text = "所属问卷：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 10F);
            this.label3.Location = new System.Drawing.Point(17, 83);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 14);
            this.label3.TabIndex = 51;
            this.label3.Text = "题目类型：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 10F);
            this.label2.Location = new System.Drawing.Point(17, 143);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 14);
            this.label2.TabIndex = 49;
            this.label2.Text = "题目标题：";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.TItemContPanel);
            this.panel1.Location = new System.Drawing.Point(100, 206);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(362, 219);
            this.panel1.TabIndex = 47;
            // 
            // TItemContPanel
            // 
            this.TItemContPanel.AutoSize = true;
            this.TItemContPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.TItemContPanel.Location = new System.Drawing.Point(0, 1);
            this.TItemContPanel.Name = "TItemContPanel";
            this.TItemContPanel.Size = new System.Drawing.Size(351, 115);
            this.TItemContPanel.TabIndex = 29;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 10F);
            this.label4.Location = new System.Drawing.Point(31, 210);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 14);
            this.label4.TabIndex = 46;
            this.label4.Text = "备选项：";
            // 
            // TCombBtn
            // 
            this.TCombBtn.FormattingEnabled = true;
            this.TCombBtn.Location = new System.Drawing.Point(98, 81);
            this.TCombBtn.Name = "TCombBtn";
            this.TCombBtn.Size = new System.Drawing.Size(110, 20);
            this.TCombBtn.TabIndex = 59;
            this.TCombBtn.Text = "请选择题目类型";
            // 
            // TRichTitleText
            // 
            this.TRichTitleText.Location = new System.Drawing.Point(98, 139);
            this.TRichTitleText.Name = "TRichTitleText";
            this.TRichTitleText.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.TRichTitleText.Size = new System.Drawing.Size(356, 59);
            this.TRichTitleText.TabIndex = 58;
            this.TRichTitleText.Text = "";
            // 
            // SCombBtn
            // 
            this.SCombBtn.Font = new System.Drawing.Font("宋体", 10F);
            this.SCombBtn.FormattingEnabled = true;
            this.SCombBtn.Location = new System.Drawing.Point(98, 46);
            this.SCombBtn.Name = "SCombBtn";
            this.SCombBtn.Size = new System.Drawing.Size(330, 21);
            this.SCombBtn.TabIndex = 57;
            this.SCombBtn.Text = "请选择问卷";
            // 
            // IsStItemsCb
            // 
            this.IsStItemsCb.FormattingEnabled = true;
            this.IsStItemsCb.Items.AddRange(new object[] {
            "是",
            "否"});
            this.IsStItemsCb.Location = new System.Drawing.Point(381, 81);
            this.IsStItemsCb.Name = "IsStItemsCb";
            this.IsStItemsCb.Size = new System.Drawing.Size(45, 20);
            this.IsStItemsCb.TabIndex = 62;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 10F);
            this.label7.Location = new System.Drawing.Point(272, 83);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(105, 14);
            this.label7.TabIndex = 61;
            this.label7.Text = "是否存入题库：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 10F);
            this.label6.Location = new System.Drawing.Point(15, 113);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(133, 14);
            this.label6.TabIndex = 63;
            this.label6.Text = "题目对应指标标识：";
            // 
            // TitleIndexTxt2
            // 
            this.TitleIndexTxt2.Location = new System.Drawing.Point(154, 112);
            this.TitleIndexTxt2.Name = "TitleIndexTxt2";
            this.TitleIndexTxt2.Size = new System.Drawing.Size(54, 21);
            this.TitleIndexTxt2.TabIndex = 64;
            this.TitleIndexTxt2.Text = "0";
            // 
            // TitleModify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(482, 470);
            this.Controls.Add(this.TitleIndexTxt2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.IsStItemsCb);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.TCombBtn);
            this.Controls.Add(this.TRichTitleText);
            this.Controls.Add(this.SCombBtn);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TCancelBtn);
            this.Controls.Add(this.TSItemSubBtn);
            this.Controls.Add(this.TSItemAddBtn);
            this.Controls.Add(this.TModifyBtn);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label4);
            this.MaximumSize = new System.Drawing.Size(498, 508);
            this.Name = "TitleModify";
            this.TabText = "编辑题目";
            this.Text = "编辑题目";
            this.Load += new System.EventHandler(this.TitleModify_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
