/*
 * Offers every survey in Lj_Survey in a drop-down that shows Survey_Name and keeps survey_Id as
 * the value. Confirming opens SurveyAddStat modally for the chosen id, disposes it, then closes
 * this form.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace QuestionnaireSystem
{
    public partial class AddStat : SurveryWin
    {
        public AddStat()
        {
            InitializeComponent();
        }

        private void AddStat_Load(object sender, EventArgs e)
        {
            string sql = "Select survey_Id,Survey_Name From Lj_Survey";
            DataTable dtable = new DbOperate().GetDataTable(sql);
            if (dtable.Rows.Count > 0)
            {
                SurveyComBox.DataSource = dtable;
                SurveyComBox.DisplayMember = "Survey_Name";
                SurveyComBox.ValueMember = "survey_Id";
            }
        }

        private void SurveyBtn_Click(object sender, EventArgs e)
        {
            // With no surveys no DataSource is bound, so SelectedValue stays null and the button
            // does nothing.
            if (SurveyComBox.SelectedValue == null)
            {
                return;
            }
            string sId = SurveyComBox.SelectedValue.ToString();
            SurveyAddStat sadd = new SurveyAddStat(sId);
            sadd.ShowDialog();
            sadd.Dispose();
            this.Close();
        }


    }
}
