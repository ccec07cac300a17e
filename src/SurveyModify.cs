/*
 * Loads one survey's name, sponsor, issued count and date into the form, then writes the edited
 * values back to the same row. The survey id parsed in the constructor keys both the read and the
 * update. The name check excludes that same id, so saving without renaming passes.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace QuestionnaireSystem
{
    /// <summary>
    /// 编辑问卷：名称、发起者、发放份数和发放时间；问卷标识不变，题目和统计都指向它
    /// </summary>
    public partial class SurveyModify : SurveryWin
    {
        DbOperate dboperate = new DbOperate();
        private int surveyId;

        public SurveyModify(string sid)
        {
            InitializeComponent();
            // Convert.ToInt32 throws if sid is not a number; the id must be set before
            // BindDataSurvey runs.
            surveyId = Convert.ToInt32(sid);
            BindDataSurvey();
        }

        private void BindDataSurvey()
        {
            string sqlstr = "Select Survey_Name,Survey_Sponsor,Survey_OutCount,Survey_DateTime From Lj_Survey Where survey_Id=?";
            DataTable dtable = dboperate.GetDataTable(sqlstr, surveyId);
            // With no matching row the fields keep their designer defaults.
            if (dtable.Rows.Count > 0)
            {
                SNameText.Text = dtable.Rows[0][0].ToString();
                SPopleText.Text = dtable.Rows[0][1].ToString();
                OutCountTxt.Text = dtable.Rows[0][2].ToString();
                SDTimePicker.Value = Convert.ToDateTime(dtable.Rows[0][3]);
            }
        }

        private void SModifyBtn_Click(object sender, EventArgs e)
        {
            string SName = SNameText.Text.Trim();
            string SPople = SPopleText.Text.Trim();
            int OutCount;
            // int.TryParse rejects an empty or non-numeric count such as "12a", while a negative
            // number such as "-3" passes.
            if (SName == "" || SPople == "" || !int.TryParse(OutCountTxt.Text.Trim(), out OutCount))
            {
                MessageBox.Show("请输入问卷名称、发起者或发放份数！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // 问卷名称不能与其他问卷相同
            string SNameStr = "Select id From Lj_Survey Where Survey_Name=? and survey_Id<>?";
            if (dboperate.GetDataTable(SNameStr, SName, surveyId).Rows.Count > 0)
            {
                IsExistSLab.Visible = true;
                return;
            }
            IsExistSLab.Visible = false;
            string SSqlStr = "Update Lj_Survey Set Survey_Name=?,Survey_Sponsor=?,Survey_OutCount=?,Survey_DateTime=? Where survey_Id=?";
            // The date is stored as ToShortDateString text, so its format follows the current
            // culture; a positive result from ExcuteIntSql is treated as success.
            if (dboperate.ExcuteIntSql(SSqlStr, SName, SPople, OutCount, SDTimePicker.Value.ToShortDateString(), surveyId) > 0)
            {
                MessageBox.Show("修改成功！请刷新列表！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            else
            {
                MessageBox.Show("修改失败！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
