/*
 * Adds a survey record to the Lj_Survey table and lists the surveys already stored there, all
 * through one shared DbOperate instance. The constructor fills the list once. The add button
 * checks the inputs, then checks the name and then the identifier for duplicates before it
 * inserts. The name and identifier boxes run the same duplicate checks as the user types or moves
 * the mouse away, showing or hiding the red warning labels.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace QuestionnaireSystem
{
    public partial class SurveyAdd : SurveryWin
    {
        DbOperate dboperate = new DbOperate();
        public SurveyAdd()
        {
            InitializeComponent();
            // AddRange in BindDataSurvey appends, so any later rebind has to clear the list first.
            BindDataSurvey();
        }

        private void SAddBtn_Click(object sender, EventArgs e)
        {
            string SName = SNameText.Text.Trim();
            string SNameStr = "Select Count(id) From Lj_Survey Where Survey_Name='" + SName.Replace("'", "''") + "'";
            string SPople = SPopleText.Text.Trim();
            // An empty or non-numeric copy count is caught by the warning below.
            int OutCount;
            bool IsOutCount = int.TryParse(OutCountTxt.Text.Trim(), out OutCount);
            int SurveyId;
            // If parsing fails, SurveyId stays 0, so the check below treats non-numeric input like
            // the default "0".
            int.TryParse(SurveyIdTxt.Text.Trim(), out SurveyId);
            string OnlySurveyId = "Select * From Lj_Survey Where survey_Id=" + SurveyId;
            DateTime SDate = SDTimePicker.Value;
            string SSqlStr = "Insert into Lj_Survey (survey_Id,survey_Name,survey_Sponsor,survey_OutCount,survey_DateTime) ";
            // The statement is built before validation but only runs once every check passes.
            // Doubled apostrophes keep names such as O'Neil inside the SQL string literals, and
            // the date text follows the current culture's short date format.
            SSqlStr += " values(" + SurveyId + ",'" + SName.Replace("'", "''") + "','" + SPople.Replace("'", "''") + "'," + OutCount + ",'" + SDate.ToShortDateString() + "')";
            // Only a failed parse of the copy count is rejected, so 0 or a negative count still
            // passes.
            if (SurveyId == 0 || SName == "" || SPople == "" || !IsOutCount)
            {
                MessageBox.Show("请输入问卷标识、问卷名称或发起者！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // The name is checked before the identifier, and each check returns early, so one
                // click shows at most one new warning. A name that passes clears its label.
                if (dboperate.ExcuteScrSql(SNameStr) > 0)
                {
                    IsExistSLab.Visible = true;
                    return;
                }
                IsExistSLab.Visible = false;
                if (dboperate.ExcuteScrSql(OnlySurveyId) > 0)
                {
                    SurveyIdIsExistLab.Visible = true;
                    return;
                }
                // Both warnings are clear once both uniqueness checks pass.
                IsExistSLab.Visible = false;
                SurveyIdIsExistLab.Visible = false;
                if (dboperate.ExcuteIntSql(SSqlStr) > 0)
                {
                    if (MessageBox.Show("添加成功！请刷新列表！是否继续添加？", "操作提示", MessageBoxButtons.YesNo,
                     MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        // Resetting the text raises TextChanged on the name and identifier boxes,
                        // which re-runs their duplicate checks.
                        SurveyCancel();
                        // The list is cleared so the rebind does not add the old entries a second
                        // time.
                        SListBox.Items.Clear();
                        BindDataSurvey();

                    }
                    else
                        this.Close();
                }
                else
                {
                    MessageBox.Show("添加失败！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void SCancelBtn_Click(object sender, EventArgs e)
        {
            SurveyCancel();
        }

        private void BindDataSurvey()
        {
            string sqlstr = "Select survey_Id, Survey_Name From Lj_Survey";
            DataTable dtable = dboperate.GetDataTable(sqlstr);
            if (dtable.Rows.Count > 0)
            {
                object[] objstr = new object[dtable.Rows.Count];
                for (int ri = 0; ri < dtable.Rows.Count; ri++)
                {
                    // Entries are numbered from 1, so a first row with id 5 and name A shows as
                    // "1.【5】A".
                    objstr[ri] = ri + 1 + ".【" + dtable.Rows[ri][0].ToString() + "】" + dtable.Rows[ri][1].ToString();
                }
                SListBox.Items.AddRange(objstr);
            }
        }

        /// <summary>
        /// Restores the defaults set by the designer; the date picker and the warning labels are
        /// not touched here.
        /// </summary>
        private void SurveyCancel()
        {
            SNameText.Text = "";
            SurveyIdTxt.Text = "0";
            SPopleText.Text = "";
            OutCountTxt.Text = "10";
        }

        /// <summary>
        /// This handler is wired to both TextChanged and MouseLeave, so every keystroke runs a
        /// database query, even when the name is empty.
        /// </summary>
        private void SNameText_MouseLeave(object sender, EventArgs e)
        {
            string Sname = SNameText.Text.Trim();
            string SNameStr = "Select Count(id) From Lj_Survey Where Survey_Name='" + Sname.Replace("'", "''") + "'";
            if (dboperate.ExcuteScrSql(SNameStr) > 0)
            {
                IsExistSLab.Visible = true;
                return;
            }
            IsExistSLab.Visible = false;
        }

        private void SurveyIdTxt_MouseLeave(object sender, EventArgs e)
        {
            int SurveyId;
            // Non-numeric input hides the warning without querying, leaving the add button's check
            // to reject it.
            if (!int.TryParse(SurveyIdTxt.Text.Trim(), out SurveyId))
            {
                SurveyIdIsExistLab.Visible = false;
                return;
            }
            string OnlySurveyId = "Select * From Lj_Survey Where survey_Id=" + SurveyId;
            if (dboperate.ExcuteScrSql(OnlySurveyId) > 0)
            {
                SurveyIdIsExistLab.Visible = true;
                return;
            }
            SurveyIdIsExistLab.Visible = false;
        }

    }
}
