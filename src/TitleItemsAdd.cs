/*
 * Collects the answer options for one question, shows its text, and lets the user add or remove
 * option text boxes. On save, each box becomes a Lj_Result row keyed by index, survey and title
 * ids. The comma-joined options may also be written to the question bank entry. Closing the window
 * runs a check that leaves at least one option row for the question.
 */
using System;
using System.Windows.Forms;

namespace QuestionnaireSystem
{
    /// <summary>
    /// 为新添加的题目录入备选项
    /// </summary>
    public partial class TitleItemsAdd : SurveryWin
    {
        DbOperate dboperate = new DbOperate();
        private int surveyId;
        private int indexId;
        private int titleId;
        // The title was filed in the bank when TitleAdd's combo stood on index 0 ("是").
        private bool isStorage;
        /// <summary>
        /// Number shown in the next new box; it starts at 1 and moves with each add or remove.
        /// </summary>
        private int tcount = 1;

        /// <param name="sid">问卷标识</param>
        /// <param name="indexId">题目对应指标标识</param>
        /// <param name="tid">题目ID</param>
        /// <param name="isStorageIndex">是否存入题库的下拉框索引（0 是，1 否）</param>
        /// <param name="isStorageEnabled">是否存入题库的下拉框是否可用</param>
        public TitleItemsAdd(string sid, string indexId, string tid, int isStorageIndex, bool isStorageEnabled)
        {
            InitializeComponent();
            this.surveyId = Convert.ToInt32(sid);
            this.indexId = Convert.ToInt32(indexId);
            this.titleId = Convert.ToInt32(tid);
            // Both conditions must hold: index 0 with the combo disabled gives false.
            this.isStorage = isStorageIndex == 0 && isStorageEnabled;
            // Rows[0] requires a Lj_Title row with this id to exist.
            TConLabel.Text = dboperate.GetDataTable("Select Title_Content From Lj_Title Where id=?", titleId).Rows[0][0].ToString();
        }

        private void TSItemAddBtn_Click(object sender, EventArgs e)
        {
            TextBox txtTitem = new TextBox();
            txtTitem.Width = 342;
            txtTitem.Height = 21;
            // With tcount at 2 the new box reads "(2)."; the prefix stays in the text that is
            // saved.
            txtTitem.Text = "(" + tcount.ToString() + ").";
            this.TItemContPanel.Controls.Add(txtTitem);
            tcount++;
        }

        private void TSItemSubBtn_Click(object sender, EventArgs e)
        {
            // Index of the last box, or -1 when the panel is empty, which shows the message
            // instead.
            int cNum = this.TItemContPanel.Controls.Count - 1;
            if (cNum >= 0)
            {
                this.TItemContPanel.Controls.RemoveAt(cNum);
                // Decrementing lets the next added box reuse the removed number.
                tcount--;
            }
            else
            {
                MessageBox.Show("请不要再删了,都删完了!^_^", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void TAddBtn_Click(object sender, EventArgs e)
        {
            string strResSql = "Insert into Lj_Result(result_index,Result_sid,Result_tid,Result_content) Values(?,?,?,?)";
            string itemcontent = "";
            foreach (Control txtTitem in TItemContPanel.Controls)
            {
                dboperate.ExcuteIntSql(strResSql, indexId, surveyId, titleId, txtTitem.Text);
                itemcontent += txtTitem.Text + ",";
            }
            // This is empty only when the panel had no boxes, so the loop inserted nothing.
            if (itemcontent == "")
            {
                dboperate.ExcuteIntSql(strResSql, indexId, surveyId, titleId, "暂无选项");
                itemcontent = "暂无选项,";
            }
            if (isStorage)
            {
                // The bank entry holds the title without its "(单选题)" suffix, and the options
                // joined with commas.
                string strTitle = TConLabel.Text.Substring(0, TConLabel.Text.Length - 5);
                string strItemSql = "Update Lj_TitleStorage Set TitleSt_TRContent=? Where TitleSt_Title=?";
                // Trimming the last character drops the trailing comma: "(1).A,(2).B," becomes
                // "(1).A,(2).B".
                dboperate.ExcuteIntSql(strItemSql, itemcontent.Substring(0, itemcontent.Length - 1), strTitle);
            }
            MessageBox.Show("添加选项成功！请刷新相关列表！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // Close raises FormClosed, which finds the rows just inserted and adds nothing more.
            this.Close();
        }

        private void TitleItemsAdd_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closed without saving, the question still gets the option 暂无选项, as TitleAdd's 否
            // answer gives it.
            if (dboperate.GetDataTable("Select id From Lj_Result Where Result_tid=?", titleId).Rows.Count == 0)
            {
                dboperate.ExcuteIntSql("Insert into Lj_Result(result_index,Result_sid,Result_tid,Result_content) Values(?,?,?,?)", indexId, surveyId, titleId, "暂无选项");
            }
        }
    }
}
