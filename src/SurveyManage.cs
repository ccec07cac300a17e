/*
 * Shows the survey table as a paged grid, 30 rows per page, with four link columns for preview,
 * edit, add-question and delete actions. Bind rebuilds the link columns, fetches one page at the
 * offset in preIndex, recounts all rows and recomputes the page total. The page links and
 * ResetData move preIndex and record before calling Bind, and they clear the grid's columns first.
 * Each action re-checks that the survey row still exists before opening a dialog or deleting.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Resources;

namespace QuestionnaireSystem
{
    public class SurveyManage : SurveryWin
    {
        /// <summary>
        /// Rows per page; it is both the offset step in the page handlers and the row count passed
        /// to GetPageDataTable.
        /// </summary>
        private int pageSize = 30;
        /// <summary>
        /// Zero-based offset of the first row on the shown page, passed to Bind; it stays a
        /// multiple of pageSize.
        /// </summary>
        private int preIndex;
        /// <summary>
        /// Row count of Lj_Survey, refreshed on every Bind; NextLinkLab uses it to stop paging past
        /// the end.
        /// </summary>
        private int allRecords;
        private int page;//所有页数
        private int record = 1;//当前页
        private DbOperate dboperate = new DbOperate();
        #region 控件声明
        private IContainer components;
        private DataGridView SurveyDGridView;
        private SplitContainer splitContainer1;
        private LinkLabel NextLinkLab;
        private LinkLabel PreLinkLab;
        private Label allPageLab;
        private Panel panel1;
        private ToolStrip toolStrip1;
        private ToolStripButton RefToolStripBtn;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripLabel toolStripLabel1;
        #endregion
        #region 构造函数

        public SurveyManage()
        {
            InitializeComponent();
        }
        #endregion

        #region 事件代码

        private void SurveyManage_Load(object sender, EventArgs e)
        {
            //绑定数据

            try
            {
                // Offset 0 binds the first page; Bind also sets page, which the label below needs.
                Bind(0);
                allPageLab.Text = "共" + record + "/" + page + "页";
            }
            catch (Exception)
            {
                // Any exception from the first bind, such as a failed query, shows this message
                // and closes the form.
                MessageBox.Show("数据连接错误！可能是数据库被删除了3，请联系相关技术人员！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();

            }
        }

        private void SurveyDGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on a column header has no row.
            if (e.RowIndex < 0)
            {
                return;
            }
            //问卷操作
            string CellValue = SurveyDGridView.CurrentCell.Value.ToString();//当前单元格的值。
            // Column 4 is the first survey_Id from the query, hidden in Bind, so each action gets
            // the id of the clicked row.
            string sid = SurveyDGridView[4, SurveyDGridView.CurrentRow.Index].Value.ToString();
            string str;
            // The cell value is the link text that Bind gives each link cell, so the matched
            // strings must equal the column Text values in Bind. Clicks on data cells fall to
            // default and do nothing.
            switch (CellValue)
            {
                case "预览问卷":
                    // The list may be stale, so each action first counts rows with this id and
                    // only goes on when the count is above zero.
                    str = "Select Count(*) From Lj_Survey Where survey_Id=" + Convert.ToInt32(sid);
                    if (dboperate.ExcuteScrSql(str) > 0)
                    {
                        SurveyPreview SurPreview = new QuestionnaireSystem.SurveyPreview(sid);
                        SurPreview.ShowDialog();
                        SurPreview.Dispose();
                        return;
                    }
                    MessageBox.Show("不存在本问卷，或许已被删除，请点击上面的[刷新]按钮刷新一下列表！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;

                case "编辑问卷":
                    str = "Select Count(*) From Lj_Survey Where survey_Id=" + Convert.ToInt32(sid);
                    if (dboperate.ExcuteScrSql(str) > 0)
                    {
                        SurveyModify SurveyMod = new SurveyModify(sid);
                        SurveyMod.Location = new System.Drawing.Point(350, 500);
                        SurveyMod.ShowDialog();
                        SurveyMod.Dispose();
                        return;
                    }
                    MessageBox.Show("不存在本问卷，或许已被删除，请点击上面的[刷新]按钮刷新一下列表！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;

                case "添加题目":
                    str = "Select Count(*) From Lj_Survey Where survey_Id=" + Convert.ToInt32(sid);
                    if (dboperate.ExcuteScrSql(str) > 0)
                    {
                        TitleAdd TitleAd = new TitleAdd(sid);
                        TitleAd.Location = new System.Drawing.Point(650, 500);
                        TitleAd.ShowDialog();
                        TitleAd.Dispose();
                        return;
                    }
                    MessageBox.Show("不存在本问卷，或许已被删除，请点击上面的[刷新]按钮刷新一下列表！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;

                case "删除":
                    str = "Select Count(*) From Lj_Survey Where survey_Id=" + Convert.ToInt32(sid);
                    if (dboperate.ExcuteScrSql(str) > 0)
                    {
                        if (MessageBox.Show("您确定要删除本问卷吗？注意：删除后本问卷及里面的题目都将被删除，且不可恢复！故请在删除前查看[题目管理]里的本卷题目是否已全部存入题库！", "操作提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {

                            // Three deletes by the same id: the survey row, its questions in
                            // Lj_Title and its results in Lj_Result.
                            string strsql = "Delete From Lj_Survey Where survey_Id=" + Convert.ToInt32(sid);
                            string strsql1 = "Delete From Lj_Title Where title_sid=" + Convert.ToInt32(sid);
                            string strsql2 = "Delete From Lj_Result Where result_sid=" + Convert.ToInt32(sid);
                            // The question and result rows are deleted only when the survey delete
                            // reports at least one affected row.
                            if (dboperate.ExcuteIntSql(strsql) > 0)
                            {

                                dboperate.ExcuteSql(strsql1);
                                dboperate.ExcuteSql(strsql2);
                                MessageBox.Show("删除成功！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                // Rebuilds from the first page, so the deleted row leaves the list
                                // and the page count is recalculated.
                                ResetData();
                                return;
                            }
                            MessageBox.Show("删除失败!", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        return;
                    }
                    MessageBox.Show("不存在本问卷，或许已被删除，请点击上面的[刷新]按钮刷新一下列表！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// Returns the grid to page 1 with fresh data; used by the refresh button and after a
        /// delete.
        /// </summary>
        public void ResetData()
        {
            //重新加载列表
            SurveyDGridView.DataSource = null;
            // Bind adds four new link columns each time, so old columns must be removed first or
            // they would pile up and shift the column indexes Bind and the click handler rely on.
            SurveyDGridView.Columns.Clear();
            preIndex = 0;
            record = 1;
            Bind(0);
            allPageLab.Text = "共" + record + "/" + page + "页";
        }

        private void RefToolStripBtn_Click(object sender, EventArgs e)
        {
            ResetData();
        }

        private void NextLinkLab_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //向前的循环
            preIndex += pageSize;
            // Keeps the offset on the last page; with 65 records and preIndex 60, adding 30 gives
            // 90, which is not below 65, so it returns to 60 and the same page is bound again.
            if (preIndex >= allRecords)//如果索引超过了总记录数，那么就按原来的样式显示---超出记录的个数   
            {
                preIndex = preIndex - pageSize;
            }
            SurveyDGridView.DataSource = null;
            SurveyDGridView.Columns.Clear();
            Bind(preIndex);
            record = record + 1;
            // The page number is clamped to the total so repeated clicks on the last page leave
            // the label unchanged.
            if (record >= page)
            {
                record = page;
            }
            allPageLab.Text = "共" + record + "/" + page + "页";
        }

        private void PreLinkLab_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //向后的循环
            preIndex -= pageSize;
            // On the first page, subtracting 30 gives a negative offset, which is clamped to 0 and
            // rebinds page 1.
            if (preIndex < 0)
            {
                preIndex = 0;
            }
            SurveyDGridView.DataSource = null;
            SurveyDGridView.Columns.Clear();
            Bind(preIndex);
            record = record - 1;
            // Keeps the shown page number at 1 or above, matching the clamped offset.
            if (record <= 0)
            {
                record = 1;
            }
            allPageLab.Text = "共" + record + "/" + page + "页";
        }
        #endregion

        //绑定数据
        private void Bind(int pre)
        {
            // The link columns are added before DataSource is set, so they take indexes 0 to 3 and
            // the query's eight columns take 4 to 11.
            DataGridViewLinkColumn col = new DataGridViewLinkColumn();
            SurveyDGridView.Columns.Add(col);
            col.Text = "预览问卷";
            col.Width = 60;
            // With this flag each link cell's value is the column Text, which is what the click
            // handler's switch matches.
            col.UseColumnTextForLinkValue = true;
            DataGridViewLinkColumn col1 = new DataGridViewLinkColumn();
            SurveyDGridView.Columns.Add(col1);
            col1.Text = "编辑问卷";
            col1.Width = 60;
            col1.UseColumnTextForLinkValue = true;
            DataGridViewLinkColumn col2 = new DataGridViewLinkColumn();
            SurveyDGridView.Columns.Add(col2);
            col2.Text = "添加题目";
            col2.Width = 60;
            col2.UseColumnTextForLinkValue = true;
            DataGridViewLinkColumn col3 = new DataGridViewLinkColumn();
            SurveyDGridView.Columns.Add(col3);
            col3.Text = "删除";
            col3.Width = 35;
            col3.UseColumnTextForLinkValue = true;
            // survey_Id is selected twice: the copy at grid index 4 is hidden and read for the id,
            // and the copy at index 6 is shown with its own header.
            string strsql = "Select survey_Id,Survey_Name,survey_Id,Survey_Sponsor,Survey_OutCount,Survey_Count,Survey_TitleCount,Survey_Datetime From Lj_survey";
            DataTable dt = dboperate.GetPageDataTable(strsql, pre, pageSize);//查询数据
            string strcount = "Select Count(*) From Lj_Survey";
            allRecords = dboperate.ExcuteScrSql(strcount);

            // Page count is the ceiling of allRecords / pageSize: 65 rows give 65 / 30 + 1 = 3
            // pages, 60 rows give exactly 2, and 30 or fewer rows, including none, give 1.
            if (allRecords > pageSize)
            {
                if (allRecords % pageSize != 0)
                {
                    page = allRecords / pageSize + 1;
                }
                else
                {
                    page = allRecords / pageSize;
                }

            }
            else
            {
                page = 1;
            }
            SurveyDGridView.DataSource = dt;
            ShowLinkTexts(SurveyDGridView);
            // These indexes assume the four link columns followed by the eight query columns in
            // select order.
            SurveyDGridView.Columns[4].Visible = false;
            SurveyDGridView.Columns[0].HeaderText = "预览问卷";
            SurveyDGridView.Columns[1].HeaderText = "编辑问卷";
            SurveyDGridView.Columns[2].HeaderText = "添加题目";
            SurveyDGridView.Columns[3].HeaderText = "删除";
            SurveyDGridView.Columns[4].HeaderText = "问卷ID";
            SurveyDGridView.Columns[5].HeaderText = "问卷名称";
            SurveyDGridView.Columns[6].HeaderText = "问卷标识";
            SurveyDGridView.Columns[7].HeaderText = "问卷发起者";
            SurveyDGridView.Columns[8].HeaderText = "问卷发放份数";
            SurveyDGridView.Columns[9].HeaderText = "问卷统计份数";
            SurveyDGridView.Columns[10].HeaderText = "问卷题目数";
            SurveyDGridView.Columns[11].HeaderText = "发放时间";
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container along with the form.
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
            ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SurveyManage));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.SurveyDGridView = new System.Windows.Forms.DataGridView();
            this.NextLinkLab = new System.Windows.Forms.LinkLabel();
            this.PreLinkLab = new System.Windows.Forms.LinkLabel();
            this.allPageLab = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.RefToolStripBtn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SurveyDGridView)).BeginInit();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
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
            this.splitContainer1.Panel1.Controls.Add(this.SurveyDGridView);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.NextLinkLab);
            this.splitContainer1.Panel2.Controls.Add(this.PreLinkLab);
            this.splitContainer1.Panel2.Controls.Add(this.allPageLab);
            this.splitContainer1.Size = new System.Drawing.Size(737, 477);
            this.splitContainer1.SplitterDistance = 438;
            this.splitContainer1.TabIndex = 3;
            // 
            // SurveyDGridView
            // 
            this.SurveyDGridView.AllowUserToAddRows = false;
            this.SurveyDGridView.AllowUserToDeleteRows = false;
            this.SurveyDGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.SurveyDGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.SurveyDGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SurveyDGridView.GridColor = System.Drawing.Color.Silver;
            this.SurveyDGridView.Location = new System.Drawing.Point(0, 0);
            this.SurveyDGridView.Name = "SurveyDGridView";
            this.SurveyDGridView.ReadOnly = true;
            this.SurveyDGridView.RowHeadersVisible = false;
            this.SurveyDGridView.RowTemplate.Height = 23;
            this.SurveyDGridView.Size = new System.Drawing.Size(733, 434);
            this.SurveyDGridView.TabIndex = 1;
            this.SurveyDGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.SurveyDGridView_CellContentClick);
            // 
            // NextLinkLab
            // 
            this.NextLinkLab.AutoSize = true;
            this.NextLinkLab.Cursor = System.Windows.Forms.Cursors.Hand;
            this.NextLinkLab.Font = new System.Drawing.Font("宋体", 9F);
            this.NextLinkLab.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.NextLinkLab.LinkColor = System.Drawing.Color.Black;
            this.NextLinkLab.Location = new System.Drawing.Point(118, 6);
            this.NextLinkLab.Name = "NextLinkLab";
            this.NextLinkLab.Size = new System.Drawing.Size(41, 12);
            this.NextLinkLab.TabIndex = 1;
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
            this.PreLinkLab.Location = new System.Drawing.Point(70, 6);
            this.PreLinkLab.Name = "PreLinkLab";
            this.PreLinkLab.Size = new System.Drawing.Size(41, 12);
            this.PreLinkLab.TabIndex = 1;
            this.PreLinkLab.TabStop = true;
            this.PreLinkLab.Text = "上一页";
            this.PreLinkLab.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.PreLinkLab_LinkClicked);
            // 
            // allPageLab
            // 
            this.allPageLab.AutoSize = true;
            this.allPageLab.Font = new System.Drawing.Font("宋体", 9F);
            this.allPageLab.Location = new System.Drawing.Point(8, 6);
            this.allPageLab.Name = "allPageLab";
            this.allPageLab.Size = new System.Drawing.Size(47, 12);
            this.allPageLab.TabIndex = 0;
            this.allPageLab.Text = "共1/8页";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(737, 22);
            this.panel1.TabIndex = 2;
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
            this.toolStrip1.Size = new System.Drawing.Size(737, 22);
            this.toolStrip1.TabIndex = 0;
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
            // SurveyManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(737, 499);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel1);
            this.Name = "SurveyManage";
            this.TabText = "问卷管理";
            this.Text = "问卷管理";
            this.Load += new System.EventHandler(this.SurveyManage_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SurveyDGridView)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
