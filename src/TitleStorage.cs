/*
 * Shows the question bank as a read-only grid of 30 rows per page, filtered by the type picked in
 * the left list box. Each row gets four link cells that view, edit, copy into a survey, or delete
 * that question. BindData rebuilds the grid and recomputes the total page count. The click and
 * paging handlers keep a row offset (preIndex) and a 1-based page number (record) in step, then
 * rebind. The page label must be written after BindData, because BindData is what sets page.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace QuestionnaireSystem
{
    /// <summary>
    /// 题库的管理模块
    /// </summary>
    public partial class TitleStorage : SurveryWin
    {
        public TitleStorage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rows per page; used both as the fetch size and as the step for preIndex.
        /// </summary>
        private int pageSize = 30;
        /// <summary>
        /// Current page number shown in the label, 1-based and clamped to 1..page by the paging
        /// handlers.
        /// </summary>
        private int record = 1;
        /// <summary>
        /// Zero-based row offset of the current page, passed to GetPageDataTable as its start
        /// index.
        /// </summary>
        private int preIndex;
        /// <summary>
        /// Both are refreshed by every BindData call from the count query; page is never below 1.
        /// </summary>
        private int allRecords, page;

        private DbOperate dboperate = new DbOperate();



        // "加载界面"事件
        private void TitleStorage_Load(object sender, EventArgs e)
        {
            TMenuListBox.Focus();
            // Selects "所有题目" so the highlighted item matches the filter bound on the next line.
            TMenuListBox.SelectedIndex = 0;

            //绑定数据
            BindData("所有题目",0);
            allPageLab.Text = "共" + record + "/" + page + "页"; 

        }


        // 单击Link事件
        private void TStorageGView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on a column header has no row.
            if (e.RowIndex < 0)
            {
                return;
            }
            // BindData gives each link cell its column's Text as its value, so these
            // comparisons must match the Text strings set in BindData exactly.
            string linktype = TStorageGView.CurrentCell.Value.ToString();
            // Column 4 is the hidden id column, because BindData adds four link columns before
            // binding the four data columns. This relies on the clicked cell having become the
            // current cell.
            string getIDNumb = TStorageGView[4, TStorageGView.CurrentRow.Index].Value.ToString();


            if (linktype == "查看题目")
            {
                // Convert.ToInt32 turns the id text into an integer, so only numeric text is put
                // into the SQL; non-numeric text would throw FormatException.
                string getAnswerSql = "Select TitleSt_Title From Lj_TitleStorage Where id=" + Convert.ToInt32(getIDNumb);
                DataTable getAnswerDataTable = dboperate.GetDataTable(getAnswerSql);
                // The row is checked first because it may have been deleted since the page was
                // loaded; otherwise the dialog would open on a missing record.
                if (getAnswerDataTable.Rows.Count > 0)
                {
                    TitleLookStorage titleLook = new TitleLookStorage(getIDNumb);

                    titleLook.ShowDialog();
                    titleLook.Dispose();
                }
                else
                {
                    MessageBox.Show("不存在本题目，或许已被删除，请刷新列表！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else if (linktype == "编辑题目")
            {
                string getAnswerSql = "Select TitleSt_Title From Lj_TitleStorage Where id=" + Convert.ToInt32(getIDNumb);
                DataTable getAnswerDataTable = dboperate.GetDataTable(getAnswerSql);
                if (getAnswerDataTable.Rows.Count > 0)
                {
                    TitleStModify titleStmodify = new TitleStModify(Convert.ToInt32(getIDNumb));

                    titleStmodify.ShowDialog();
                    titleStmodify.Dispose();
                }
                else
                {
                    MessageBox.Show("不存在本题目，或许已被删除，请刷新列表！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else if (linktype == "插入到问卷")
            {
                string getAnswerSql = "Select TitleSt_Title,TitleSt_Type,TitleSt_TRContent From Lj_TitleStorage Where id=" + Convert.ToInt32(getIDNumb);
                DataTable getAnswerDataTable = dboperate.GetDataTable(getAnswerSql);
                if (getAnswerDataTable.Rows.Count > 0)
                {
                    // Passes title, type and TRContent from the single matched row, in the order
                    // the query selected them.
                    TitleStAddSurvey titleStAddsurvey = new TitleStAddSurvey(getAnswerDataTable.Rows[0][0].ToString(), getAnswerDataTable.Rows[0][1].ToString(), getAnswerDataTable.Rows[0][2].ToString());
                    titleStAddsurvey.ShowDialog();
                    titleStAddsurvey.Dispose();
                }
                else
                {
                    MessageBox.Show("不存在本题目，或许已被删除，请刷新列表！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

            }
            else if (linktype == "删除")
            {
                string getAnswerSql = "Select TitleSt_Title,TitleSt_Type,TitleSt_TRContent From Lj_TitleStorage Where id=" + Convert.ToInt32(getIDNumb);
                DataTable getAnswerDataTable = dboperate.GetDataTable(getAnswerSql);
                if (getAnswerDataTable.Rows.Count > 0)
                {
                    if(MessageBox.Show("您确定要删除本题目?(删除后不可恢复)", "操作提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question)==DialogResult.OK)
                    {
                        //Lj_Title表更新
                        string containWho = getAnswerDataTable.Rows[0][0].ToString() + "(" + getAnswerDataTable.Rows[0][1].ToString() + ")";
                        // Marks survey questions whose content equals "title(type)", e.g.
                        // "年龄(单选题)", before the bank row is deleted, since the title and type are
                        // no longer readable afterwards. Quotes are doubled so they stay literal
                        // in the SQL string.
                        string updateSql = "Update Lj_Title Set Title_IsAddTSt='1' Where Title_Content='" + containWho.Replace("'", "''") + "'";
                        dboperate.ExcuteSql(updateSql);  
                        
                        //删除
                        string deleteSql = "delete from Lj_TitleStorage Where id=" + Convert.ToInt32(getIDNumb);
                        // ExcuteIntSql's result is treated as a count of affected rows; 0 means
                        // nothing was deleted.
                        if (dboperate.ExcuteIntSql(deleteSql) > 0)
                        {
                            MessageBox.Show("删除成功！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                            TStorageGView.DataSource = null;
                            TStorageGView.Columns.Clear();

                            // After a delete, paging returns to the first page, because the old
                            // offset may now point past the last row.
                            preIndex = 0;
                            record = 1;
                            //绑定数据

                            BindData(TMenuListBox.SelectedItem.ToString(),0);
                            allPageLab.Text = "共" + record + "/" + page + "页"; 

                        }
                        else
                        {
                            MessageBox.Show("删除失败!", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }

                    }
                    
                }
                else
                {
                    MessageBox.Show("不存在本题目，或许已被删除，请刷新列表！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        //选择某一类型的题目
        private void TMenuListBox_MouseUp(object sender, MouseEventArgs e)
        {
            // Choosing a category always starts again at the first page of that category.
            record = 1;
            preIndex = 0;
            string selectMenu = TMenuListBox.SelectedItem.ToString();
            //绑定数据
            BindData(TMenuListBox.SelectedItem.ToString(),0);
            allPageLab.Text = "共" + record + "/" + page + "页"; 
            if (selectMenu == "添加题目")
            {
                MessageBox.Show("sdfsdf");
            }

        }



        private void PreLinkLab_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Steps back one page. With preIndex 30 it becomes 0; on the first page it stays
            // clamped at 0.
            preIndex -= pageSize;
            if (preIndex < 0)
                preIndex = 0;
            // The old binding and columns are dropped before BindData rebuilds them for the new
            // offset.
            TStorageGView.DataSource = null;
            TStorageGView.Columns.Clear();
            BindData(TMenuListBox.SelectedItem.ToString(),preIndex);
            // record is stepped and clamped separately from preIndex, so on the first page it
            // stays 1.
            record--;
            if (record <= 0)
                record = 1;
            allPageLab.Text = "共" + record + "/" + page + "页";
        }

        private void NextLinkLab_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Steps forward one page and undoes the step if it passes the last row. For example,
            // with 65 records, 60 + 30 = 90 is at least 65, so preIndex goes back to 60. This
            // check uses allRecords from the previous BindData.
            preIndex += pageSize;
            if (preIndex >= allRecords)
                preIndex -= pageSize;
            TStorageGView.DataSource = null;
            TStorageGView.Columns.Clear();
            BindData(TMenuListBox.SelectedItem.ToString(),preIndex);
            record++;
            // Clamped to the page count from the latest BindData, so the label never shows a page
            // past the last.
            if (record >= page)
                record = page;
            allPageLab.Text = "共" + record + "/" + page + "页";
        }

        /// <summary>
        /// 根据传递的参数类型绑定datagridview数据
        /// </summary>
        /// <param name="TypeText">要绑定的类型，如单选题</param>
        /// <param name="pre">取记录的下标</param>
        private void BindData(string TypeText, int pre)
        {           
                // Link columns are recreated on every bind so they stay at indexes 0-3 ahead of
                // the data columns that DataSource adds.
                TStorageGView.Columns.Clear();

                DataGridViewLinkColumn col0 = new DataGridViewLinkColumn();
                TStorageGView.Columns.Add(col0);

                col0.Text = "查看题目";
                col0.Width = 60;
                // Because of this setting, each cell's value is the column's Text, which
                // CellContentClick compares against.
                col0.UseColumnTextForLinkValue = true;//LinkColumn的单元格文本使用"查看题目"

                DataGridViewLinkColumn col1 = new DataGridViewLinkColumn();
                TStorageGView.Columns.Add(col1);
                col1.Text = "编辑题目";
                col1.Width = 60;
                col1.UseColumnTextForLinkValue = true;
                DataGridViewLinkColumn col2 = new DataGridViewLinkColumn();
                TStorageGView.Columns.Add(col2);
                col2.Text = "插入到问卷";
                col2.Width = 72;
                col2.UseColumnTextForLinkValue = true;
                DataGridViewLinkColumn col3 = new DataGridViewLinkColumn();
                TStorageGView.Columns.Add(col3);
                col3.Text = "删除";
                col3.Width = 35;
                col3.UseColumnTextForLinkValue = true;

                string sql = "";
                string countSelect = "";
                if (TypeText == "所有题目")
                {
                    sql = "Select id,TitleSt_Title,TitleSt_Type,TitleSt_DateTime From Lj_TitleStorage";

                    countSelect = "Select Count(id) From Lj_TitleStorage";
                }
                else
                {
                    // The type text has its quotes doubled before it is put into the WHERE clause
                    // of both the page query and the count query.
                    string safeType = TypeText.Replace("'", "''");
                    sql = "Select id,TitleSt_Title,TitleSt_Type,TitleSt_DateTime From Lj_TitleStorage Where TitleSt_Type='"+safeType+"'";

                    countSelect = "Select Count(id) From Lj_TitleStorage Where TitleSt_Type='"+safeType+"'";
                }
                DataTable dt = dboperate.GetPageDataTable(sql,pre, pageSize);
                // The count uses the same filter as the page query, so the page total matches what
                // is being browsed.
                allRecords = dboperate.ExcuteScrSql(countSelect);
                // Ceiling division. For example, 65 records give 65 / 30 + 1 = 3 pages, 60 give
                // exactly 2, and 0 to 30 give 1.
                if (allRecords > pageSize)
                {
                    if (allRecords % pageSize != 0)
                        page = allRecords / pageSize + 1;
                    else
                        page = allRecords / pageSize;
                }
                else
                    page = 1;
                TStorageGView.DataSource = dt;
                ShowLinkTexts(TStorageGView);

                // Index 4 is the id data column. It is hidden but still read by CellContentClick
                // to identify the row.
                TStorageGView.Columns[4].Visible = false;

                TStorageGView.Columns[0].HeaderText = "查看题目";
                TStorageGView.Columns[1].HeaderText = "编辑题目";
                TStorageGView.Columns[2].HeaderText = "插入到问卷";
                TStorageGView.Columns[3].HeaderText = "删除";
                TStorageGView.Columns[4].HeaderText = "题目ID";
                TStorageGView.Columns[5].HeaderText = "题目名称";
                TStorageGView.Columns[6].HeaderText = "题目类型";
                TStorageGView.Columns[7].HeaderText = "加入时间";
        }

        
        //添加题目
        private void StAddLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opened modally and disposed after it closes. The grid is not rebound here, so a new
            // question appears only after the list is reloaded.
            TitleStorageAdd titleStorageAdd = new TitleStorageAdd();
            titleStorageAdd.ShowDialog();
            titleStorageAdd.Dispose();
        }
    }
}
