/*
 * Manages the questions of one questionnaire at a time: the list on the left is filled from
 * Lj_Survey, and the grid on the right shows the chosen survey's Lj_Title rows, 30 per page. Bind
 * rebuilds the grid on every call, adding five link columns first and the query's columns after
 * them, and it also recomputes the question count and page count. The fields preIndex, record,
 * page and allRecords are shared by the load, list, paging and cell-click handlers, which reset or
 * step them, call Bind, and then rewrite the page label. Clicking a link in a row views, edits,
 * moves or deletes that question, reading its id from hidden column 5, and every database call
 * goes through one DbOperate instance.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace QuestionnaireSystem
{
    public partial class TitleManage : SurveryWin 
    {
        /// <summary>
        /// Single database helper shared by every query and update in this form.
        /// </summary>
        DbOperate dboperate = new DbOperate();
        /// <summary>
        /// Rows per grid page; Bind passes it to GetPageDataTable and uses it to compute page, and
        /// the paging handlers step preIndex by it.
        /// </summary>
        int pageSize= 30;
        /// <summary>
        /// preIndex is the row offset of the page shown, allRecords the survey's question count
        /// from the last Bind, record the 1-based page number shown in the label, and page the
        /// total page count, which only Bind sets.
        /// </summary>
        int preIndex,allRecords,record=1,page;
        public TitleManage()
        {
            // Builds the controls and hooks up the Load, list, refresh, paging and cell click
            // handlers wired in the designer part.
            InitializeComponent();
        }

        /// <summary>
        /// Fills the survey list, then selects the first survey and shows its first page. With no
        /// surveys Bind is skipped and page keeps its default 0, so the label reads 共1/0页.
        /// </summary>
        private void TitleManage_Load(object sender, EventArgs e)
        {
            BindSList();
            if (this.SMListBox.Items.Count>0)
            {
                this.SMListBox.Focus();
                // The selection must come before Bind, because Bind is given SelectedValue, the
                // survey_Id of the chosen row.
                this.SMListBox.SelectedIndex = 0;
                Bind(this.SMListBox.SelectedValue.ToString(),0);
            }
            this.allPageLab.Text = "共" + record + "/" + page + "页";
        }
        /// <summary>
        /// 对应题目操作
        /// </summary>
        private void TMaDataGView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on a column header has no row.
            if (e.RowIndex < 0)
            {
                return;
            }
            // For a link column Bind set UseColumnTextForLinkValue, so the value is the column's
            // Text (查看题目, 编辑题目, 上升, 下降 or 删除), which the switch below matches; content clicks in
            // other cells match no case and run no action.
            string click=TMaDataGView.CurrentCell.Value.ToString();
            
            // Column 5 is the first bound column, the question id, because Bind adds its five link
            // columns before setting DataSource.
            string tid=TMaDataGView[5, TMaDataGView.CurrentRow.Index].Value.ToString();
            //对应单选题or多选题
            string str1="Select Title_sid,Title_Content,Title_Type From Lj_Title Where id="+Convert.ToInt32(tid);
            str1 = str1 + " Order By title_order asc";
            // Reads the owning survey id (Title_sid), the content and the type of the clicked
            // question; if no row comes back, no action runs.
            DataTable dt1 = dboperate.GetDataTable(str1);
            //题目标号
            int stid;
            //题目名称
            string topicname;
            if (dt1.Rows.Count > 0)
            {
                //题目类型
                string tiletype= "";
                //题目标号
                stid = Convert.ToInt32(dt1.Rows[0][0]);
                //题目名称
                topicname = dt1.Rows[0][1].ToString();
                // Drops the last five characters of the content, the same trim Bind applies to the
                // displayed name, so the name matched against and stored in Lj_TitleStorage is the
                // one the grid shows.
                topicname = topicname.Substring(0, topicname.Length - 5);
                //题目类型
                string type_col = dt1.Rows[0][2].ToString();
                // Type 0 is labelled single choice and any other value multiple choice; this text
                // label, not the code, is what gets stored as TitleSt_Type.
                if (type_col == "0")
                {                
                    tiletype= "单选题";
                }
                else
                {
                    tiletype= "多选题";
                }
                switch (click)
                {
                    //查看题目
                    case ("查看题目"):
                        {
                            //判断要查看的题目是否已经被删除
                            string str = "Select Count(*) From Lj_Title Where id=" + Convert.ToInt32(tid);
                            // The id is counted again so that a question removed since the grid
                            // was filled is caught before a dialog opens.
                            int count = dboperate.ExcuteScrSql(str);
                            if (count <= 0)
                            {
                                MessageBox.Show("不存在本题，或许已被删除，请刷新一下列表！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                // After the message the whole management form closes, not only the
                                // action.
                                this.Close();
                            }
                            else
                            {
                                // The dialog gets the survey id and the question id; ShowDialog
                                // blocks until it is closed, and the dialog is disposed right
                                // after.
                                TitleLook trupdateform = new TitleLook(stid, Convert.ToInt32(tid));
                                trupdateform.ShowDialog();
                                trupdateform.Dispose();
                            }

                            break;
                        }
                     //编辑题目
                    case ("编辑题目"):
                        {
                            //判断要编辑的题目是否已经被删除
                            string str = "Select Count(*) From Lj_Title Where id=" + Convert.ToInt32(tid);
                            int count = dboperate.ExcuteScrSql(str);
                            if (count <= 0)
                            {
                                MessageBox.Show("不存在本题，或许已被删除，请刷新一下列表！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                this.Close();
                            }
                            else
                            {
                                // Same pattern as viewing: a modal dialog given the survey id and
                                // question id, disposed once it returns.
                                TitleModify addfrom = new TitleModify(stid, Convert.ToInt32(tid));
                                addfrom.ShowDialog();
                                addfrom.Dispose();
                            }
                         
                        break;
                        }
                    //题目上升
                    case ("上升"):
                        {
                            // Moving up swaps the stored Title_Order of this row with that of the
                            // row just above it on the current page.
                            int tindex = TMaDataGView.CurrentRow.Index;
                            //题目标号
                            String t1 = this.TMaDataGView[5, tindex].Value.ToString();
                            // The first row of a page has no grid row above it, so nothing happens
                            // for it, even on a later page.
                            if (tindex > 0)
                            {
                                //题目标号
                                int tindex_up = tindex - 1;
                                String t2 = this.TMaDataGView[5, tindex_up].Value.ToString();
                                //选中的题目对应的序号
                                string str21 = "Select Title_Order From Lj_Title Where id=" + Convert.ToInt32(t1);
                                //执行语句，获取选中题目的序号
                                int t1Order = dboperate.ExcuteScrSql(str21);
                                string str31 = "Select Title_Order From Lj_Title Where id=" + Convert.ToInt32(t2);
                                int t2Order = dboperate.ExcuteScrSql(str31);

                                //更新语句
                                String UpTr1 = "Update Lj_Title Set Title_Order=" + t2Order + " Where id=" + Convert.ToInt32(t1);
                                // Both orders are read before either is written; with the clicked
                                // row at 5 and the row above at 3, the updates give the clicked
                                // row 3 and the row above 5.
                                String UpTr2 = "Update Lj_Title Set Title_Order=" + t1Order + " Where id=" + Convert.ToInt32(t2);
                                //执行更新语句

                                dboperate.ExcuteSql(UpTr1);
                                dboperate.ExcuteSql(UpTr2);
                                MessageBox.Show("操作成功！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                // After a swap the view resets to the first page: the grid is
                                // emptied, preIndex and record go back to 0 and 1, and Bind
                                // recomputes page before the label is written.
                                TMaDataGView.DataSource = null;
                                TMaDataGView.Columns.Clear();
                                preIndex = 0;
                                record = 1;
                                //绑定
                                Bind(this.SMListBox.SelectedValue.ToString(), 0);
                                this.allPageLab.Text = "共" + record + "/" + page + "页";
                            }
                            break;
                        }
                    //题目下降
                    case("下降"):
                        {
                            int tindex = TMaDataGView.CurrentRow.Index;
                            //题目标号
                            String t1 = this.TMaDataGView[5, tindex].Value.ToString();
                            // Moving down mirrors moving up using the row below; the last row of
                            // the page, index Rows.Count - 1, has none and is skipped.
                            if (tindex < this.TMaDataGView.Rows.Count - 1)
                            {
                                //题目标号
                                int tindex_dn = tindex + 1;
                                String t2 = this.TMaDataGView[5, tindex_dn].Value.ToString();
                                //选中的题目对应的序号
                                string str21 = "Select Title_Order From Lj_Title Where id=" + t1;
                                int t1Order = dboperate.ExcuteScrSql(str21);
                                //选中的题目下面的题目对应的序号
                                string str31 = "Select Title_Order From Lj_Title Where id=" + t2;
                                int t2Order = dboperate.ExcuteScrSql(str31);

                                //更新语句
                                String UpTr1 = "Update Lj_Title Set Title_Order=" + t2Order + " Where id=" + Convert.ToInt32(t1);
                                String UpTr2 = "Update Lj_Title Set Title_Order=" + t1Order + " Where id=" + Convert.ToInt32(t2);
                                //执行更新语句

                                dboperate.ExcuteSql(UpTr1);
                                dboperate.ExcuteSql(UpTr2);
                                MessageBox.Show("操作成功！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                TMaDataGView.DataSource = null;
                                TMaDataGView.Columns.Clear();
                                preIndex = 0;
                                record = 1;
                                //绑定
                                Bind(this.SMListBox.SelectedValue.ToString(), 0);
                                this.allPageLab.Text = "共" + record + "/" + page + "页";
                            }
                            break;
                        }
                    //删除题目
                    case("删除"):
                        {
                            //判断要删除的题目是否已经被删除
                            string str = "Select Count(*) From Lj_Title Where id=" + Convert.ToInt32(tid);
                            // Same existence check as for viewing and editing, done before the
                            // confirmation prompt.
                            int count = dboperate.ExcuteScrSql(str);
                            if (count <= 0)
                            {
                                MessageBox.Show("不存在本题，或许已被删除，请刷新一下列表！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                this.Close();
                            }
                            else
                            {
                                // Only OK goes on; Cancel leaves the question untouched.
                                if (MessageBox.Show("您确定要删除本题目?", "操作提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                                {
                                    //查询题目库中是否有此题目
                                    string strQBM = "Select Count(id) From Lj_TitleStorage Where TitleSt_Title='" + topicname.Replace("'", "''") + "'";
                                    //删除题目
                                    string DeleteTS = "Delete From Lj_Title Where id=" + Convert.ToInt32(tid);
                                    //删除结果
                                    string DeleteTR = "Delete From Lj_Result Where Result_tid=" + Convert.ToInt32(tid);
                                    // strQBM counts storage entries whose title equals the trimmed
                                    // name, with single quotes doubled for the SQL literal; a
                                    // count under one means the question is not stored yet, and
                                    // the user is offered to store it before deleting.
                                    if (dboperate.ExcuteScrSql(strQBM) < 1)
                                    {
                                        if (MessageBox.Show("此题还没有存入题库，是否将其存入题库后再删除？", "操作提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                                        {
                                            // The question's Lj_Result rows are collected to be
                                            // stored as one comma-separated TitleSt_TRContent
                                            // value.
                                            string str2 = "Select Result_Content From Lj_Result Where Result_tid=" + Convert.ToInt32(tid);
                                            DataTable dt2 = dboperate.GetDataTable(str2);
                                            string restr = "";
                                            string regds = "";
                                            if (dt2.Rows.Count > 0)
                                            {
                                                for (int j = 0; j < dt2.Rows.Count; j++)
                                                {
                                                    restr = restr + dt2.Rows[j][0].ToString() + ",";
                                                }
                                                // Removes the trailing comma: results A, B and C
                                                // give restr "A,B,C," and regds "A,B,C". With no
                                                // results regds stays empty.
                                                regds = restr.Substring(0, restr.Length - 1);
                                            }
                                            //题目存入题库
                                            string TS_Store1 = "Insert Into Lj_TitleStorage(TitleSt_Title,TitleSt_Type,TitleSt_TRContent) Values( '" + topicname.Replace("'", "''") + "',";
                                            // Title, type label and joined results go in as quoted
                                            // literals, with quotes doubled in the title and
                                            // results.
                                            TS_Store1 = TS_Store1 + " '" + tiletype + "','" + regds.Replace("'", "''") + "')";
                                            //判断题目有无存入成功
                                            if (dboperate.ExcuteIntSql(TS_Store1) > 0)
                                            {
                                                //判断题目是否删除成功
                                                if (dboperate.ExcuteIntSql(DeleteTS) > 0)
                                                {
                                                    // Reached only when the storage insert and then the
                                                    // title delete both returned more than zero; the
                                                    // insert comes first, so a failed insert leaves the
                                                    // question in place, and results are removed only
                                                    // after the title is gone.
                                                    dboperate.ExcuteSql(DeleteTR);
                                                    //减少相关问卷的题目总数
                                                    string UpSur = "Update Lj_Survey Set Survey_TitleCount=Survey_TitleCount-1 Where id=" + stid;
                                                    // Keeps the survey's Survey_TitleCount in step with
                                                    // the one deleted question; stid is the owning
                                                    // survey id read from Title_sid.
                                                    dboperate.ExcuteSql(UpSur);
                                                    MessageBox.Show("插入题库、删除成功！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                    // Same reset to page one as after a move.
                                                    TMaDataGView.DataSource = null;
                                                    TMaDataGView.Columns.Clear();
                                                    preIndex = 0;
                                                    record = 1;
                                                    //绑定
                                                    Bind(this.SMListBox.SelectedValue.ToString(), 0);
                                                    this.allPageLab.Text = "共" + record + "/" + page + "页";
                                                }
                                                else
                                                {
                                                    // The question now has a storage entry but is still
                                                    // in Lj_Title, so a later delete takes the
                                                    // already-stored branch.
                                                    MessageBox.Show("插入题库成功，但删除失败!", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                }
                                            }
                                            else
                                            {
                                                // The insert reported no rows, so no delete was
                                                // tried.
                                                MessageBox.Show("插入题库、删除失败!", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            }
                                        }
                                        else
                                        {
                                            //判断题目是否删除成功
                                            if (dboperate.ExcuteIntSql(DeleteTS) > 0)
                                            {
                                                // Answering No deletes without storing, in the same
                                                // order: title, then results, then the survey count.
                                                dboperate.ExcuteSql(DeleteTR);
                                                //减少相关问卷的题目总数
                                                string UpSur = "Update Lj_Survey Set Survey_TitleCount=Survey_TitleCount-1 Where id=" + stid;
                                                //执行语句
                                                dboperate.ExcuteSql(UpSur);
                                                MessageBox.Show("删除成功！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                TMaDataGView.DataSource = null;
                                                TMaDataGView.Columns.Clear();
                                                preIndex = 0;
                                                record = 1;
                                                //绑定
                                                Bind(this.SMListBox.SelectedValue.ToString(), 0);
                                                this.allPageLab.Text = "共" + record + "/" + page + "页";
                                            }
                                            else
                                            {
                                                MessageBox.Show("删除失败!", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // The question already has a storage entry, so it is
                                        // deleted directly.
                                        if (dboperate.ExcuteIntSql(DeleteTS) > 0)
                                        {
                                            dboperate.ExcuteSql(DeleteTR);
                                            //减少相关问卷的题目总数
                                            string UpSur = "Update Lj_Survey Set Survey_TitleCount=Survey_TitleCount-1 Where id=" + stid;
                                            //执行语句
                                            dboperate.ExcuteSql(UpSur);
                                            MessageBox.Show("删除成功！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            TMaDataGView.DataSource = null;
                                            TMaDataGView.Columns.Clear();
                                            preIndex = 0;
                                            record = 1;
                                            //绑定
                                            Bind(this.SMListBox.SelectedValue.ToString(), 0);
                                            this.allPageLab.Text = "共" + record + "/" + page + "页";
                                        }
                                        else
                                        {
                                            MessageBox.Show("删除失败!", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        }
                                    }
                                }
                            }

                            break;
                        }
                }
            }
        }


        //问卷选中事件
        private void SMListBox_MouseUp(object sender, MouseEventArgs e)
        {
            // Choosing a survey always starts at its first page.
            record = 1;
            preIndex = 0;
            if (SMListBox.Items.Count > 0)
            {

                Bind(this.SMListBox.SelectedValue.ToString(), 0);
            }
            // If the list is empty, Bind is skipped and page keeps its value from the last Bind.
            this.allPageLab.Text = "共" + record + "/" + page + "页";
        }

        //刷新
        private void RefToolStripBtn_Click(object sender, EventArgs e)
        {
            // The list is unbound first; BindSList rebinds only when Lj_Survey has rows, so with
            // none the list stays empty, while the grid keeps what it showed.
            this.SMListBox.DataSource = null;
            BindSList();
        }

        //上一页按钮
        private void PreLinkLab_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Steps back one page of rows, floored at offset 0; for example 30 becomes 0, and 0
            // stays 0.
            preIndex -= pageSize;
            if (preIndex < 0)
            {
                preIndex = 0;
            }
            TMaDataGView.DataSource = null;
            TMaDataGView.Columns.Clear();
            Bind(this.SMListBox.SelectedValue.ToString(), preIndex);
            // record is decremented after Bind and floored at 1, so on the first page the label
            // stays at page 1.
            record--;
            if (record <= 0)
            {
                record = 1;
            }
            this.allPageLab.Text = "共" + record + "/" + page + "页";
        }

        //下一页按钮
        private void NextLinkLab_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Steps forward one page and undoes the step when the new offset reaches allRecords;
            // with 65 questions, offset 60 would become 90, which is at least 65, so it stays 60.
            preIndex += pageSize;
            if (preIndex >= allRecords)
            {
                preIndex -= pageSize;
            }
            TMaDataGView.DataSource = null;
            TMaDataGView.Columns.Clear();
            Bind(this.SMListBox.SelectedValue.ToString(), preIndex);
            // Bind has already run, so page is current when record is clamped to it.
            record++;
            if (record >=page)
            {
                record = page;
            }
            this.allPageLab.Text = "共" + record + "/" + page + "页";
        }

        //数据表绑定
        private void Bind(string sid,int pre)
        {
            // Clearing first keeps the five link columns from piling up across rebinds; the paging
            // and action handlers also clear before calling.
            TMaDataGView.Columns.Clear();
            //生成按钮
            DataGridViewLinkColumn linkCol1 = new DataGridViewLinkColumn();
            // Link columns are added before the data source, so they take indexes 0 to 4 and the
            // query's columns follow at 5 to 10: id, Title_Content, Title_Type, title_IsAddTSt,
            // title_index, Title_Datetime.
            TMaDataGView.Columns.Add(linkCol1);
            linkCol1.Text = "查看题目";
            linkCol1.Width = 60;
            // With UseColumnTextForLinkValue, every cell of the column shows and returns the
            // column's Text, which the click handler switches on.
            linkCol1.UseColumnTextForLinkValue = true;
            DataGridViewLinkColumn linkCol2 = new DataGridViewLinkColumn();
            TMaDataGView.Columns.Add(linkCol2);
            linkCol2.Text = "编辑题目";
            linkCol2.Width = 60;
            linkCol2.UseColumnTextForLinkValue = true;
            DataGridViewLinkColumn linkCol3 = new DataGridViewLinkColumn();
            TMaDataGView.Columns.Add(linkCol3);
            linkCol3.Text = "上升";
            linkCol3.Width = 35;
            linkCol3.UseColumnTextForLinkValue = true;
            DataGridViewLinkColumn linkCol4 = new DataGridViewLinkColumn();
            TMaDataGView.Columns.Add(linkCol4);
            linkCol4.Text = "下降";
            linkCol4.Width = 35;
            linkCol4.UseColumnTextForLinkValue = true;
            DataGridViewLinkColumn linkCol5 = new DataGridViewLinkColumn();
            TMaDataGView.Columns.Add(linkCol5);
            linkCol5.Text = "删除";
            linkCol5.Width = 35;
            linkCol5.UseColumnTextForLinkValue = true;
            //加载绑定列
            string str2 = "Select t.id,t.Title_Content,t.Title_Type,t.title_IsAddTSt,t.title_index,t.Title_Datetime From Lj_Title as t ,Lj_survey as s ";
            str2 = str2 + " Where t.Title_sid=s.survey_Id and s.survey_Id=" + Convert.ToInt32(sid) + " Order By title_order asc";
            // The page query joins each question to its survey through Title_sid and orders by
            // title_order; GetPageDataTable is given the row offset pre and pageSize.
            DataTable dt2 = dboperate.GetPageDataTable(str2, pre, pageSize);
            string strCount = "Select Count(t.id) From Lj_Title as t ,Lj_survey as s ";
            strCount = strCount + " Where t.Title_sid=s.survey_Id and s.survey_Id=" + Convert.ToInt32(sid);
            // The count uses the same join and survey filter without paging, and sets allRecords,
            // which the next-page handler checks.
            allRecords = dboperate.ExcuteScrSql(strCount);
            // Page count is a ceiling division: 65 questions give 65/30 + 1 = 3 pages, 60 give 2,
            // and any count of 30 or less, 0 included, gives 1.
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
            // An offset past the data or a survey with no questions yields no rows, and then the
            // grid loses its link columns too.
            if (dt2.Rows.Count > 0)
            {
                
                TMaDataGView.DataSource = dt2;
                ShowLinkTexts(TMaDataGView);
                // Hides the question id while keeping it readable for the click handler.
                TMaDataGView.Columns[5].Visible = false;
                // Each data row i is rewritten in grid row i, replacing codes with text and
                // trimming the name.
                for (int i = 0; i < dt2.Rows.Count; i++)
                {
                    //题目类型
                    string titleType = dt2.Rows[i][2].ToString();
                    // Type 0 and 1 become text labels; any other value keeps its raw value.
                    if (titleType == "0")
                    {
                        TMaDataGView[7, i].Value = "单选题";
                    }
                    if (titleType == "1")
                    {
                        TMaDataGView[7, i].Value = "多选题";
                    }
                    // title_IsAddTSt 0 is shown as already stored and 1 as not yet stored; other
                    // values are left as read.
                    string titleMark = dt2.Rows[i][3].ToString();
                    //题目是否已经存入题库
                    if (titleMark == "0")
                    {
                        TMaDataGView[8, i].Value = "已经存入题库";
                    }
                    if (titleMark == "1")
                    {
                        TMaDataGView[8, i].Value = "还未存入题库";
                    }
                    // The displayed name drops its last five characters, the same trim the click
                    // handler applies before using the name.
                    TMaDataGView[6, i].Value = TMaDataGView[6, i].Value.ToString().Substring(0, TMaDataGView[6, i].Value.ToString().Length - 5);
                }
                TMaDataGView.Columns[0].HeaderText = "查看题目";
                TMaDataGView.Columns[1].HeaderText = "编辑题目";
                // Columns 2 and 3, the up and down links, share one heading.
                TMaDataGView.Columns[2].HeaderText = "排序";
                TMaDataGView.Columns[3].HeaderText = "排序";
                TMaDataGView.Columns[4].HeaderText = "删除";
                TMaDataGView.Columns[5].HeaderText = "题目ID";
                TMaDataGView.Columns[6].HeaderText = "题目名称";
                TMaDataGView.Columns[7].HeaderText = "题目类型";
                TMaDataGView.Columns[8].HeaderText = "入库状态";
                TMaDataGView.Columns[9].HeaderText = "题目对应标识";
                TMaDataGView.Columns[10].HeaderText="创建时间";
            }
            else
            {
                TMaDataGView.DataSource = null;
                TMaDataGView.Columns.Clear();
            }
        }
        /// <summary>
        /// Binds the survey list to every Lj_Survey row, showing Survey_Name and returning
        /// survey_Id as SelectedValue, which Bind takes as the survey id.
        /// </summary>
        private void BindSList()
        {
            //绑定问卷列表
            string str1 = "Select survey_Id, Survey_Name From Lj_Survey";
            DataTable dt_qlist = dboperate.GetDataTable(str1);
            // With no rows the list's data source is left as it was.
            if (dt_qlist.Rows.Count > 0)
            {               
                this.SMListBox.DataSource = dt_qlist;
                this.SMListBox.DisplayMember = "Survey_Name";
                this.SMListBox.ValueMember = "survey_Id";
            }
        }

    }
}
