/*
 * A dialog that merges result counts: the user picks an Access .mdb file, which is copied to a
 * fixed relative cache path, then either chooses one survey from a list filled on load or ticks
 * the box to merge every survey. For each result row, the merge issues an UPDATE that adds that
 * row's Result_Count to the row with the same Result_Sid, Result_Tid and Result_Content. It then
 * adds a value to the survey's Survey_Count. All reads and writes go through the single DbOperate
 * field. The merge button starts disabled and only the path box's handler enables it; on success
 * the cache copy is deleted and the form closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace QuestionnaireSystem
{
    public class SurveyStUnite : SurveryWin
    {
        /// <summary>
        /// Shared by the load handler and the merge handler; every query in this form goes through
        /// this one instance.
        /// </summary>
        private DbOperate dboperate = new DbOperate();
        private System.ComponentModel.IContainer components;
        private Button FindFolderBt;
        private Button SureUniteBtn;
        private TextBox StatDbFileTxt;
        private Label label1;
        private Label label2;
        private Button CancelBtn;
        private Label label3;
        private Label label5;
        private Label label6;
        private ComboBox SurveyComBox;
        private Label label7;
        private CheckBox AllStatChBox;
        private Label label8;
        private ProgressBar proBar;
        public SurveyStUnite()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds the survey list to Lj_Survey, showing Survey_Name and using id as the value the
        /// single-survey merge reads later. With no rows the combo box gets no data source, so its
        /// SelectedValue stays null.
        /// </summary>
        private void SurveyStUnite_Load(object sender, EventArgs e)
        {
            string m_lastqusql = "Select id,Survey_Name From Lj_Survey";
            DataTable m_lastqudt = dboperate.GetDataTable(m_lastqusql);
            if(m_lastqudt.Rows.Count>0)
            {
                this.SurveyComBox.DataSource = m_lastqudt;
                this.SurveyComBox.DisplayMember = "Survey_Name";
                this.SurveyComBox.ValueMember = "id";
            }
        }

        /// <summary>
        /// Only an OK result writes the path. Assigning Text raises StatDbFileTxt_TextChanged,
        /// which then validates and copies the file unless the box has focus.
        /// </summary>
        private void FindFolderBt_Click(object sender, EventArgs e)
        {
            OpenFileDialog openfileDialog = new OpenFileDialog();
            openfileDialog.Filter = "Access数据库文件(*.mdb)|*.mdb";
            openfileDialog.Title = "选择合并的数据库";
            openfileDialog.RestoreDirectory = true;
            if (openfileDialog.ShowDialog() == DialogResult.OK)
            {
                this.StatDbFileTxt.Text = openfileDialog.FileName;
            }
            openfileDialog.Dispose();
        }
        //输入或选择的问卷数据库变化
        private void StatDbFileTxt_TextChanged(object sender, EventArgs e)
        {
            // Runs for both TextChanged and LostFocus. A blank path skips everything, so the
            // buttons keep whatever state they already had.
            if (this.StatDbFileTxt.Text.Trim() != "")
            {
                this.SureUniteBtn.Enabled = true;
                this.CancelBtn.Enabled = true;
                // A path being typed is checked when the box loses focus.
                if (this.StatDbFileTxt.Focused)
                {
                    return;
                }
                try
                {
                    // Takes the text from the last dot and compares it exactly, so "a.mdb" passes
                    // while "a.MDB" or "a.mdb.bak" is rejected. A path with no dot gives
                    // LastIndexOf -1, Substring throws, and the outer catch shows the same path
                    // message.
                    if (this.StatDbFileTxt.Text.Trim().Substring(this.StatDbFileTxt.Text.Trim().LastIndexOf('.')) != ".mdb")
                    {
                        MessageBox.Show("请输入或选择正确的数据库路径！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.SureUniteBtn.Enabled = false;
                    }
                    else
                    {
                        this.SureUniteBtn.Enabled = true;
                        // A relative path, resolved against the process's current directory. The
                        // merge handler deletes this same file after a successful merge.
                        string NewPath = @"..\..\DB_obriren\1.mdb";
                        try
                        {
                            // Overwrite is true, so choosing another file replaces the earlier
                            // copy. A missing source gets the path message and any other failure
                            // gets the disk-space and permission message; either way the merge
                            // button is disabled.
                            File.Copy(this.StatDbFileTxt.Text.Trim(), NewPath, true);
                        }
                        catch (FileNotFoundException)
                        {
                            MessageBox.Show("请输入或选择正确的数据库路径！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.SureUniteBtn.Enabled = false;
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("导入合并的数据库缓存出错！可能是系统盘空间不够或系统的安装目录访问权限不够，建议将系统安装到非系统盘(即操作系统安装盘以外的其它盘)再试试！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.SureUniteBtn.Enabled = false;
                        }
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show("请输入或选择正确的数据库路径！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.SureUniteBtn.Enabled = false;
                }
            }
        }
        //合并统计
        private void SureUniteBtn_Click(object sender, EventArgs e)
        {
            // In this branch neither the combo box selection nor the path text is read.
            if (AllStatChBox.Checked)
            {
                DataTable m_allunidt = dboperate.GetTable("Select id From Lj_Survey");
                if (m_allunidt.Rows.Count > 0)
                {
                    // The button stays disabled for the whole run. The failure branch re-enables
                    // only CancelBtn, so SureUniteBtn stays off until the path box raises its
                    // handler again.
                    this.SureUniteBtn.Text = "正在合并……";
                    this.SureUniteBtn.Enabled = false;
                    this.CancelBtn.Enabled = false;
                    string m_allunisql = "",allsql="";
                    int m_allsurveysum = 0;
                    for (int s = 0; s < m_allunidt.Rows.Count; s++)
                    {
                        // Survey ids pass through Convert.ToInt32, so the SQL receives a plain
                        // integer.
                        m_allunisql = "Select Result_Sid,Result_Tid,Result_Content,Result_Count From Lj_Result Where Result_Sid="+Convert.ToInt32(m_allunidt.Rows[s][0]);
                        DataTable m_allundt = dboperate.GetTable(m_allunisql);
                        int m_allinusum = 0;
                        if (m_allundt.Rows.Count > 0)
                        {
                            // The bar is rescaled for each survey: one with 40 result rows sets
                            // Maximum to 40, and Value climbs from 1 to 40 before the next survey
                            // starts over.
                            proBar.Visible = true; proBar.Minimum = 0;
                            proBar.Maximum = m_allundt.Rows.Count;
                            for (int r = 0; r < m_allundt.Rows.Count; r++)
                            {
                                // Adds this row's Result_Count to the matching row. For example,
                                // (3, 7, 'A', 5) gives Result_Count=Result_Count+5 Where
                                // Result_Sid=3 and Result_Tid=7 and Result_Content='A'. Single
                                // quotes are doubled, so it's becomes 'it''s'.
                                allsql = "Update Lj_Result Set Result_Count=Result_Count+" +Convert.ToInt32(m_allundt.Rows[r][3]) +" Where Result_Sid="+Convert.ToInt32(m_allundt.Rows[r][0])+" and Result_Tid="+Convert.ToInt32(m_allundt.Rows[r][1])+" and Result_Content='"+m_allundt.Rows[r][2].ToString().Replace("'", "''")+"'";
                                // Only updates that affected at least one row count toward
                                // success; a row with no match is skipped silently.
                                if (dboperate.ExcuteIntSql(allsql) > 0)
                                {
                                    m_allinusum++;
                                }
                                proBar.Value = r + 1;
                            }
                            // Survey_Count is raised only for surveys where at least one result
                            // row was updated.
                            if (m_allinusum > 0)
                            {
                                //统计人数
                                int m_alltinum = dboperate.ExcueteIntSql("Select Survey_Count From Lj_Survey Where id=" + Convert.ToInt32(m_allunidt.Rows[s][0]));
                                // Adds the value returned by the Survey_Count query to the stored
                                // Survey_Count: if that returns 12 and the stored count is 30, the
                                // survey ends at 42.
                                string allsql1 = "Update Lj_Survey Set Survey_Count=Survey_Count+" + m_alltinum + " Where id=" + Convert.ToInt32(m_allunidt.Rows[s][0]);
                                dboperate.ExcuteSql(allsql1);
                            }
                        }
                        // Totals the matched rows across all surveys; one matched row anywhere is
                        // enough for the whole run to report success.
                        m_allsurveysum += m_allinusum;
                    }
                    if (m_allsurveysum > 0)
                    {
                        this.SureUniteBtn.Text = "合并成功";
                        this.CancelBtn.Enabled = true;
                        MessageBox.Show("合并成功，请刷新相应列表！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // Deleting the cached copy is best effort. Any error is swallowed so the
                        // form still closes.
                        try
                        {
                            //清除问卷统计缓存
                            File.Delete(@"..\..\DB_obriren\1.mdb");
                        }
                        catch (Exception)
                        { }
                        this.Close();
                    }
                    else
                    {
                        this.SureUniteBtn.Text = "合并失败";
                        this.CancelBtn.Enabled = true;
                        MessageBox.Show("合并失败，请检查导入合并的数据库是否正确！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    // Nothing was changed, so the button gets back its initial caption and enabled
                    // state.
                    this.SureUniteBtn.Text = "确定合并";
                    this.SureUniteBtn.Enabled = true;
                    this.CancelBtn.Enabled = true;
                    MessageBox.Show("导入合并的数据库中没有问卷！请检查导入合并的数据库！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                // Read before the path check. With an empty list SelectedValue is null, which
                // Convert.ToInt32 turns into 0.
                int m_unisurveyid = Convert.ToInt32(SurveyComBox.SelectedValue);
                if (this.StatDbFileTxt.Text.Trim() != "")
                {
                    // Reads only the chosen survey's result rows; the update loop below matches
                    // rows the same way as the all-surveys branch.
                    string m_usql = "Select Result_Sid,Result_Tid,Result_Content,Result_Count From Lj_Result Where Result_Sid=" + m_unisurveyid;
                    DataTable m_udt = dboperate.GetTable(m_usql);
                    if (m_udt.Rows.Count > 0)
                    {
                        this.SureUniteBtn.Text = "正在合并……";
                        this.SureUniteBtn.Enabled = false;
                        this.CancelBtn.Enabled = false;
                        string m_stusql = "";
                        int m_inusum = 0;
                        proBar.Visible = true; proBar.Minimum = 0;
                        int m_incnum = m_udt.Rows.Count;
                        proBar.Maximum = m_incnum;
                        for (int r = 0; r < m_incnum; r++)
                        {
                            m_stusql = "Update Lj_Result Set Result_Count=Result_Count+" + Convert.ToInt32(m_udt.Rows[r][3]) + " Where Result_Sid=" + Convert.ToInt32(m_udt.Rows[r][0]) + " and Result_Tid=" + Convert.ToInt32(m_udt.Rows[r][1]) + " and Result_Content='" + m_udt.Rows[r][2].ToString().Replace("'", "''") + "'";
                            if (dboperate.ExcuteIntSql(m_stusql) > 0)
                            {
                                m_inusum++;
                            }
                            proBar.Value = r + 1;
                        }
                        if (m_inusum > 0)
                        {
                            this.SureUniteBtn.Text = "合并成功";
                            this.CancelBtn.Enabled = true;
                            //统计人数
                            int m_tinum = dboperate.ExcueteIntSql("Select Survey_Count From Lj_Survey Where id=" + m_unisurveyid);
                            // Same Survey_Count step as in the all-surveys branch. It runs only
                            // once at least one result row matched.
                            string m_tisql = "Update Lj_Survey Set Survey_Count=Survey_Count+" + m_tinum + " Where id=" + m_unisurveyid;
                            dboperate.ExcuteSql(m_tisql);
                            
                            MessageBox.Show("合并成功，请刷新相应列表！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            try
                            {
                                //清除问卷统计缓存
                                File.Delete(@"..\..\DB_obriren\1.mdb");
                            }
                            catch (Exception)
                            { }
                            this.Close();
                        }
                        else
                        {
                            // On failure the form stays open, with the progress bar still visible
                            // and SureUniteBtn disabled.
                            this.SureUniteBtn.Text = "合并失败";
                            this.CancelBtn.Enabled = true;
                            MessageBox.Show("合并失败，请检查导入合并的数据库是否正确！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    else
                    {
                        this.SureUniteBtn.Text = "确定合并";
                        this.SureUniteBtn.Enabled = true;
                        this.CancelBtn.Enabled = true;
                        MessageBox.Show("没有找到相对应的问卷，请检查导入合并的数据库中是否包含有相对应的问卷！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    this.SureUniteBtn.Text = "确定合并";
                    this.SureUniteBtn.Enabled = true;
                    this.CancelBtn.Enabled = true;
                    MessageBox.Show("请输入或选择要导入合并的数据库路径！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }
        //合并所有
        private void AllStatChBox_CheckedChanged(object sender, EventArgs e)
        {
            // The combo box is disabled while all surveys are merged, because the merge handler
            // does not read its selection in that mode.
            if (AllStatChBox.Checked)
            {
                SurveyComBox.Enabled = false;
            }
            else
            {
                SurveyComBox.Enabled = true;
            }
        }

        /// <summary>
        /// Releases the designer container's components before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: SureUniteBtn starts disabled, and the path box's TextChanged and
        /// LostFocus share one handler. CancelBtn is the form's CancelButton and sets
        /// DialogResult.Cancel, so Escape acts as that button. The progress bar starts hidden and
        /// only the merge handler shows it.
        /// </summary>
        private void InitializeComponent()
        {
            this.FindFolderBt = new Button();
            this.SureUniteBtn = new Button();
            this.StatDbFileTxt = new TextBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.CancelBtn = new Button();
            this.label3 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.SurveyComBox = new ComboBox();
            this.label7 = new Label();
            this.AllStatChBox = new CheckBox();
            this.label8 = new Label();
            this.proBar = new ProgressBar();
            this.SuspendLayout();
            // 
            // FindFolderBt
            // 
            this.FindFolderBt.BackColor = Color.White;
            this.FindFolderBt.Font = new Font("宋体", 10F);
            this.FindFolderBt.Location = new Point(348, 161);
            this.FindFolderBt.Name = "FindFolderBt";
            this.FindFolderBt.Size = new Size(68, 27);
            this.FindFolderBt.TabIndex = 0;
            this.FindFolderBt.Text = "浏览…";
            this.FindFolderBt.UseVisualStyleBackColor = false;
            this.FindFolderBt.Click += new EventHandler(this.FindFolderBt_Click);
            // 
            // SureUniteBtn
            // 
            this.SureUniteBtn.BackColor = Color.White;
            this.SureUniteBtn.Enabled = false;
            this.SureUniteBtn.Font = new Font("宋体", 10F);
            this.SureUniteBtn.Location = new Point(128, 284);
            this.SureUniteBtn.Name = "SureUniteBtn";
            this.SureUniteBtn.Size = new Size(85, 27);
            this.SureUniteBtn.TabIndex = 1;
            this.SureUniteBtn.Text = "确定合并";
            this.SureUniteBtn.UseVisualStyleBackColor = false;
            this.SureUniteBtn.Click += new EventHandler(this.SureUniteBtn_Click);
            // 
            // StatDbFileTxt
            // 
            this.StatDbFileTxt.Location = new Point(14, 163);
            this.StatDbFileTxt.Name = "StatDbFileTxt";
            this.StatDbFileTxt.Size = new Size(328, 23);
            this.StatDbFileTxt.TabIndex = 2;
            this.StatDbFileTxt.TextChanged += new EventHandler(this.StatDbFileTxt_TextChanged);
            this.StatDbFileTxt.LostFocus += new EventHandler(this.StatDbFileTxt_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = Color.Red;
            this.label1.Location = new Point(10, 198);
            this.label1.Name = "label1";
            this.label1.Size = new Size(56, 14);
            this.label1.TabIndex = 3;
            this.label1.Text = "*注意：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("黑体", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new Point(170, 20);
            this.label2.Name = "label2";
            this.label2.Size = new Size(89, 20);
            this.label2.TabIndex = 17;
            this.label2.Text = "合并统计";
            // 
            // CancelBtn
            // 
            this.CancelBtn.BackColor = Color.White;
            this.CancelBtn.DialogResult = DialogResult.Cancel;
            this.CancelBtn.Font = new Font("宋体", 10F);
            this.CancelBtn.Location = new Point(219, 284);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new Size(85, 27);
            this.CancelBtn.TabIndex = 1;
            this.CancelBtn.Text = "返 回";
            this.CancelBtn.UseVisualStyleBackColor = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("宋体", 10F);
            this.label3.Location = new Point(11, 136);
            this.label3.Name = "label3";
            this.label3.Size = new Size(245, 14);
            this.label3.TabIndex = 18;
            this.label3.Text = "请选择要导入合并统计的数据库文件：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = Color.Red;
            this.label5.Location = new Point(12, 221);
            this.label5.Name = "label5";
            this.label5.Size = new Size(392, 14);
            this.label5.TabIndex = 3;
            this.label5.Text = "一.合并后将不能再恢复，请合并前先对数据库进行导出备份！";
            // 
            // label6
            // 
            this.label6.ForeColor = Color.Red;
            this.label6.Location = new Point(11, 244);
            this.label6.Name = "label6";
            this.label6.Size = new Size(406, 31);
            this.label6.TabIndex = 3;
            this.label6.Text = "二.合并时各问卷的统计将会自动进行相对应的累加，新的统计结果为累加后重新计算的结果。";
            // 
            // SurveyComBox
            // 
            this.SurveyComBox.FormattingEnabled = true;
            this.SurveyComBox.Location = new Point(14, 76);
            this.SurveyComBox.Name = "SurveyComBox";
            this.SurveyComBox.Size = new Size(328, 21);
            this.SurveyComBox.TabIndex = 20;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("宋体", 10F);
            this.label7.Location = new Point(12, 51);
            this.label7.Name = "label7";
            this.label7.Size = new Size(168, 14);
            this.label7.TabIndex = 19;
            this.label7.Text = "请选择要合并统计的问卷:";
            // 
            // AllStatChBox
            // 
            this.AllStatChBox.AutoSize = true;
            this.AllStatChBox.Location = new Point(15, 105);
            this.AllStatChBox.Name = "AllStatChBox";
            this.AllStatChBox.Size = new Size(82, 18);
            this.AllStatChBox.TabIndex = 21;
            this.AllStatChBox.Text = "全部合并";
            this.AllStatChBox.UseVisualStyleBackColor = true;
            this.AllStatChBox.CheckedChanged += new EventHandler(this.AllStatChBox_CheckedChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = Color.Red;
            this.label8.Location = new Point(89, 106);
            this.label8.Name = "label8";
            this.label8.Size = new Size(259, 14);
            this.label8.TabIndex = 22;
            this.label8.Text = "(选择后将会对所有的问卷统计进行合并)";
            // 
            // proBar
            // 
            this.proBar.Location = new Point(15, 323);
            this.proBar.Name = "proBar";
            this.proBar.Size = new Size(401, 23);
            this.proBar.TabIndex = 23;
            this.proBar.Visible = false;
            // 
            // SurveyStUnite
            // 
            this.AutoScaleDimensions = new SizeF(7F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.CancelBtn;
            this.ClientSize = new Size(429, 356);
            this.Controls.Add(this.proBar);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.AllStatChBox);
            this.Controls.Add(this.SurveyComBox);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.StatDbFileTxt);
            this.Controls.Add(this.CancelBtn);
            this.Controls.Add(this.SureUniteBtn);
            this.Controls.Add(this.FindFolderBt);
            this.Font = new Font("宋体", 10F);
            this.MaximumSize = new Size(437, 389);
            this.Name = "SurveyStUnite";
            this.TabText = "合并统计";
            this.Text = "合并统计";
            this.Load += new EventHandler(this.SurveyStUnite_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
