/*
 * Drives the question-bank window, TitleStorage, opened from MainForm's menu: its paged list, type
 * filter, view, insert, edit, delete and add. Each test seeds rows, acts through the UiTest
 * helpers and lets Answering hand each modal window to the next answer in opening order. It then
 * checks Messages and the database.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace QuestionnaireSystem.Tests
{
    public class StorageTests : UiTest
    {
        /// <summary>
        /// Returns the last TitleStorage open after the menu click, so the menu item must open it
        /// modelessly.
        /// </summary>
        private TitleStorage OpenStorage()
        {
            MainForm main = new MainForm();
            main.Show();
            return Open<TitleStorage>(main, "TitleStorageMenuItem");
        }

        /// <summary>
        /// Options go into TitleSt_TRContent as given, comma separated here as the windows split
        /// them. The values are pasted into the SQL text, so they must hold no quote.
        /// </summary>
        private void AddBankTitle(string title, string type, string options)
        {
            Sql("Insert Into Lj_TitleStorage(TitleSt_Title,TitleSt_Type,TitleSt_TRContent) Values('" + title + "','" + type + "','" + options + "')");
        }

        [Fact]
        public void BankListsByTypeAndPages()
        {
            // 31 single-choice rows plus one multiple-choice row make 32, which gives pages of 30
            // and 2.
            for (int i = 1; i <= 31; i++)
            {
                AddBankTitle("单选" + i, "单选题", "A,B");
            }
            AddBankTitle("多选1", "多选题", "A,B");
            TitleStorage storage = OpenStorage();
            DataGridView grid = Find<DataGridView>(storage, "TStorageGView");
            Assert.Equal(30, grid.Rows.Count);
            Assert.Equal("共1/2页", Find<Label>(storage, "allPageLab").Text);
            Assert.Equal("查看题目", grid[0, 0].Value);
            ClickLink(storage, "NextLinkLab");
            // Column 5 holds the title; page 2 has the last single-choice row and the
            // multiple-choice row, in insert order.
            Assert.Equal(new object[] { "单选31", "多选1" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[5].Value));

            // Picking item 2 narrows the list to multiple choice and recounts the pages.
            Pick(storage, "TMenuListBox", 2);
            Assert.Equal("多选1", grid[5, 0].Value);
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal("共1/1页", Find<Label>(storage, "allPageLab").Text);
        }

        [Fact]
        public void ViewBankQuestionAndInsertItIntoASurvey()
        {
            AddSurvey(101, "网络调查");
            AddBankTitle("常用哪些网站", "多选题", "A,B");
            TitleStorage storage = OpenStorage();
            // The view window opens the insert window, whose button inserts into the one survey;
            // Ok closes the success message.
            Answering(() => ClickCell(Find<DataGridView>(storage, "TStorageGView"), "查看题目", 0),
                look =>
                {
                    Assert.Equal("常用哪些网站", Find<Label>(look, "TConLabel").Text);
                    Assert.Equal("多选题", Find<Label>(look, "TtypeLabel").Text);
                    Assert.Equal(new[] { "A", "B" }, Find<ListView>(look, "LookLView").Items.Cast<ListViewItem>().Select(i => i.Text));
                    Click(look, "InsertSureryBtn");
                },
                insert => Click(insert, "TitleInSurveyBtn"), Ok);

            Assert.Equal("插入题目成功！请刷新相关列表！", Messages.Single());
            // The copy gets the title with its type appended, type code "1" for multiple choice,
            // and order 1 as the survey's first question.
            Assert.Equal(new object[] { 101L, "常用哪些网站(多选题)", "1", 1L }, Sql("Select title_sid,title_content,title_type,title_order From Lj_Title").Rows[0].ItemArray);
            // Each comma-separated bank option becomes its own Lj_Result row.
            Assert.Equal(new object[] { "A", "B" }, Sql("Select Result_content From Lj_Result Where Result_sid=101 and Result_tid=1").Rows.Cast<System.Data.DataRow>().Select(r => r[0]));
            Assert.Equal(1L, Scalar("Select Survey_TitleCount From Lj_Survey"));
        }

        [Fact]
        public void InsertBankQuestionRefusesASurveyThatHasIt()
        {
            AddSurvey(101, "网络调查");
            AddTitle(101, "常用哪些网站", 1, "A");
            AddBankTitle("常用哪些网站", "多选题", "A,B");
            TitleStorage storage = OpenStorage();
            Answering(() => ClickCell(Find<DataGridView>(storage, "TStorageGView"), "插入到问卷", 0),
                insert =>
                {
                    Assert.Equal(new[] { "1.常用哪些网站(多选题)" }, Find<ListBox>(insert, "TListBox").Items.Cast<string>());
                    // The refusal box opens inside this answer and is taken by the final Ok, since
                    // the timer keeps ticking in the nested modal loop; the insert window stays
                    // open until CancelBtn.
                    Click(insert, "TitleInSurveyBtn");
                    Click(insert, "CancelBtn");
                },
                Ok);

            Assert.Equal("此题已存在于此卷中！请重新选择问卷！", Messages.Single());
            Assert.Equal(1L, Scalar("Select Count(*) From Lj_Title"));
        }

        [Fact]
        public void EditBankQuestion()
        {
            AddBankTitle("常用哪些网站", "多选题", "A,B");
            TitleStorage storage = OpenStorage();
            Answering(() => ClickCell(Find<DataGridView>(storage, "TStorageGView"), "编辑题目", 0),
                modify =>
                {
                    Assert.Equal(2, Find<FlowLayoutPanel>(modify, "TItemContPanel").Controls.Count);
                    Find<RichTextBox>(modify, "TRichTitleText").Text = "";
                    Click(modify, "TModifyBtn");
                    Find<RichTextBox>(modify, "TRichTitleText").Text = "常去哪些网站";
                    // Index 0 is single choice; TSItemSubBtn removes the last option, leaving "A".
                    Find<ComboBox>(modify, "TCombBtn").SelectedIndex = 0;
                    Click(modify, "TSItemSubBtn");
                    Click(modify, "TModifyBtn");
                },
                Ok, Ok, look => Click(look, "BackBtn"));
            Assert.Equal(new[] { "请输入标题！", "修改题目成功！请刷新相关列表！" }, Messages);
            Assert.Equal(new object[] { "常去哪些网站", "单选题", "A" }, Sql("Select TitleSt_Title,TitleSt_Type,TitleSt_TRContent From Lj_TitleStorage").Rows[0].ItemArray);
        }

        [Fact]
        public void DeleteBankQuestionUnmarksItsSurveyQuestions()
        {
            AddSurvey(101, "网络调查");
            AddTitle(101, "常用哪些网站", 1, "A");
            // '0' marks the survey question as filed in the bank; deleting the matching bank row
            // sets it back to '1'.
            Sql("Update Lj_Title Set title_IsAddTSt='0'");
            AddBankTitle("常用哪些网站", "多选题", "A,B");
            AddBankTitle("网速满意吗", "单选题", "满意");
            TitleStorage storage = OpenStorage();
            DataGridView grid = Find<DataGridView>(storage, "TStorageGView");
            Answering(() => ClickCell(grid, "删除", 0), Ok, Ok);

            Assert.Equal("删除成功！", Messages.Last());
            Assert.Equal("网速满意吗", Scalar("Select TitleSt_Title From Lj_TitleStorage"));
            Assert.Equal("1", Scalar("Select title_IsAddTSt From Lj_Title"));
            Assert.Equal(1, grid.Rows.Count);
        }

        [Fact]
        public void AddBankQuestionRefusesAnEmptyTitle()
        {
            TitleStorage storage = OpenStorage();
            Answering(() => ClickLink(storage, "StAddLinkLabel"),
                add =>
                {
                    Click(add, "TAddBtn");
                    Find<ComboBox>(add, "TCombBtn").SelectedIndex = 1;
                    Find<RichTextBox>(add, "TRichTitleText").Text = "常用哪些网站";
                    // Each new option box starts with its number, so two untouched boxes store
                    // "(1).,(2).".
                    Click(add, "TSItemAddBtn");
                    Click(add, "TSItemAddBtn");
                    Click(add, "TAddBtn");
                },
                Ok, Ok);

            Assert.Equal(new[] { "请输入标题！", "添加题目成功！请刷新相关列表！" }, Messages);
            Assert.Equal(new object[] { "常用哪些网站", "多选题", "(1).,(2)." }, Sql("Select TitleSt_Title,TitleSt_Type,TitleSt_TRContent From Lj_TitleStorage").Rows[0].ItemArray);
        }
    }
}
