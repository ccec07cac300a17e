/*
 * Shows one question read-only: the survey name, the question type, text and indicator value, and
 * each answer option with how many people chose it. The constructor fills every control through
 * BindData right after InitializeComponent, querying the survey, question and result tables by the
 * ids it is given. The Load handler then adds the one list column the options need, and the
 * confirm button just closes the form.
 */
using System;
using System.Collections.Generic;

namespace QuestionnaireSystem
{
    public class TitleLook : SurveryWin
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label TtypeLabel;
        private System.Windows.Forms.Label TConLabel;
        private System.Windows.Forms.Label SLable;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ListView LookLView;
        private System.Windows.Forms.Button BackBtn;
        private System.Windows.Forms.Label TindexIdLabel2;
        private System.Windows.Forms.Label label6;

        /// <summary>
        /// sid picks the survey whose name is shown, and tid picks the question whose row, type and
        /// options are shown.
        /// </summary>
        public TitleLook(int sid, int tid)//带参数的构造函数
        {
            InitializeComponent();
            // Runs before Load, so when the question row is missing, the form is closed once it
            // loads.
            BindData(sid, tid);
        }
        /// <summary>
        /// In Details view with headers hidden, items show only once a column exists. This single
        /// column spans the whole list width so option text is not cut short.
        /// </summary>
        private void TitleLook_Load(object sender, System.EventArgs e)
        {
            System.Windows.Forms.ColumnHeader ch = new System.Windows.Forms.ColumnHeader();
            ch.Width = LookLView.Width;
            LookLView.Columns.Add(ch); 
        }

        #region 绑定Gridview列表
        private void BindData(int sid, int tid)
        {
            DbOperate dboperate = new DbOperate();
            string strsql = "Select Survey_Name From Lj_Survey Where id=" + sid;
            SLable.Text = dboperate.ExcuteStrScrSql(strsql);
            string strsql1 = "Select Title_Content,title_index,Title_Type From Lj_Title Where id=" + tid;
            System.Data.DataTable tb = dboperate.GetDataTable(strsql1);
            if (tb.Rows.Count > 0)
            {
                string str = tb.Rows[0][0].ToString();
                // Drops the last five characters of the stored text, so stored text shorter than
                // five characters makes Substring throw.
                TConLabel.Text = str.Substring(0, str.Length - 5);
                TindexIdLabel2.Text = tb.Rows[0][1].ToString();
                string tt = tb.Rows[0][2].ToString();
                // Type code 0 means single choice and 1 means multiple choice; any other value
                // leaves the designer's placeholder text in the label.
                if (tt == "0")
                {
                    TtypeLabel.Text = "单选题";
                }
                else if (tt == "1")
                {
                    TtypeLabel.Text = "多选题";
                }
                string strsql2 = "Select Result_Content,Result_Count From Lj_Result Where Result_tid=" + tid;
                System.Data.DataTable xt = dboperate.GetDataTable(strsql2);
                if(xt.Rows.Count>0)
                {
                    System.Windows.Forms.ListViewItem[] xItem = new System.Windows.Forms.ListViewItem[xt.Rows.Count];
                    for(int i=0;i<xt.Rows.Count;i++)
                    {
                        xItem[i] = new System.Windows.Forms.ListViewItem();
                        // Each option shows its text followed by its count, e.g. a row ("A", 3)
                        // becomes "A [共3人选此项]".
                        xItem[i].Text = xt.Rows[i][0].ToString()+" [共"+xt.Rows[i][1].ToString()+"人选此项]";
                    }
                    LookLView.Items.AddRange(xItem);
                }
                else
                {
                    // With no result rows the list still shows one placeholder line instead of
                    // staying empty.
                    LookLView.Items.Add("暂无选项");
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("不存在本题，或许已被删除，请点击上面的[刷新]按钮刷新一下列表！", "操作提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                // BindData runs in the constructor, so the form closes as soon as it loads.
                this.Load += delegate { this.Close(); };
            }
        }
        #endregion
        #region 返回btn
        private void BackBtn_Click(object sender, System.EventArgs e)
        {
            this.Close();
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
            this.TtypeLabel = new System.Windows.Forms.Label();
            this.TConLabel = new System.Windows.Forms.Label();
            this.SLable = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.LookLView = new System.Windows.Forms.ListView();
            this.BackBtn = new System.Windows.Forms.Button();
            this.TindexIdLabel2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // TtypeLabel
            // 
            this.TtypeLabel.AutoSize = true;
            this.TtypeLabel.Font = new System.Drawing.Font("宋体", 11F);
            this.TtypeLabel.Location = new System.Drawing.Point(91, 67);
            this.TtypeLabel.Name = "TtypeLabel";
            this.TtypeLabel.Size = new System.Drawing.Size(67, 15);
            this.TtypeLabel.TabIndex = 55;
            this.TtypeLabel.Text = "题目类型";
            // 
            // TConLabel
            // 
            this.TConLabel.AutoSize = true;
            this.TConLabel.Font = new System.Drawing.Font("宋体", 11F);
            this.TConLabel.Location = new System.Drawing.Point(92, 97);
            this.TConLabel.Name = "TConLabel";
            this.TConLabel.Size = new System.Drawing.Size(67, 15);
            this.TConLabel.TabIndex = 54;
            this.TConLabel.Text = "题目名称";
            // 
            // SLable
            // 
            this.SLable.AutoSize = true;
            this.SLable.Font = new System.Drawing.Font("宋体", 11F);
            this.SLable.Location = new System.Drawing.Point(91, 38);
            this.SLable.Name = "SLable";
            this.SLable.Size = new System.Drawing.Size(67, 15);
            this.SLable.TabIndex = 53;
            this.SLable.Text = "问卷名称";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("黑体", 15F);
            this.label1.Location = new System.Drawing.Point(254, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 20);
            this.label1.TabIndex = 52;
            this.label1.Text = "查看题目";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 11F);
            this.label5.Location = new System.Drawing.Point(8, 38);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(82, 15);
            this.label5.TabIndex = 50;
            this.label5.Text = "所属问卷：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 11F);
            this.label3.Location = new System.Drawing.Point(8, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 15);
            this.label3.TabIndex = 51;
            this.label3.Text = "题目类型：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 11F);
            this.label2.Location = new System.Drawing.Point(8, 97);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 15);
            this.label2.TabIndex = 49;
            this.label2.Text = "题目标题：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 11F);
            this.label4.Location = new System.Drawing.Point(22, 159);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 15);
            this.label4.TabIndex = 46;
            this.label4.Text = "备选项：";
            // 
            // LookLView
            // 
            this.LookLView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.LookLView.Font = new System.Drawing.Font("宋体", 11F);
            this.LookLView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.LookLView.Location = new System.Drawing.Point(83, 171);
            this.LookLView.Name = "LookLView";
            this.LookLView.Size = new System.Drawing.Size(415, 234);
            this.LookLView.TabIndex = 56;
            this.LookLView.UseCompatibleStateImageBehavior = false;
            this.LookLView.View = System.Windows.Forms.View.Details;
            // 
            // BackBtn
            // 
            this.BackBtn.BackColor = System.Drawing.Color.White;
            this.BackBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BackBtn.Font = new System.Drawing.Font("宋体", 10F);
            this.BackBtn.Location = new System.Drawing.Point(287, 414);
            this.BackBtn.Name = "BackBtn";
            this.BackBtn.Size = new System.Drawing.Size(56, 22);
            this.BackBtn.TabIndex = 57;
            this.BackBtn.Text = "确 定";
            this.BackBtn.UseVisualStyleBackColor = false;
            this.BackBtn.Click += new System.EventHandler(this.BackBtn_Click);
            // 
            // TindexIdLabel2
            // 
            this.TindexIdLabel2.AutoSize = true;
            this.TindexIdLabel2.Font = new System.Drawing.Font("宋体", 10F);
            this.TindexIdLabel2.Location = new System.Drawing.Point(161, 127);
            this.TindexIdLabel2.Name = "TindexIdLabel2";
            this.TindexIdLabel2.Size = new System.Drawing.Size(119, 14);
            this.TindexIdLabel2.TabIndex = 59;
            this.TindexIdLabel2.Text = "题目对应指标标识";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 10F);
            this.label6.Location = new System.Drawing.Point(8, 127);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(133, 14);
            this.label6.TabIndex = 58;
            this.label6.Text = "题目对应指标标识：";
            // 
            // TitleLook
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BackBtn;
            this.ClientSize = new System.Drawing.Size(634, 443);
            this.Controls.Add(this.TindexIdLabel2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.BackBtn);
            this.Controls.Add(this.LookLView);
            this.Controls.Add(this.TtypeLabel);
            this.Controls.Add(this.TConLabel);
            this.Controls.Add(this.SLable);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label4);
            this.MaximumSize = new System.Drawing.Size(650, 481);
            this.Name = "TitleLook";
            this.TabText = "查看题目";
            this.Text = "查看题目";
            this.Load += new System.EventHandler(this.TitleLook_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
