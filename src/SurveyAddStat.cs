/*
 * Adds one response's choices to a survey's stored tallies. BindData reads the survey header from
 * Lj_Survey, fills the header labels and the response rate, then builds one GroupBox per Lj_Title
 * row in title_order. Each box holds RadioButtons or CheckBoxes whose Tag is the Lj_Result id.
 * AddStatBtn_Click walks those groups and adds one to Result_Count for each checked option. When
 * at least one update succeeded, it adds one to the survey's Survey_Count and offers to clear the
 * form for the next entry. Both methods share one DbOperate instance, and the click handler uses
 * the id kept in surveyId.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

namespace QuestionnaireSystem
{
    public partial class SurveyAddStat : SurveryWin
    {
        /// <summary>
        /// BindData takes sid directly because surveyId is assigned only afterwards;
        /// AddStatBtn_Click later relies on surveyId.
        /// </summary>
        public SurveyAddStat(string sid)
        {
            InitializeComponent();
            BindData(sid);
            surveyId = sid;
        }

        /// <summary>
        /// One DbOperate serves every query of this form, and its calls run one at a time on the UI
        /// thread.
        /// </summary>
        DbOperate dboperate = new DbOperate();
        string surveyId;

        private void SurveyAddStat_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 增加统计
        /// </summary>
        private void AddStatBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Each child of SvTitleFPanel is a GroupBox built by BindData, one per title, in
                // title order.
                int groupCount = SvTitleFPanel.Controls.Count;
                int optionCount = 0;
                GroupBox gb;
                RadioButton rb;
                CheckBox cb;
                string sql = "";
                int flag = 0;
                for (int i = 0; i < groupCount; i++)
                {
                    optionCount = SvTitleFPanel.Controls[i].Controls.Count;
                    gb = (GroupBox)SvTitleFPanel.Controls[i];
                    // BindData tags single-choice groups with "0" and fills them only with
                    // RadioButtons. Every other tag means CheckBoxes. The casts below depend on
                    // this pairing. A group without options has no Tag and nothing to count.
                    if (gb.Tag == null)
                    {
                        continue;
                    }
                    if (gb.Tag.ToString() == "0")
                    {
                        for (int j = 0; j < optionCount; j++)
                        {
                            rb = (RadioButton)gb.Controls[j];
                            if (rb.Checked)
                            {
                                // Each checked option's Tag holds its Lj_Result id as a string,
                                // converted back to an integer to build the update.
                                sql = "Update Lj_Result Set Result_Count=Result_Count+1 Where id=" + Convert.ToInt32(rb.Tag);
                                if (dboperate.ExcuteIntSql(sql) > 0)
                                {
                                    flag = flag + 1;
                                }
                                else
                                {
                                    // A failed single-choice update stops the whole entry. Earlier
                                    // updates stay written, Survey_Count is not incremented, and
                                    // the form closes.
                                    MessageBox.Show("jiegougengxin失败！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    this.Close();
                                    return;
                                }
                            }
                        }

                    }
                    else
                    {
                        for (int k = 0; k < optionCount; k++)
                        {
                            cb = (CheckBox)gb.Controls[k];
                            if (cb.Checked)
                            {
                                sql = "Update Lj_Result Set Result_Count=Result_Count+1 Where id=" + Convert.ToInt32(cb.Tag);
                                // Multiple-choice updates that affect no row are passed over
                                // silently, unlike the single-choice branch.
                                if (dboperate.ExcuteIntSql(sql) > 0)
                                {
                                    flag = flag + 1;
                                }
                            }
                        }
                    }
                }
                // flag counts option rows actually updated, so an entry with nothing checked
                // changes no counts and shows no message. For example, two checked options both
                // updated give flag 2, and Survey_Count still rises by only 1.
                if (flag > 0)
                {
                    ///这部分修改的地方结构更新成功后再提示
                    string sql1 = "Update Lj_Survey Set Survey_Count=Survey_Count+1 Where survey_Id=" + Convert.ToInt32(surveyId);
                    dboperate.ExcuteSql(sql1);
                    string sql2 = "Select Survey_Count From Lj_Survey Where survey_Id=" + Convert.ToInt32(surveyId);
                    // The new total is read back as text, and a failed read shows an empty string
                    // in the message.
                    string count = dboperate.ExcuteStrScrSql(sql2);
                    if (MessageBox.Show("添加统计成功！请刷新相应列表！目前共统计了 " + count + " 份，是否继续统计？", "操作提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        // Clearing the panel and rebuilding it resets every choice for the next
                        // paper sheet. It also reloads the header counts. The old groups are
                        // disposed with their choices.
                        while (SvTitleFPanel.Controls.Count > 0)
                        {
                            // Disposing a child removes it from its parent's Controls, so index 0
                            // reaches the next group each time until the panel is empty.
                            SvTitleFPanel.Controls[0].Dispose();
                        }
                        SvTitleFPanel.Controls.Clear();
                        BindData(surveyId);
                    }
                    else
                    {
                        this.Close();
                    }

                }
            }
            catch (Exception)
            {
                // Any exception, such as a failed cast or a non-numeric survey id, lands here.
                // Updates made before it remain in the database.
                MessageBox.Show("添加统计失败！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindData(string sid)
        {
            // sid must parse as an integer, or Convert.ToInt32 throws before any query runs. The
            // column order here fixes the indices 0 to 5 read below.
            string sql = "Select Survey_Name,Survey_Sponsor,Survey_OutCount,Survey_Count,Survey_TitleCount,Survey_DateTime From Lj_Survey Where survey_Id=" + Convert.ToInt32(sid);
            DataTable dtable = dboperate.GetDataTable(sql);
            if (dtable.Rows.Count > 0)
            {
                SurveyName.Text = dtable.Rows[0][0].ToString();
                SponsorLab.Text = "发起者：" + dtable.Rows[0][1].ToString();
                string outCount = dtable.Rows[0][2].ToString();
                string count = dtable.Rows[0][3].ToString();
                // The rate compares the stored text with "0". With no copies handed out it shows
                // the collected count itself, so 3 gives 3.00%. Otherwise it is count/outCount*100
                // to two places, so 45 of 60 gives 75.00%.
                if (count == "0" && outCount != "0")
                {
                    ReClaimLab.Text = "统计率：0.00%";
                }
                else if (count == "0" && outCount == "0")
                {
                    ReClaimLab.Text = "统计率：0.00%";
                }
                else if (count != "0" && outCount == "0")
                {
                    ReClaimLab.Text = "统计率：" + Convert.ToInt32(count) + ".00%";
                }
                else
                {
                    ReClaimLab.Text = "统计率：" + string.Format("{0:N2}", (((Convert.ToDouble(count) / Convert.ToDouble(outCount)) * 100))) + "%";
                }
                OutCountLab.Text = "发放问卷：" + outCount + "份";
                InCountLab.Text = "统计问卷：" + count + "份";
                TitleCountLab.Text = "共有题目：" + dtable.Rows[0][4].ToString() + "道";
                SDatetLab.Text = "发放时间：" + Convert.ToDateTime(dtable.Rows[0][5]).ToLongDateString();
                // Titles are ordered by title_order so the 1-based numbers in the group captions
                // follow that order.
                string sql1 = "Select id,title_Content,title_Type From Lj_Title Where title_sid=" + Convert.ToInt32(sid);
                sql1 += " Order By title_order asc";
                DataTable dtable1 = dboperate.GetDataTable(sql1);
                if (dtable1.Rows.Count > 0)
                {
                    string sql2 = "";
                    string pdType = "";
                    int top = 0;
                    GroupBox[] gbox = new GroupBox[dtable1.Rows.Count];
                    for (int i = 0; i < dtable1.Rows.Count; i++)
                    {
                        pdType = dtable1.Rows[i][2].ToString();
                        gbox[i] = new GroupBox();
                        gbox[i].Width = SvTitleFPanel.Width - 40;
                        gbox[i].Cursor = Cursors.Hand;
                        gbox[i].Text = (i + 1).ToString() + "." + dtable1.Rows[i][1].ToString();   //标题内容
                        sql2 = "Select id,result_content From Lj_Result Where Result_tid=" + Convert.ToInt32(dtable1.Rows[i][0].ToString());
                        DataTable dataTable = dboperate.GetDataTable(sql2);
                        if (dataTable.Rows.Count == 0)  //如果没有选项
                        {
                            Label lab = new Label();
                            lab.AutoSize = true;
                            lab.Text = "暂无选项";
                            lab.Location = new System.Drawing.Point(10, 20);
                            gbox[i].Controls.Add(lab);
                        }
                        else if (pdType == "0")  //单选
                        {
                            // All RadioButtons of one title share one GroupBox, and WinForms makes
                            // buttons in the same container mutually exclusive, so only one option
                            // per title can be checked.
                            RadioButton[] rbtn = new RadioButton[dataTable.Rows.Count];
                            top = 20;
                            for (int j = 0; j < dataTable.Rows.Count; j++)
                            {
                                rbtn[j] = new RadioButton();
                                rbtn[j].Location = new System.Drawing.Point(10, top);
                                rbtn[j].Tag = dataTable.Rows[j][0].ToString();
                                rbtn[j].Text = dataTable.Rows[j][1].ToString();
                                rbtn[j].AutoSize = true;
                                top += 20;
                            }
                            // Options are stacked 20 pixels apart from y=20, and the box height is
                            // the next free slot. For example, three options sit at 20, 40 and 60,
                            // and the box is 80 high.
                            gbox[i].Height = top;
                            gbox[i].Tag = pdType;
                            gbox[i].Controls.AddRange(rbtn);
                        }
                        else if (pdType != "0")  //多选
                        {
                            // Every title_Type other than "0", whatever its value, is treated as
                            // multiple choice with independent CheckBoxes.
                            CheckBox[] cbox = new CheckBox[dataTable.Rows.Count];
                            top = 20;
                            for (int j = 0; j < dataTable.Rows.Count; j++)
                            {
                                cbox[j] = new CheckBox();
                                cbox[j].Location = new System.Drawing.Point(10, top);
                                cbox[j].Tag = dataTable.Rows[j][0].ToString();
                                cbox[j].Text = dataTable.Rows[j][1].ToString();
                                cbox[j].AutoSize = true;
                                top += 20;
                            }
                            gbox[i].Height = top;
                            gbox[i].Tag = pdType;
                            gbox[i].Controls.AddRange(cbox);
                        }


                    }
                    // Adding all boxes in one AddRange places them in the flow panel in title
                    // order.
                    SvTitleFPanel.Controls.AddRange(gbox);
                }
            }
            else
            {
                // When the survey row is missing, no groups are built and the form is closed.
                MessageBox.Show("不存在本问卷2，或许已被删除，请点击上面的[刷新]按钮刷新一下列表！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
                return;
            }

        }
    }
}
