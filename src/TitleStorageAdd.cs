/*
 * Builds a question-bank entry from a form: the user picks single or multiple choice, types a
 * title, and adds or removes option boxes, each prefilled with its running number. On submit the
 * title is checked against Lj_TitleStorage, the option texts are joined with commas in the order
 * the boxes were added, and one row is inserted through DbOperate. The window closes only when the
 * insert reports a changed row.
 */
using System;
using System.Windows.Forms;

namespace QuestionnaireSystem
{
    /// <summary>
    /// 向题库添加题目：题型、标题和以逗号连接的备选项
    /// </summary>
    public partial class TitleStorageAdd : SurveryWin
    {
        private DbOperate dboperate = new DbOperate();
        /// <summary>
        /// Number shown in the next new option box; adding and removing keep it at the box count
        /// plus one, so after two adds and one removal it is 2 and the next box reads (2)..
        /// </summary>
        private int tcount = 1;

        public TitleStorageAdd()
        {
            InitializeComponent();
            TCombBtn.Items.Add("单选题");
            TCombBtn.Items.Add("多选题");
            // Preselecting the first type keeps SelectedItem non-null when TAddBtn_Click reads it.
            TCombBtn.SelectedIndex = 0;
        }

        private void TSItemSubBtn_Click(object sender, EventArgs e)
        {
            int ststcount = TItemContPanel.Controls.Count - 1;
            if (ststcount >= 0)
            {
                TItemContPanel.Controls.RemoveAt(ststcount);
                tcount = tcount - 1;
            }
            else
            {
                MessageBox.Show("请不要再删了,都删完了!^_^", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void TSItemAddBtn_Click(object sender, EventArgs e)
        {
            TextBox tb = new TextBox();
            tb.Width = 345;
            tb.Height = 21;
            tb.Text = "(" + tcount.ToString() + ").";
            this.TItemContPanel.Controls.Add(tb);
            tcount++;
        }

        private void TAddBtn_Click(object sender, EventArgs e)
        {
            string tcontent = this.TRichTitleText.Text.Trim();
            if (tcontent == "")
            {
                MessageBox.Show("请输入标题！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (dboperate.GetDataTable("Select id From Lj_TitleStorage Where TitleSt_Title=?", tcontent).Rows.Count > 0)
            {
                MessageBox.Show("题库中已经存在该题了！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            string temp = "";
            foreach (Control tc in TItemContPanel.Controls)
            {
                temp += tc.Text + ",";
            }
            // With boxes (1).A and (2).B, temp becomes (1).A,(2).B, and the Substring below cuts
            // the trailing comma; with no boxes the stored text is 暂无选项.
            if (temp == "")
            {
                temp = "暂无选项,";
            }
            string strsqlinsert = "Insert Into Lj_TitleStorage(TitleSt_Title,TitleSt_Type,TitleSt_TRContent) Values(?,?,?)";
            if (dboperate.ExcuteIntSql(strsqlinsert, tcontent, TCombBtn.SelectedItem.ToString(), temp.Substring(0, temp.Length - 1)) > 0)
            {
                MessageBox.Show("添加题目成功！请刷新相关列表！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Close();
            }
            else
            {
                MessageBox.Show("添加题目失败！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
