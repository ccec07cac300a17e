/*
 * Lets a user add a question to a survey, reading and writing the survey tables through one
 * DbOperate helper. The chosen survey drives two lookups: its existing questions, shown numbered
 * in the list box, and its indicator list, taken from one of five indicator tables by survey id
 * range. Editing the title text counts matching rows in the survey and in the question bank, then
 * switches the add button, the bank choice and the warning controls. Adding inserts the question,
 * may copy it into the bank, sets its order and raises the survey's question count. It then either
 * opens the option editor or writes a placeholder option. SQL strings are built by concatenation,
 * with user text passed through SqlEscape.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace QuestionnaireSystem
{
    public partial class TitleAdd : SurveryWin
    {
        /// <summary>
        /// Data-access helper used by every query in this form.
        /// </summary>
        DbOperate dboperate = new DbOperate();
        /// <summary>
        /// Used when no survey is preselected: binds the combo to the first survey returned, then
        /// selects the first entry if there is any.
        /// </summary>
        public TitleAdd()
        {
            InitializeComponent();
            BindSurComb();
            if (SCombBtn.Items.Count > 0)
            {
                SCombBtn.SelectedIndex = 0;
            }
        }
        //设置问卷时调用添加
        public TitleAdd(string sid)
        {
            InitializeComponent();
            // sid must be numeric. The list filled here is cleared and refilled by TitleAdd_Load
            // from the combo text.
            BindSurComb(sid);
            BindTListBox(sid);
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlEscape(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal, e.g.
            // it's becomes it''s; null gives an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        private void BindSurComb()
        {
            // The first survey is bound the way BindSurComb(string) binds a given one.
            string sid = dboperate.ExcuteStrScrSql("Select survey_Id From Lj_Survey");
            // An empty result means no survey was found, so nothing is bound, including the
            // indicator combo.
            if (sid != "")
            {
                BindSurComb(sid);
            }
        }

        /// <summary>
        /// Convert.ToInt32 throws FormatException if sid is not a whole number.
        /// </summary>
        private void BindSurComb(string sid) {
            // 获取问卷编号
            int surveyId = System.Convert.ToInt32(sid);

            // 从数据库中获取问卷
            string strqcom = "Select survey_Id,Survey_Name From Lj_Survey";
            System.Data.DataTable dtqcom = dboperate.GetDataTable(strqcom);
            if (dtqcom.Rows.Count > 0) {
                // The combo lists every survey, showing names and carrying survey_Id as
                // SelectedValue.
                SCombBtn.DataSource = dtqcom;
                SCombBtn.DisplayMember = "Survey_Name";
                SCombBtn.ValueMember = "survey_Id";

                // 找到这个问卷的名称
                string survey_S = "Select Survey_Name From Lj_Survey Where survey_Id=" + surveyId;
                // Setting Text to the looked-up name selects the item with that display text, so
                // the given survey appears chosen rather than the first row.
                SCombBtn.Text = dboperate.ExcuteStrScrSql(survey_S);
            }
            // Runs even when no survey rows came back, so the indicator list still follows the id
            // range.
            BindIndexComb(surveyId);
        }

        /// <summary>
        /// 按问卷编号绑定题目对应指标
        /// </summary>
        /// <param name="surveyId"></param>
        private void BindIndexComb(int surveyId)
        {
            // 如果是服务器设备指标
            if(surveyId>=1 && surveyId <= 10){
                // Survey ids map to indicator tables by range: 1–10, 11–20, 21–30, 101–200 and
                // 201–300. For example, survey 15 reads the control-device table. Ids in the gaps,
                // such as 50 or 400, leave the combo unchanged. Only rows with atomic=1 are
                // offered.
                string serverK = "Select nodeid,description From 服务器设备指标树 Where atomic=1";
                System.Data.DataTable datatableServer = dboperate.GetDataTable(serverK);
                if (datatableServer.Rows.Count > 0)
                {
                    comboBoxIndex.DataSource = datatableServer;
                    comboBoxIndex.DisplayMember = "description";
                    comboBoxIndex.ValueMember = "nodeid";
                    // Shows the first row's description (column 1 of the query) as the default
                    // indicator.
                    comboBoxIndex.Text = datatableServer.Rows[0][1].ToString();
                }
            }
            //如果是控制设备指标
            else if(surveyId>=11 && surveyId <= 20)
            {
                string controlK = "Select nodeid,description From 控制设备指标树 Where atomic=1";
                System.Data.DataTable datatableControl = dboperate.GetDataTable(controlK);
                if (datatableControl.Rows.Count > 0)
                {
                    comboBoxIndex.DataSource = datatableControl;
                    comboBoxIndex.DisplayMember = "description";
                    comboBoxIndex.ValueMember = "nodeid";
                    comboBoxIndex.Text = datatableControl.Rows[0][1].ToString();
                }
            }
            //如果是显控设备指标
            else if(surveyId>=21 && surveyId <= 30)
            {
                string showK = "Select nodeid,description From 显控设备指标树 Where atomic=1";
                System.Data.DataTable datatableShow = dboperate.GetDataTable(showK);
                if (datatableShow.Rows.Count > 0)
                {
                    comboBoxIndex.DataSource = datatableShow;
                    comboBoxIndex.DisplayMember = "description";
                    comboBoxIndex.ValueMember = "nodeid";
                    comboBoxIndex.Text = datatableShow.Rows[0][1].ToString();
                }
            }
            //如果是网络构架指标
            else if(surveyId>=101 && surveyId <= 200)
            {
                string netstructK = "Select nodeid,description From 网络架构指标树 Where atomic=1";
                System.Data.DataTable datatableNetstructK = dboperate.GetDataTable(netstructK);
                if (datatableNetstructK.Rows.Count > 0)
                {
                    comboBoxIndex.DataSource = datatableNetstructK;
                    comboBoxIndex.DisplayMember = "description";
                    comboBoxIndex.ValueMember = "nodeid";
                    comboBoxIndex.Text = datatableNetstructK.Rows[0][1].ToString();
                }
            }
            //如果是信息流指标
            else if(surveyId>=201 && surveyId <= 300)
            {
                string infoK = "Select nodeid,description From 信息流指标树 Where atomic=1";
                System.Data.DataTable datatableInfo = dboperate.GetDataTable(infoK);
                if (datatableInfo.Rows.Count > 0)
                {
                    comboBoxIndex.DataSource = datatableInfo;
                    comboBoxIndex.DisplayMember = "description";
                    comboBoxIndex.ValueMember = "nodeid";
                    comboBoxIndex.Text = datatableInfo.Rows[0][1].ToString();
                }
            }
        }
        /// <summary>
        /// 绑定问卷中题目列表
        /// </summary>
        /// <param name="sid"></param>
        private void BindTListBox(string sid)
        {
            // Title_Content already carries the type suffix, e.g. 风扇状态(单选题). Rows are ordered by
            // title_order, which TAddBtn_Click sets to the row id.
            string strTList = "Select Title_Content From Lj_Title Where Title_Sid=" + Convert.ToInt32(sid) + " Order By title_order asc";
            System.Data.DataTable dtTList = dboperate.GetDataTable(strTList);
            if (dtTList.Rows.Count > 0)
            {
                object[] itl = new object[dtTList.Rows.Count];
                for (int i = 0; i < dtTList.Rows.Count; i++)
                {
                    // The prefix is the row's position, not its stored order value: the third row
                    // shows as 3. plus its content.
                    itl[i] = (i + 1) + "." + dtTList.Rows[i][0].ToString();
                }
                // Appends without clearing, so callers clear the list first.
                TListBox.Items.AddRange(itl);
            }
        }
        /// <summary>
        /// 窗体加载共用题组件绑定数值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TitleAdd_Load(object sender, EventArgs e)
        {
            // Index 0 means 单选题 and index 1 means 多选题. TAddBtn_Click stores this index as
            // title_type and appends the item text to the stored title.
            TCombBtn.Items.Add("单选题");
            TCombBtn.Items.Add("多选题");
            TCombBtn.SelectedIndex = 0;
            // Index 0 is 是, so storing the question in the bank is the default.
            IsStorageCoMBox.SelectedIndex = 0;
            string ses = "Select survey_Id From Lj_Survey Where Survey_Name='" + SqlEscape(SCombBtn.Text.Trim()) + "'";
            // Resolves the survey id from the displayed name; the numeric scalar is turned into a
            // string for BindTListBox.
            string ss = dboperate.ExcuteScrSql(ses).ToString();
            // Clearing first keeps the list from doubling after the sid constructor has already
            // filled it.
            TListBox.Items.Clear();
            BindTListBox(ss);
        }
        /// <summary>
        /// 取消按钮关闭对话框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TCancelBtn_Click(object sender, EventArgs e)
        {
            // Also reached with Esc, because the designer makes this button the form's
            // CancelButton.
            this.Close();
        }

        /// <summary>
        /// 检测题目是否已存在于数据表的函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TRichTitleText_MouseLeave(object sender, EventArgs e)
        {
            // The designer wires this to both TextChanged and MouseLeave, so it runs on every
            // edit. Blank text leaves the controls as they are.
            if (TRichTitleText.Text.Trim() != "")
            {
                // The bank is matched on the bare title, while the survey check uses the title
                // plus type suffix. The same text with the other type is therefore no duplicate in
                // the survey but still matches in the bank.
                string SelectTSt = "Select Count(*) From Lj_TitleStorage Where TitleSt_Title='" + SqlEscape(TRichTitleText.Text.Trim()) + "'";

                // SelectedValue holds survey_Id through the combo's ValueMember.
                int sid1 = Convert.ToInt32(SCombBtn.SelectedValue);

                string title1 = TRichTitleText.Text.Trim() + "(" + TCombBtn.SelectedItem.ToString() + ")";

                //检测当前问卷下是否有存在输入题目
                string sqTitleSurvery = "Select Count(*) From Lj_Title Where Title_Sid= " + sid1 + " and Title_Content='" + SqlEscape(title1) + "'";
                // There are three outcomes: the question is already in this survey, it is only in
                // the bank, or it is in neither.
                if (dboperate.ExcuteScrSql(sqTitleSurvery) > 0)
                {
                    // Index 1 is 否. Storing is turned off and locked, and adding is blocked,
                    // because the question already exists in this survey.
                    IsStorageCoMBox.SelectedIndex = 1;
                    IsStorageCoMBox.Enabled = false;

                    TAddBtn.Enabled = false;
                    IsStorageLab.Visible = true;
                    IsStorageLab.Text = "*该题已在此问卷中存在！请重新输入！";
                    return;
                }
                else if (dboperate.ExcuteScrSql(sqTitleSurvery) == 0 && dboperate.ExcuteScrSql(SelectTSt) > 0)
                {
                    // Already in the bank: storing again is turned off and locked, adding stays
                    // allowed, and the link lets the user view the bank entry.
                    IsStorageCoMBox.SelectedIndex = 1;
                    IsStorageCoMBox.Enabled = false;

                    TAddBtn.Enabled = true;
                    IsStorageLab.Visible = true;
                    IsStorageLab.Text = "*题库中已经存在该题了！";
                    LookStLinkLab.Enabled = true;
                    LookStLinkLab.Visible = true;
                    return;
                }
                else
                {
                    // In neither place: restores the default 是, unlocks the choice, enables adding
                    // and hides the warning and link.
                    IsStorageCoMBox.SelectedIndex = 0;
                    IsStorageCoMBox.Enabled = true;

                    TAddBtn.Enabled = true;
                    IsStorageLab.Visible = false;
                    LookStLinkLab.Enabled = false;
                    LookStLinkLab.Visible = false;
                }
            }
        }

        /// <summary>
        /// 问卷ComboBoxIten事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SCombBtn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Resolves the new survey's id by name, refills its question list and rebinds the
            // indicators for that id's range.
            string ses = "Select survey_Id From Lj_Survey Where Survey_Name='" + SqlEscape(SCombBtn.Text.Trim()) + "'";
            string ss = dboperate.ExcuteScrSql(ses).ToString();
            TListBox.Items.Clear();
            BindTListBox(ss);
            BindIndexComb(Convert.ToInt32(ss));
        }
        /// <summary>
        /// 题目添加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TAddBtn_Click(object sender, EventArgs e)
        {
            string ctype = "";
            string ctitle1 = TRichTitleText.Text.Trim();
            int ctype1 = TCombBtn.SelectedIndex;
            int sid1 = Convert.ToInt32(SCombBtn.SelectedValue);
            // The indicator is resolved by its description text, not by SelectedValue. It is
            // looked up in the table for the survey's id range, matching the table BindIndexComb
            // used.
            string indexK = comboBoxIndex.Text.Trim();
            int indexK_nodeId = 0;
            string indexK_nodeK_sql = "";
            if(sid1>=1 && sid1<=10){
                indexK_nodeK_sql = "Select nodeid From 服务器设备指标树 Where description='"+SqlEscape(indexK) +"'";
            }
            else if(sid1>=11 && sid1 <= 20){
                indexK_nodeK_sql = "Select nodeid From 控制设备指标树 Where description='"+SqlEscape(indexK) +"'";
            }
            else if(sid1>=21 && sid1<=30){
                indexK_nodeK_sql = "Select nodeid From 显控设备指标树 Where description='"+SqlEscape(indexK) +"'";
            }
            else if(sid1>=101 && sid1<=200){
                indexK_nodeK_sql = "Select nodeid From 网络架构指标树 Where description='"+SqlEscape(indexK) +"'";
            }
            else if(sid1>=201 && sid1 <= 300){
                indexK_nodeK_sql = "Select nodeid From 信息流指标树 Where description='"+SqlEscape(indexK) +"'";
            }
            int index_TIsSt = IsStorageCoMBox.SelectedIndex;
            string nodeK_stc = dboperate.ExcuteStrScrSql(indexK_nodeK_sql);
            indexK_nodeId = System.Convert.ToInt32(nodeK_stc);

            //验证题目录入情况
            if (ctitle1.Trim() == "")
            {
                MessageBox.Show("请输入标题！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // A node id of 0 stops the insert.
            if (indexK_nodeId == 0)
            {
                MessageBox.Show("题目对应指标标识不能为0！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            //分别查询题目是否在当前问卷和题库中存在
            string SelectTSt = "Select Count(*) From Lj_TitleStorage Where TitleSt_Title='" + SqlEscape(TRichTitleText.Text.Trim()) + "'";
            string title1 = TRichTitleText.Text.Trim() + "(" + TCombBtn.SelectedItem.ToString() + ")";
            //检测当前问卷下是否有存在输入题目
            string sqTitleSurvery = "Select Count(*) From Lj_Title Where Title_Sid= " + sid1 + " and Title_Content='" + SqlEscape(title1) + "'";
            // Repeats the duplicate checks from the text handler, since the title or survey may
            // have changed since that last ran.
            if (dboperate.ExcuteScrSql(sqTitleSurvery) > 0)
            {
                IsStorageCoMBox.SelectedIndex = 1;
                IsStorageCoMBox.Enabled = false;

                TAddBtn.Enabled = false;
                IsStorageLab.Visible = true;
                IsStorageLab.Text = "*该题已在此问卷中存在！请重新输入！";
                return;
            }
            else if (dboperate.ExcuteScrSql(sqTitleSurvery) == 0 && dboperate.ExcuteScrSql(SelectTSt) > 0)
            {
                IsStorageCoMBox.SelectedIndex = 1;
                IsStorageCoMBox.Enabled = false;

                IsStorageLab.Visible = true;
                IsStorageLab.Text = "*题库中已经存在该题了！";
                LookStLinkLab.Enabled = true;
                LookStLinkLab.Visible = true;
            }
            IsStorageCoMBox.Enabled = true;
            TAddBtn.Enabled = true;
            IsStorageLab.Visible = false;
            LookStLinkLab.Enabled = false;
            LookStLinkLab.Visible = false;
            ctype = TCombBtn.SelectedItem.ToString();
            // title_IsAddTSt receives the bank choice index (0 是, 1 否) and title_type the type
            // index.
            string strTTab = "Insert into Lj_Title(title_index,title_sid,title_content,title_type,title_IsAddTSt) "
                 + "values(" + indexK_nodeId + "," + sid1 ;
            strTTab += ",'" + SqlEscape(title1) + "'," + ctype1 + "," + IsStorageCoMBox.SelectedIndex + ")";
            // A positive ExcuteIntSql result is taken as a successful insert; only then do the
            // follow-up writes run.
            if (dboperate.ExcuteIntSql(strTTab) > 0)
            {
                if (IsStorageCoMBox.SelectedIndex == 0)
                {
                    // The bank keeps the bare title and the type text, e.g. 单选题, not the suffixed
                    // title.
                    string strTitleSt = "Insert Into Lj_TitleStorage(TitleSt_Title,TitleSt_Type) " +
                     "Values('" + SqlEscape(TRichTitleText.Text.Trim()) + "','" + SqlEscape(ctype) + "')";
                    dboperate.ExcuteSql(strTitleSt);
                }
                string sql1 = "Select id From Lj_Title Where Title_Content='" + SqlEscape(title1) + "' and title_sid=" + sid1;
                // The new row is found by content and survey, a pair the duplicate check keeps
                // unique. Title_Order is then set to the row id, so a row with id 57 gets order 57
                // and sorts after earlier questions.
                int titleorder = dboperate.ExcuteScrSql(sql1);
                string orderstr = "Update Lj_Title Set Title_Order=" + titleorder + " Where Title_Content='" + SqlEscape(title1) + "' and title_sid=" + sid1;
                dboperate.ExcuteSql(orderstr);
                //动态更新问卷题目数量
                string squpstr = "Update Lj_Survey Set Survey_TitleCount=Survey_TitleCount+1 Where survey_Id=" + sid1;
                dboperate.ExcuteSql(squpstr);
                string strstid = "Select id From Lj_Title Where title_content='" + SqlEscape(title1) + "' and title_sid=" + sid1;
                // The id is kept as a string for the option dialog and the placeholder insert.
                string stid = dboperate.ExcuteStrScrSql(strstid);
                if (MessageBox.Show("题目添加成功！请刷新相关列表！是否需要马上添加选项？", "操作提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // This form closes before TitleItemsAdd opens modally; the dialog is disposed
                    // once it returns.
                    this.Close();
                    // Passes the survey id, indicator node id, question id, and the bank choice
                    // with its enabled state.
                    TitleItemsAdd TitleItemsEditDialog = new TitleItemsAdd(sid1.ToString(), indexK_nodeId.ToString(), stid, IsStorageCoMBox.SelectedIndex, IsStorageCoMBox.Enabled);
                    TitleItemsEditDialog.ShowDialog();
                    TitleItemsEditDialog.Dispose();
                }
                else
                {
                    //需要先添加一个为暂无的选项
                    string tresstr = "Insert into Lj_Result(result_index,Result_sid,Result_tid,Result_content) Values(" + indexK_nodeId + "," + sid1 + "," + Convert.ToInt32(stid) + ",";
                    tresstr += "'暂无选项')";
                     // The placeholder reuses the indicator, survey and new question id, so the
                     // question has one option row.
                     dboperate.ExcuteSql(tresstr);
                    this.Close();
                }
            }
            else
            {
                // Reached when the insert reports no affected rows; the entered values stay in
                // place for another try.
                MessageBox.Show("题目添加失败！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 题目对应查看超链接事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LookStLinkLab_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //问编号
            string ntid = "Select id From Lj_TitleStorage Where TitleSt_Title='" + SqlEscape(TRichTitleText.Text.Trim()) + "'";
            // Looks up the bank row by bare title and opens TitleLookStorage modally with its id,
            // then disposes the dialog.
            string tid = dboperate.ExcuteScrSql(ntid).ToString();
            TitleLookStorage TitlelookstrgDialog = new TitleLookStorage(tid);
            TitlelookstrgDialog.ShowDialog();
            TitlelookstrgDialog.Dispose();
        }

        private void comboBoxIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

    }
}
