/*
 * Lets the user pick a saved survey and add one question to it, along with its answer options. The
 * constructor receives the question's title, type and comma-separated options, then fills the
 * survey drop-down. On load and on each selection change, the chosen survey's id is looked up by
 * its name and the survey's existing questions are listed in order. The insert button rejects a
 * duplicate, adds the question row and reads back its id. It then adds one answer row per option,
 * sets the question's order, raises the survey's question count and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace QuestionnaireSystem
{
    /// <summary>
    /// 添加问题至已存问卷
    /// </summary>
    public partial class TitleStAddSurvey : SurveryWin
    {
        /// <summary>
        /// Question text; it is joined with the type to form the stored question content.
        /// </summary>
        private string title;

        private string type;

        /// <summary>
        /// Answer options joined by commas; each piece becomes one Lj_Result row.
        /// </summary>
        private string content;

        DbOperate dboperate = new DbOperate();


        #region 构造函数
        public TitleStAddSurvey(string title,string type,string content)
        {
            InitializeComponent();
            // InitializeComponent must run first so the combo box exists and its change handler is
            // wired; setting SelectedIndex inside BindSurveyData can already fill the question
            // list.
            BindSurveyData();
            this.title = title;
            this.type = type;
            this.content = content;
        }
        #endregion


        #region 插入题目
        private void TitleInSurveyBtn_Click(object sender, EventArgs e)
        {
            int temptype;

            // Maps the type label to the stored code: 单选题 gives 0, 多选题 gives 1, and any other
            // label gives 2.
            if (type == "单选题")
            {
                temptype = 0;
            }
            else if (type == "多选题")
            {
                temptype = 1;
            }
            else
            {
                temptype = 2;
            }

            // If no survey was bound, SelectedValue is null and Convert.ToInt32 yields 0.
            int sid = Convert.ToInt32(SurveyComBox.SelectedValue);

            // The stored content is the title plus the type in brackets, e.g. 年龄 and 单选题 give
            // 年龄(单选题); single quotes are doubled so the SQL literal stays intact.
            string tempstr = (title + "(" + type + ")").Replace("'", "''");
            //判断此问卷中是否已存在该题目,存在则退出
            string isexist = "Select Count(*) From Lj_Title Where Title_Content='" + tempstr + "' and Title_Sid=" + sid;
            int intisexist = dboperate.ExcuteScrSql(isexist);
            if (intisexist > 0)
            {
                MessageBox.Show("此题已存在于此卷中！请重新选择问卷！","操作提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            //插入新题目
            string inintos="Insert Into Lj_Title(Title_Sid,Title_Content,Title_Type,Title_IsAddTSt)  Values("+sid+",'"+tempstr+"',"+temptype+",0)";

            if (dboperate.ExcuteIntSql(inintos) > 0)
            {
                //获取新题目的id值
                string selectintos = "Select id From Lj_Title Where Title_Content='" + tempstr + "' and Title_Sid=" + sid;
                // The new id is found by content and survey; the earlier duplicate check means
                // only this row should match.
                int selectintosid = dboperate.ExcuteScrSql(selectintos);
                
                string inResult="";
                //插入问题结果
                string[] tempsz = content.Split(',');
                // Split returns at least one piece, so an empty content string still adds one
                // empty answer row.
                for (int i= 0; i < tempsz.Length; i++)
                {
                    inResult = "";
                    inResult += "Insert Into Lj_Result(Result_Sid,Result_Tid,Result_Content) Values(" + sid + "," + selectintosid + ",'" + tempsz[i].Replace("'", "''") + "')";
                    dboperate.ExcuteSql(inResult);
                }
                
                //更新问题顺序
                string upTitle_oder = "Update Lj_Title Set Title_Order=" + selectintosid + " Where id=" + selectintosid;
                // The new question's order value is set to its own id; BindTListBox sorts by this
                // column.
                dboperate.ExcuteSql(upTitle_oder);

                //更新问卷中题目数量
                string updateStNum = "Update Lj_Survey Set Survey_TitleCount=Survey_TitleCount+1 Where id=" + sid;
                dboperate.ExcuteSql(updateStNum);

                MessageBox.Show("插入题目成功！请刷新相关列表！","操作提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Close();
            }
            else
            {
                MessageBox.Show("插入题目失败！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // The form closes on failure as well, so the user must reopen it to try again.
                this.Close();
            }
        }
        #endregion


        #region 取消按钮
        private void CancelBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion


        #region 绑定下拉列表
        private void BindSurveyData()
        {
            string intossursql="Select survey_Id,Survey_Name From Lj_Survey";
            DataTable dt = new DbOperate().GetDataTable(intossursql);
            if (dt.Rows.Count > 0)
            {
                this.SurveyComBox.DataSource = dt;
                this.SurveyComBox.DisplayMember = "Survey_Name";
                this.SurveyComBox.ValueMember = "survey_Id";
                // Selecting the first survey raises SelectedIndexChanged, which fills the question
                // list.
                this.SurveyComBox.SelectedIndex = 0;
            }
        }
        #endregion


        #region 绑定问卷中的题目列表
        private void BindTListBox(string sid)
        {
            string sql="Select Title_Content From Lj_Title Where Title_Sid="+Convert.ToInt32(sid)+" Order By title_order asc";
            DataTable dt=dboperate.GetDataTable(sql);
            if(dt.Rows.Count>0)
            {             
                Object [] os=new Object[dt.Rows.Count];

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Items are numbered from 1, so the second row is shown as 2. followed by its
                    // content.
                    os[i] = (i + 1) + "." + dt.Rows[i][0].ToString();
                }            
                this.TListBox.Items.AddRange(os);
            }
        }
        #endregion


        #region 窗体加载
        private void TitleStAddSurvey_Load(object sender, EventArgs e)
        {
            string sql = "Select survey_Id From Lj_Survey Where Survey_Name='" + SurveyComBox.Text.Trim().Replace("'", "''") + "'";
            string sid = dboperate.ExcuteScrSql(sql).ToString();
            // BindTListBox only appends items, so the list is cleared first to avoid stacking
            // entries from an earlier fill.
            this.TListBox.Items.Clear();
            BindTListBox(sid);
        }
        #endregion


        #region 问卷改变事件
        private void SurveyComBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            string sql = "Select survey_Id From Lj_Survey Where Survey_Name='" + SurveyComBox.Text.Trim().Replace("'", "''") + "'";
            string sid = dboperate.ExcuteScrSql(sql).ToString();
            this.TListBox.Items.Clear();
            BindTListBox(sid);
        }
        #endregion
    }
}
