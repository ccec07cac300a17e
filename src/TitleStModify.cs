/*
 * Edits one stored question: its type, its title and its answer options, with each option held in
 * its own text box. The constructor loads the row by id into the controls. The Load handler then
 * sets tcount, the number the next added option box is labelled with, which the add and remove
 * buttons raise and lower. The modify button joins the option boxes into one comma-separated
 * string and writes type, title and options back to the same row. On success it opens
 * TitleLookStorage for that id before closing.
 */
using System;

namespace QuestionnaireSystem
{
    public class TitleStModify : SurveryWin
    {
        /// <summary>
        /// Id of the edited row, set after BindData and read only when saving.
        /// </summary>
        private int titleId;
        /// <summary>
        /// Number written into the next added box as "(n)."; Load, add and remove keep it one above
        /// the box count.
        /// </summary>
        private int tcount;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ComboBox TCombBtn;
        private System.Windows.Forms.RichTextBox TRichTitleText;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.FlowLayoutPanel TItemContPanel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button TSItemSubBtn;
        private System.Windows.Forms.Button TSItemAddBtn;
        private System.Windows.Forms.Button TCancelBtn;
        private System.Windows.Forms.Button TModifyBtn;
        private System.Windows.Forms.Label label3;
        private DbOperate dboperate = new DbOperate();

        public TitleStModify(int tid)//该构造函数用以修改题目ID对应的题目
        {
            InitializeComponent();
            BindData(tid);
            this.titleId = tid;
        }

        private void TitleStModify_Load(object sender, System.EventArgs e)
        {
            // With three options loaded, tcount becomes 4, so the first added box reads "(4).".
            tcount = TItemContPanel.Controls.Count + 1;//初始化添加文本框时的序列
        }

        #region 移除选项文本框
        private void TSItemSubBtn_Click(object sender, System.EventArgs e)
        {
            int ststcount = TItemContPanel.Controls.Count - 1;
            if (ststcount >= 0)
            {
                TItemContPanel.Controls.RemoveAt(ststcount);//移除文本框
                // Keeps the next number in step, so removing box (4) and then adding again reuses
                // "(4).".
                tcount    = tcount - 1;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("请不要再删了,都删完了!^_^", "操作提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }
        #endregion
        #region 添加选项文本框
        private void TSItemAddBtn_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.TextBox tb = new System.Windows.Forms.TextBox();
            tb.Width = 345;
            tb.Height = 21;
            // The box starts with only its number prefix; its whole text, prefix included, is what
            // gets saved.
            tb.Text = "(" + tcount.ToString() + ").";
            this.TItemContPanel.Controls.Add(tb);
            tcount++;
        }
        #endregion
        #region 修改题目btn
        private void TModifyBtn_Click(object sender, System.EventArgs e)
        {
            #region try
            try
            {
                // If no type is selected this throws, and the catch below reports failure and
                // closes the form.
                string ttype = this.TCombBtn.SelectedItem.ToString();
                string tcontent = this.TRichTitleText.Text.Trim();
                // An empty title only shows a prompt, and the form stays open.
                if (tcontent == "")
                {
                   System.Windows.Forms.MessageBox.Show("请输入标题！", "操作提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
                else
                {
                    string temp = "";//从备选项读出
                    if (TItemContPanel.Controls.Count > 0)
                    {
                        for (int i = 0; i < TItemContPanel.Controls.Count; i++)
                        {
                            // Each box adds its text and a comma, so "(1).A" and "(2).B" give
                            // "(1).A,(2).B," before the last comma is cut. A comma typed inside an
                            // option becomes two boxes when BindData reloads the row.
                            temp += TItemContPanel.Controls[i].Text + ",";
                        }
                    }
                    else
                    {
                        // With no boxes the placeholder is stored, and BindData later reloads it
                        // as one box.
                        temp+="暂无选项,";
                    }
                    string tstcstr = temp.Substring(0, temp.Length - 1);//去除最后一个逗号
              
                    // Single quotes are doubled so each text stays inside its SQL string literal.
                    string strsqlupdate = "Update Lj_TitleStorage Set TitleSt_Title='" + tcontent.Replace("'", "''") + "',TitleSt_Type='" + ttype.Replace("'", "''") + "'," + "TitleSt_TRContent='" + tstcstr.Replace("'", "''") + "'Where id=" + titleId;
                    // Zero affected rows, e.g. for a deleted question, falls to the failure
                    // branch.
                    if (dboperate.ExcuteIntSql(strsqlupdate) > 0)
                    {
                        if (System.Windows.Forms.MessageBox.Show("修改题目成功！请刷新相关列表！", "操作提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.OK)
                        {
                            // The saved question is shown as a modal dialog, and this form closes
                            // only after that dialog is dismissed.
                            TitleLookStorage twin = new TitleLookStorage(titleId.ToString());
                            twin.ShowDialog();
                            twin.Dispose();
                            this.Close();
                        }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("修改题目失败！", "操作提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        this.Close();
                    }
                }
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("修改题目失败！", "操作提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                this.Close();
            }
            #endregion
        }
        #endregion

        #region 绑定带参数的修改题目和备选项
       /// <summary>
       /// Both types are added first so SelectedIndex 0 and 1 exist before the stored type picks
       /// one.
       /// </summary>
       private void BindData(int tid)
        {
            this.TCombBtn.Items.Add("单选题");
            this.TCombBtn.Items.Add("多选题");
            string strsql = "Select TitleSt_Title,TitleSt_Type,TitleSt_TRContent From Lj_TitleStorage Where id=" + tid;
            System.Data.DataTable tb = dboperate.GetDataTable(strsql);
            if (tb.Rows.Count > 0)
            {
                #region 题型
                    string titletype = tb.Rows[0][1].ToString();
                    // Only the exact text "单选题" selects single choice; any other stored type shows
                    // as multiple choice.
                    if (titletype == "单选题")
                    {
                        TCombBtn.SelectedIndex = 0;
                    }
                    else
                    {
                        TCombBtn.SelectedIndex = 1;
                    }
                    #endregion
                    #region 题目标题
                    string titletitle = tb.Rows[0][0].ToString();
                    TRichTitleText.Text = titletitle;
                    #endregion
                    #region 备选项
                    string tstr = tb.Rows[0][2].ToString();
                    // Splits on the same comma the modify button joins with; an empty stored
                    // string still gives one empty box.
                    string[] replyrecitem = tstr.Split(',');
                    for (int i = 0; i < replyrecitem.Length; i++)
                    {
                        System.Windows.Forms.TextBox tc = new System.Windows.Forms.TextBox();
                        tc.Width = 345;
                        tc.Height = 21;
                        tc.Text = replyrecitem[i];
                        this.TItemContPanel.Controls.Add(tc);
                    }
                    #endregion
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("不存在本题，或许已被删除，请点击上面的[刷新]按钮刷新一下列表！", "操作提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                // BindData runs in the constructor, so the form closes as soon as it loads.
                this.Load += delegate { this.Close(); };
            }
        }
        #endregion
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.TCombBtn = new System.Windows.Forms.ComboBox();
            this.TRichTitleText = new System.Windows.Forms.RichTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.TItemContPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.TSItemSubBtn = new System.Windows.Forms.Button();
            this.TSItemAddBtn = new System.Windows.Forms.Button();
            this.TCancelBtn = new System.Windows.Forms.Button();
            this.TModifyBtn = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TCombBtn
            // 
            this.TCombBtn.FormattingEnabled = true;
            this.TCombBtn.Location = new System.Drawing.Point(89, 52);
            this.TCombBtn.Name = "TCombBtn";
            this.TCombBtn.Size = new System.Drawing.Size(152, 20);
            this.TCombBtn.TabIndex = 71;
            this.TCombBtn.Text = "请选择题目类型";
            // 
            // TRichTitleText
            // 
            this.TRichTitleText.Location = new System.Drawing.Point(89, 81);
            this.TRichTitleText.Name = "TRichTitleText";
            this.TRichTitleText.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.TRichTitleText.Size = new System.Drawing.Size(356, 59);
            this.TRichTitleText.TabIndex = 70;
            this.TRichTitleText.Text = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("黑体", 15F);
            this.label1.Location = new System.Drawing.Point(180, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 20);
            this.label1.TabIndex = 69;
            this.label1.Text = "编辑题目";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 10F);
            this.label2.Location = new System.Drawing.Point(8, 85);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 14);
            this.label2.TabIndex = 63;
            this.label2.Text = "题目标题：";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.TItemContPanel);
            this.panel1.Location = new System.Drawing.Point(91, 148);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(354, 219);
            this.panel1.TabIndex = 61;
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
            this.label4.Location = new System.Drawing.Point(22, 152);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 14);
            this.label4.TabIndex = 60;
            this.label4.Text = "备选项：";
            // 
            // TSItemSubBtn
            // 
            this.TSItemSubBtn.BackColor = System.Drawing.Color.White;
            this.TSItemSubBtn.Font = new System.Drawing.Font("宋体", 10F);
            this.TSItemSubBtn.Location = new System.Drawing.Point(185, 383);
            this.TSItemSubBtn.Name = "TSItemSubBtn";
            this.TSItemSubBtn.Size = new System.Drawing.Size(73, 25);
            this.TSItemSubBtn.TabIndex = 67;
            this.TSItemSubBtn.Text = "减少选项";
            this.TSItemSubBtn.UseVisualStyleBackColor = false;
            this.TSItemSubBtn.Click += new System.EventHandler(this.TSItemSubBtn_Click);
            // 
            // TSItemAddBtn
            // 
            this.TSItemAddBtn.BackColor = System.Drawing.Color.White;
            this.TSItemAddBtn.Font = new System.Drawing.Font("宋体", 10F);
            this.TSItemAddBtn.Location = new System.Drawing.Point(106, 383);
            this.TSItemAddBtn.Name = "TSItemAddBtn";
            this.TSItemAddBtn.Size = new System.Drawing.Size(73, 25);
            this.TSItemAddBtn.TabIndex = 66;
            this.TSItemAddBtn.Text = "添加选项";
            this.TSItemAddBtn.UseVisualStyleBackColor = false;
            this.TSItemAddBtn.Click += new System.EventHandler(this.TSItemAddBtn_Click);
            // 
            // TCancelBtn
            // 
            this.TCancelBtn.BackColor = System.Drawing.Color.White;
            this.TCancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.TCancelBtn.Font = new System.Drawing.Font("宋体", 10F);
            this.TCancelBtn.Location = new System.Drawing.Point(361, 383);
            this.TCancelBtn.Name = "TCancelBtn";
            this.TCancelBtn.Size = new System.Drawing.Size(58, 25);
            this.TCancelBtn.TabIndex = 68;
            this.TCancelBtn.Text = "取 消";
            this.TCancelBtn.UseVisualStyleBackColor = false;
            // 
            // TModifyBtn
            // 
            this.TModifyBtn.BackColor = System.Drawing.Color.White;
            this.TModifyBtn.Font = new System.Drawing.Font("宋体", 10F);
            this.TModifyBtn.Location = new System.Drawing.Point(284, 383);
            this.TModifyBtn.Name = "TModifyBtn";
            this.TModifyBtn.Size = new System.Drawing.Size(58, 25);
            this.TModifyBtn.TabIndex = 65;
            this.TModifyBtn.Text = "修 改";
            this.TModifyBtn.UseVisualStyleBackColor = false;
            this.TModifyBtn.Click += new System.EventHandler(this.TModifyBtn_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 10F);
            this.label3.Location = new System.Drawing.Point(8, 54);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 14);
            this.label3.TabIndex = 64;
            this.label3.Text = "题目类型：";
            // 
            // TitleStModify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(485, 422);
            this.Controls.Add(this.TCombBtn);
            this.Controls.Add(this.TRichTitleText);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.TSItemSubBtn);
            this.Controls.Add(this.TSItemAddBtn);
            this.Controls.Add(this.TCancelBtn);
            this.Controls.Add(this.TModifyBtn);
            this.Controls.Add(this.label3);
            this.MaximumSize = new System.Drawing.Size(493, 455);
            this.Name = "TitleStModify";
            this.TabText = "库存题目编辑";
            this.Text = "库存题目编辑";
            this.Load += new System.EventHandler(this.TitleStModify_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
