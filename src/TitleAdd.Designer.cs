namespace QuestionnaireSystem
{
    partial class TitleAdd
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button TAddBtn;
        private System.Windows.Forms.RichTextBox TRichTitleText;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button TCancelBtn;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox SCombBtn;
        private System.Windows.Forms.ComboBox TCombBtn;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ListBox TListBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox IsStorageCoMBox;
        private System.Windows.Forms.Label IsStorageLab;
        private System.Windows.Forms.LinkLabel LookStLinkLab;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox comboBoxIndex;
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
            this.TCancelBtn = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.LookStLinkLab = new System.Windows.Forms.LinkLabel();
            this.IsStorageLab = new System.Windows.Forms.Label();
            this.IsStorageCoMBox = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.TListBox = new System.Windows.Forms.ListBox();
            this.label4 = new System.Windows.Forms.Label();
            this.TCombBtn = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.TAddBtn = new System.Windows.Forms.Button();
            this.TRichTitleText = new System.Windows.Forms.RichTextBox();
            this.SCombBtn = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxIndex = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // TCancelBtn
            // 
            this.TCancelBtn.BackColor = System.Drawing.Color.White;
            this.TCancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.TCancelBtn.Font = new System.Drawing.Font("宋体", 10F);
            this.TCancelBtn.Location = new System.Drawing.Point(261, 451);
            this.TCancelBtn.Name = "TCancelBtn";
            this.TCancelBtn.Size = new System.Drawing.Size(58, 25);
            this.TCancelBtn.TabIndex = 24;
            this.TCancelBtn.Text = "取 消";
            this.TCancelBtn.UseVisualStyleBackColor = false;
            this.TCancelBtn.Click += new System.EventHandler(this.TCancelBtn_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 10F);
            this.label7.Location = new System.Drawing.Point(183, 290);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(133, 14);
            this.label7.TabIndex = 36;
            this.label7.Text = "题目对应指标标识：";
            // 
            // LookStLinkLab
            // 
            this.LookStLinkLab.AutoSize = true;
            this.LookStLinkLab.Enabled = false;
            this.LookStLinkLab.Font = new System.Drawing.Font("宋体", 9F);
            this.LookStLinkLab.Location = new System.Drawing.Point(267, 386);
            this.LookStLinkLab.Name = "LookStLinkLab";
            this.LookStLinkLab.Size = new System.Drawing.Size(53, 12);
            this.LookStLinkLab.TabIndex = 35;
            this.LookStLinkLab.TabStop = true;
            this.LookStLinkLab.Text = "点击查看";
            this.LookStLinkLab.Visible = false;
            this.LookStLinkLab.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LookStLinkLab_LinkClicked);
            // 
            // IsStorageLab
            // 
            this.IsStorageLab.AutoSize = true;
            this.IsStorageLab.Font = new System.Drawing.Font("宋体", 9F);
            this.IsStorageLab.ForeColor = System.Drawing.Color.Red;
            this.IsStorageLab.Location = new System.Drawing.Point(106, 386);
            this.IsStorageLab.Name = "IsStorageLab";
            this.IsStorageLab.Size = new System.Drawing.Size(143, 12);
            this.IsStorageLab.TabIndex = 34;
            this.IsStorageLab.Text = "*题库中已经存在该题了！";
            this.IsStorageLab.Visible = false;
            // 
            // IsStorageCoMBox
            // 
            this.IsStorageCoMBox.FormattingEnabled = true;
            this.IsStorageCoMBox.Items.AddRange(new object[] {
            "是",
            "否"});
            this.IsStorageCoMBox.Location = new System.Drawing.Point(171, 411);
            this.IsStorageCoMBox.Name = "IsStorageCoMBox";
            this.IsStorageCoMBox.Size = new System.Drawing.Size(43, 20);
            this.IsStorageCoMBox.TabIndex = 33;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 10F);
            this.label6.Location = new System.Drawing.Point(24, 413);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(140, 14);
            this.label6.TabIndex = 32;
            this.label6.Text = "是否将标题存入题库:";
            // 
            // TListBox
            // 
            this.TListBox.Font = new System.Drawing.Font("宋体", 10F);
            this.TListBox.FormattingEnabled = true;
            this.TListBox.HorizontalScrollbar = true;
            this.TListBox.Location = new System.Drawing.Point(26, 55);
            this.TListBox.Name = "TListBox";
            this.TListBox.Size = new System.Drawing.Size(427, 186);
            this.TListBox.TabIndex = 31;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 10F);
            this.label4.Location = new System.Drawing.Point(21, 38);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(133, 14);
            this.label4.TabIndex = 30;
            this.label4.Text = "此问卷下已有题目：";
            // 
            // TCombBtn
            // 
            this.TCombBtn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TCombBtn.FormattingEnabled = true;
            this.TCombBtn.Location = new System.Drawing.Point(106, 287);
            this.TCombBtn.Name = "TCombBtn";
            this.TCombBtn.Size = new System.Drawing.Size(77, 20);
            this.TCombBtn.TabIndex = 29;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("黑体", 15F);
            this.label1.Location = new System.Drawing.Point(180, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 20);
            this.label1.TabIndex = 26;
            this.label1.Text = "题目添加";
            // 
            // TAddBtn
            // 
            this.TAddBtn.BackColor = System.Drawing.Color.White;
            this.TAddBtn.Font = new System.Drawing.Font("宋体", 10F);
            this.TAddBtn.Location = new System.Drawing.Point(171, 451);
            this.TAddBtn.Name = "TAddBtn";
            this.TAddBtn.Size = new System.Drawing.Size(58, 25);
            this.TAddBtn.TabIndex = 24;
            this.TAddBtn.Text = "添 加";
            this.TAddBtn.UseVisualStyleBackColor = false;
            this.TAddBtn.Click += new System.EventHandler(this.TAddBtn_Click);
            // 
            // TRichTitleText
            // 
            this.TRichTitleText.Location = new System.Drawing.Point(106, 322);
            this.TRichTitleText.Name = "TRichTitleText";
            this.TRichTitleText.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.TRichTitleText.Size = new System.Drawing.Size(348, 57);
            this.TRichTitleText.TabIndex = 22;
            this.TRichTitleText.Text = "";
            this.TRichTitleText.TextChanged += new System.EventHandler(this.TRichTitleText_MouseLeave);
            this.TRichTitleText.MouseLeave += new System.EventHandler(this.TRichTitleText_MouseLeave);
            // 
            // SCombBtn
            // 
            this.SCombBtn.Font = new System.Drawing.Font("宋体", 10F);
            this.SCombBtn.FormattingEnabled = true;
            this.SCombBtn.Location = new System.Drawing.Point(106, 252);
            this.SCombBtn.Name = "SCombBtn";
            this.SCombBtn.Size = new System.Drawing.Size(348, 21);
            this.SCombBtn.TabIndex = 21;
            this.SCombBtn.SelectedIndexChanged += new System.EventHandler(this.SCombBtn_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 10F);
            this.label5.Location = new System.Drawing.Point(23, 255);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 14);
            this.label5.TabIndex = 19;
            this.label5.Text = "所属问卷：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 10F);
            this.label3.Location = new System.Drawing.Point(23, 289);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 14);
            this.label3.TabIndex = 19;
            this.label3.Text = "题目类型：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 10F);
            this.label2.Location = new System.Drawing.Point(23, 325);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 14);
            this.label2.TabIndex = 18;
            this.label2.Text = "题目标题：";
            // 
            // comboBoxIndex
            // 
            this.comboBoxIndex.FormattingEnabled = true;
            this.comboBoxIndex.Location = new System.Drawing.Point(304, 287);
            this.comboBoxIndex.Name = "comboBoxIndex";
            this.comboBoxIndex.Size = new System.Drawing.Size(148, 20);
            this.comboBoxIndex.TabIndex = 37;
            this.comboBoxIndex.SelectedIndexChanged += new System.EventHandler(this.comboBoxIndex_SelectedIndexChanged);
            // 
            // TitleAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.TCancelBtn;
            this.ClientSize = new System.Drawing.Size(473, 492);
            this.Controls.Add(this.comboBoxIndex);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.LookStLinkLab);
            this.Controls.Add(this.IsStorageLab);
            this.Controls.Add(this.IsStorageCoMBox);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.TListBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.TCombBtn);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TCancelBtn);
            this.Controls.Add(this.TAddBtn);
            this.Controls.Add(this.TRichTitleText);
            this.Controls.Add(this.SCombBtn);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.MaximumSize = new System.Drawing.Size(489, 589);
            this.Name = "TitleAdd";
            this.TabText = "题目添加";
            this.Text = "题目添加";
            this.Load += new System.EventHandler(this.TitleAdd_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
