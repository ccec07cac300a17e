/*
 * Lists surveys in a paged grid whose first three columns are links to add to, view or clear a
 * survey's statistics. Bind adds those link columns, loads one page of rows starting at a row
 * offset, and recounts the total rows and pages. preIndex holds the current page's row offset and
 * record holds the 1-based page number shown in allPageLab. The load, refresh, paging and
 * clear-statistics paths all clear the grid, call Bind, then rewrite the label from record and
 * page. The cell click handler reads the survey id from the hidden column 3 and opens a modal
 * dialog or resets that survey's counts.
 */
using System;
using System.Data;
using System.Windows.Forms;
namespace QuestionnaireSystem
{
    /// <summary>
    /// 问卷统计窗体
    /// </summary>
    public partial class SurveyStatistics : SurveryWin
    {
        private System.ComponentModel.IContainer components;
        private DataGridView SvStatDGridView;
        private Panel panel1;
        private ToolStrip toolStrip1;
        private ToolStripButton RefToolStripBtn;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripLabel toolStripLabel1;
        private SplitContainer splitContainer1;
        /// <summary>
        /// Row offset of the first row on the current page, passed to Bind; it moves in steps of
        /// pageSize.
        /// </summary>
        private int preIndex;
        /// <summary>
        /// Total survey rows, recounted on every Bind; the next-page handler uses it to keep the
        /// offset inside the table.
        /// </summary>
        private int allRecords;
        /// <summary>
        /// Total page count set by Bind; it is 1 even when there are no rows.
        /// </summary>
        private int page;
        private int pageSize = 30;
        /// <summary>
        /// 1-based number of the page shown. It is updated separately from preIndex and clamped to
        /// the range 1 to page by the paging handlers.
        /// </summary>
        private int record = 1;
        private LinkLabel NextLinkLab;
        private LinkLabel PreLinkLab;
        private Label allPageLab;
        private DbOperate dboperate = new DbOperate();
        #region 构造函数
        public SurveyStatistics()
        {
            InitializeComponent();
        }
        #endregion
        #region 窗体的Load事件
        private void SurveyStatistics_Load(object sender, EventArgs e)
        {
            // The grid starts with no columns, so Bind can add its link columns directly; record
            // already starts at 1.
            this.Bind(0);
            // Must come after Bind, which sets page.
            this.allPageLab.Text = "共" + this.record + "/" + this.page + "页";
        }
        #endregion

        #region SvStatDGridView的CellContentClick的事件
        private void SvStatDGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on a column header has no row.
            if (e.RowIndex < 0)
            {
                return;
            }
            // Bind gives each link cell its column text as its value, so the
            // switch selects the action by that caption; clicks on data cells fall through without
            // a match.
            string rltName = this.SvStatDGridView.CurrentCell.Value.ToString();
            // Column 3 holds the survey id because Bind adds its three link columns before binding
            // the table, whose first column is id.
            string svID = this.SvStatDGridView[3, this.SvStatDGridView.CurrentRow.Index].Value.ToString();
            switch (rltName)
            {
                case "添加统计":
                    {
                        // Convert.ToInt32 means only an integer is joined into the SQL text, and a
                        // non-numeric id throws. The count confirms the survey still exists after
                        // the list was loaded.
                        string scrSql = "Select Count(*) From Lj_Survey Where id=" + Convert.ToInt32(svID);
                        if (dboperate.ExcuteScrSql(scrSql) > 0)
                        {
                            SurveyAddStat svStatAdd = new SurveyAddStat(svID);
                            // A form shown with ShowDialog is not disposed when it closes, so it
                            // is disposed here after it returns.
                            svStatAdd.ShowDialog();
                            svStatAdd.Dispose();

                        }
                        else
                        {
                            MessageBox.Show("不存在本问卷，或许已被删除，请点击上面的[刷新]按钮刷新一下列表！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }

                    } break;
                case "查看统计":
                    {
                        string scrSql = "Select Count(*) From Lj_Survey Where id=" + Convert.ToInt32(svID);
                        if (dboperate.ExcuteScrSql(scrSql) > 0)
                        {
                            SurveyLookStat svlookStat = new SurveyLookStat(svID);
                            svlookStat.ShowDialog();
                            // Same existence check and modal pattern as the add case, opening the
                            // statistics viewer instead.
                            svlookStat.Dispose();
                        }
                        else
                        {
                            MessageBox.Show("不存在本问卷，或许已被删除，请点击上面的[刷新]按钮刷新一下列表！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }

                    } break;
                case "清空统计":
                    {
                        if (MessageBox.Show("您确定要清空此问卷的统计吗？注：这操作将清空此问卷下的所有统计记录即百分比统计等！且不可恢复！", "操作提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                        {
                            try
                            {
                                // Zeroes the survey's two counts, then Result_Count on every
                                // result row of this survey; if either update throws, the catch
                                // shows the failure message.
                                string qfSql = "Update Lj_Survey Set Survey_OutCount=0,Survey_Count=0 Where id=" + Convert.ToInt32(svID);
                                this.dboperate.ExcuteSql(qfSql);

                                string tjSql = "Update Lj_Result Set Result_Count=0 Where Result_sid=" + Convert.ToInt32(svID);
                                this.dboperate.ExcuteSql(tjSql);

                                MessageBox.Show("清空统计成功！请刷新相应列表！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                                // After clearing, the list reloads from the first page rather than
                                // the page that was shown.
                                this.SvStatDGridView.DataSource = null;
                                this.SvStatDGridView.Columns.Clear();
                                this.record = 1;
                                this.preIndex = 0;
                                this.Bind(0);
                                this.allPageLab.Text = "共" + this.record + "/" + this.page + "页";
                            }
                            catch (Exception)
                            {
                                MessageBox.Show("清空统计失败！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                    } break;
            }
        }
        #endregion
        #region toolStrip1的Click事件
        private void RefToolStripBtn_Click(object sender, EventArgs e)
        {
            // Both the data source and the columns must be cleared before Bind, which adds the
            // link columns again; otherwise they would accumulate and shift the fixed column
            // indices.
            this.SvStatDGridView.DataSource = null;
            this.SvStatDGridView.Columns.Clear();
            this.preIndex = 0;
            this.record = 1;
            this.Bind(0);
            this.allPageLab.Text = "共" + this.record + "/" + this.page + "页";
        }
        #endregion
        #region 翻页超链接的单击事件
        private void PreLinkLab_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Steps back one page and clamps at offset 0; record is clamped at 1 in the same way,
            // so clicking on the first page just reloads it.
            this.preIndex = this.preIndex - pageSize;
            if (this.preIndex < 0)
            {
                this.preIndex = 0;
            }
            this.SvStatDGridView.DataSource = null;
            this.SvStatDGridView.Columns.Clear();
            this.Bind(this.preIndex);
            this.record--;
            if (this.record <= 0)
            {
                this.record = 1;
            }
            allPageLab.Text = "共" + this.record + "/" + this.page + "页";
        }
        private void NextLinkLab_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // With 65 rows and the offset at 60, the new offset 90 is at least 65, so it returns
            // to 60 and the last page is reloaded.
            this.preIndex = this.preIndex + pageSize;
            if (this.preIndex >= this.allRecords)
            {
                this.preIndex = this.preIndex - pageSize;
            }
            this.SvStatDGridView.DataSource = null;
            this.SvStatDGridView.Columns.Clear();
            this.Bind(this.preIndex);
            this.record++;
            // This clamp runs after Bind, because Bind recomputes page from the current row count.
            if (this.record >= this.page)
            {
                this.record = this.page;
            }
            allPageLab.Text = "共" + this.record + "/" + this.page + "页";
        }

        #endregion
        #region 绑定问卷列表Bind方法
        /// <summary>
        /// Callers must clear the grid's data source and columns first. The link columns take
        /// indices 0 to 2 and the bound table's columns follow from index 3.
        /// </summary>
        private void Bind(int pre)
        {
            DataGridViewLinkColumn dglc = new DataGridViewLinkColumn();
            this.SvStatDGridView.Columns.Add(dglc);
            dglc.Text = "添加统计";
            dglc.Width = 60;
            // With UseColumnTextForLinkValue, every cell in the column shows and returns the
            // column's Text, which the click handler compares against.
            dglc.UseColumnTextForLinkValue = true;

            DataGridViewLinkColumn dglc1 = new DataGridViewLinkColumn();
            this.SvStatDGridView.Columns.Add(dglc1);
            dglc1.Text = "查看统计";
            dglc1.Width = 60;
            dglc1.UseColumnTextForLinkValue = true;

            DataGridViewLinkColumn dglc2 = new DataGridViewLinkColumn();
            this.SvStatDGridView.Columns.Add(dglc2);
            dglc2.Text = "清空统计";
            dglc2.Width = 60;
            dglc2.UseColumnTextForLinkValue = true;

            // The order of this select list fixes the bound column indices 3 to 9 used below and
            // in the click handler.
            string selSql = "Select id,Survey_Name,Survey_Sponsor,Survey_OutCount,Survey_Count,Survey_TitleCount,Survey_Datetime From Lj_survey";

            DataTable dtable = this.dboperate.GetPageDataTable(selSql, pre, pageSize);
            string scrSql = "Select Count(*) From Lj_Survey";
            this.allRecords = this.dboperate.ExcuteScrSql(scrSql);
            // Example: 65 rows gives 65 / 30 = 2 with remainder 5, so 3 pages. Exactly 60 rows
            // gives 2 pages. Thirty or fewer rows, including zero, gives 1 page.
            if (this.allRecords > this.pageSize)
            {
                if (this.allRecords % this.pageSize != 0)
                {
                    this.page = this.allRecords / this.pageSize + 1;
                }
                else
                {
                    this.page = this.allRecords / this.pageSize;
                }
            }
            else
            {
                this.page = 1;
            }

            this.SvStatDGridView.DataSource = dtable;
            ShowLinkTexts(this.SvStatDGridView);
            // Hides the id column. The click handler still reads its value to identify the survey.
            this.SvStatDGridView.Columns[3].Visible = false;
            this.SvStatDGridView.Columns[0].HeaderText = "添加统计";
            this.SvStatDGridView.Columns[1].HeaderText = "查看统计";
            this.SvStatDGridView.Columns[2].HeaderText = "清空统计";
            this.SvStatDGridView.Columns[3].HeaderText = "问卷ID";
            this.SvStatDGridView.Columns[4].HeaderText = "问卷名称";
            this.SvStatDGridView.Columns[5].HeaderText = "问卷发起者";
            this.SvStatDGridView.Columns[6].HeaderText = "问卷发放份数";
            this.SvStatDGridView.Columns[7].HeaderText = "问卷统计份数";
            this.SvStatDGridView.Columns[8].HeaderText = "问卷题目数";
            this.SvStatDGridView.Columns[9].HeaderText = "发放时间";
        }
        #endregion
    }
}
