/*
 * Drives the survey windows: SurveyAdd, opened from MainForm's menu, and SurveyManage with its
 * paged list, refresh button and preview, edit and delete links. Tests seed surveys and questions
 * with AddSurvey and AddTitle and answer modal windows through Answering. They then check
 * Messages, the Lj_Survey, Lj_Title and Lj_Result rows, and a workbook exported by the preview,
 * read back with NPOI's HSSF reader.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using Xunit;

namespace QuestionnaireSystem.Tests
{
    public class SurveyTests : UiTest
    {
        private SurveyAdd OpenSurveyAdd()
        {
            MainForm main = new MainForm();
            main.Show();
            return Open<SurveyAdd>(main, "SurveyAddMenuItem");
        }

        /// <summary>
        /// Sponsor and out count are fixed; tests clear single boxes afterwards to check the
        /// empty-field message.
        /// </summary>
        private void Fill(SurveyAdd add, string name, string sid)
        {
            Find<TextBox>(add, "SNameText").Text = name;
            Find<TextBox>(add, "SPopleText").Text = "张三";
            Find<TextBox>(add, "SurveyIdTxt").Text = sid;
            Find<TextBox>(add, "OutCountTxt").Text = "20";
        }

        private SurveyManage OpenSurveyManage()
        {
            MainForm main = new MainForm();
            main.Show();
            return Open<SurveyManage>(main, "SurveyManageMenuItem");
        }

        [Fact]
        public void AddSurveyStoresItUnderItsIdentifier()
        {
            SurveyAdd add = OpenSurveyAdd();
            Fill(add, "网络调查", "101");
            // Answering No to the success box ends the flow, and the add window is disposed.
            Answering(() => Click(add, "SAddBtn"), Reply(DialogResult.No));

            Assert.StartsWith("添加成功！", Messages.Single());
            Assert.True(add.IsDisposed);
            var row = Sql("Select id,survey_Id,Survey_Name,Survey_Sponsor,Survey_OutCount,Survey_Count,Survey_TitleCount,Survey_DateTime From Lj_Survey").Rows.Cast<System.Data.DataRow>().Single();
            // id takes the identifier 101, SQLite returns integers as long, both counts start at 0
            // and the date is today's short date string.
            Assert.Equal(new object[] { 101L, 101L, "网络调查", "张三", 20L, 0L, 0L, DateTime.Today.ToShortDateString() }, row.ItemArray);
        }

        [Fact]
        public void AddSurveyWarnsOfTakenNameOrIdentifierAndEmptyFields()
        {
            AddSurvey(101, "网络调查");
            SurveyAdd add = OpenSurveyAdd();
            Fill(add, "网络调查", "102");
            // Called outside Answering: a taken name must only show a label, as a modal box here
            // would block the test.
            Click(add, "SAddBtn");
            Assert.True(Find<Label>(add, "IsExistSLab").Visible);

            Fill(add, "信息调查", "101");
            // A taken identifier shows its own label.
            Click(add, "SAddBtn");
            Assert.True(Find<Label>(add, "SurveyIdIsExistLab").Visible);

            // An empty name and then an empty out count each draw the same message, and nothing is
            // stored.
            Fill(add, "", "102");
            Answering(() => Click(add, "SAddBtn"), Ok);
            Fill(add, "信息调查", "102");
            Find<TextBox>(add, "OutCountTxt").Text = "";
            Answering(() => Click(add, "SAddBtn"), Ok);
            Assert.Equal(new[] { "请输入问卷标识、问卷名称或发起者！", "请输入问卷标识、问卷名称或发起者！" }, Messages);
            Assert.Equal(1L, Scalar("Select Count(*) From Lj_Survey"));
        }

        [Fact]
        public void SurveyListPagesAndRefreshes()
        {
            // Surveys 201 to 231 give pages of 30 and 1.
            for (int i = 1; i <= 31; i++)
            {
                AddSurvey(200 + i, "问卷" + i);
            }
            SurveyManage manage = OpenSurveyManage();
            DataGridView grid = Find<DataGridView>(manage, "SurveyDGridView");
            Label pages = Find<Label>(manage, "allPageLab");
            Assert.Equal(30, grid.Rows.Count);
            Assert.Equal("共1/2页", pages.Text);
            Assert.Equal("预览问卷", grid[0, 0].Value);

            ClickLink(manage, "NextLinkLab");
            Assert.Equal(1, grid.Rows.Count);
            // Column 5 holds the survey name.
            Assert.Equal("问卷31", grid[5, 0].Value);
            Assert.Equal("共2/2页", pages.Text);

            // 61 surveys now need 3 pages; the refresh button reloads and goes back to page 1.
            for (int i = 32; i <= 61; i++)
            {
                AddSurvey(200 + i, "问卷" + i);
            }
            Find<ToolStrip>(manage, "toolStrip1").Items["RefToolStripBtn"].PerformClick();
            Assert.Equal("共1/3页", pages.Text);
            Assert.Equal("问卷1", grid[5, 0].Value);
        }

        [Fact]
        public void PreviewShowsTheSurveyAndExportsItToExcel()
        {
            AddSurvey(101, "网络调查");
            // One single-choice question with two options and one multiple-choice question with
            // none.
            AddTitle(101, "网速满意吗", 0, "满意", "不满意");
            AddTitle(101, "常用哪些网站", 1);
            string path = Path.Combine(Root, "preview.xls");
            SurveyManage manage = OpenSurveyManage();
            Answering(() => ClickCell(Find<DataGridView>(manage, "SurveyDGridView"), "预览问卷", 0),
                preview =>
                {
                    ListView list = Find<ListView>(preview, "TPViewLV");
                    // Each question is a group headed by its order and content. Options are items
                    // with a leading space, and a question without options gets a placeholder
                    // item.
                    Assert.Equal(new[] { "1.网速满意吗(单选题)", "2.常用哪些网站(多选题)" }, list.Groups.Cast<ListViewGroup>().Select(g => g.Header));
                    Assert.Equal(new[] { " 满意", " 不满意", "暂无选项" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
                    // The export opens the save dialog answered by SaveAs(path), then a box
                    // answered No; BackBtn then closes the preview.
                    Click(preview, "OutExcelBtn");
                    Click(preview, "BackBtn");
                },
                SaveAs(path), Reply(DialogResult.No));

            Assert.StartsWith("导出成功！", Messages.Single());
            using (FileStream file = File.OpenRead(path))
            {
                var sheet = new HSSFWorkbook(file).GetSheetAt(0);
                // Reads cell (row, column) as text from the first sheet.
                Func<int, int, string> cell = (r, c) => sheet.GetRow(r).GetCell(c).StringCellValue;
                Assert.Equal("网络调查", cell(0, 1));
                // Rows 1 and 2 hold the sponsor, the question count and the out count of 10 that
                // AddSurvey sets.
                Assert.Equal("发起者：张三", cell(1, 0));
                Assert.Equal("共有题目：2道", cell(1, 2));
                Assert.Equal("发放问卷：10份", cell(2, 0));
                // Questions and their options follow from row 3, one per row, in order.
                Assert.Equal("1.网速满意吗(单选题)", cell(3, 0));
                Assert.Equal(" 满意", cell(4, 0));
                Assert.Equal(" 不满意", cell(5, 0));
                Assert.Equal("2.常用哪些网站(多选题)", cell(6, 0));
                Assert.Equal("暂无选项", cell(7, 0));
            }
        }

        [Fact]
        public void EditSurveyKeepsItsIdentifierAndRefusesEmptyFields()
        {
            AddSurvey(101, "网络调查");
            AddSurvey(102, "信息调查");
            SurveyManage manage = OpenSurveyManage();
            Answering(() => ClickCell(Find<DataGridView>(manage, "SurveyDGridView"), "编辑问卷", 0),
                modify =>
                {
                    Assert.Equal("网络调查", Find<TextBox>(modify, "SNameText").Text);
                    // An empty name draws the message, then a name taken by survey 102 only shows
                    // the label.
                    Find<TextBox>(modify, "SNameText").Text = "";
                    Click(modify, "SModifyBtn");
                    Find<TextBox>(modify, "SNameText").Text = "信息调查";
                    Click(modify, "SModifyBtn");
                    Assert.True(Find<Label>(modify, "IsExistSLab").Visible);
                    Find<TextBox>(modify, "SNameText").Text = "校园网络调查";
                    Find<TextBox>(modify, "SPopleText").Text = "李四";
                    Find<TextBox>(modify, "OutCountTxt").Text = "50";
                    // The valid save; Ok answers its success box.
                    Click(modify, "SModifyBtn");
                },
                Ok, Ok);

            Assert.Equal(new[] { "请输入问卷名称、发起者或发放份数！", "修改成功！请刷新列表！" }, Messages);
            // id and identifier stay 101 while name, sponsor and out count change; survey 102 is
            // untouched.
            Assert.Equal(new object[] { 101L, "校园网络调查", "李四", 50L }, Sql("Select id,Survey_Name,Survey_Sponsor,Survey_OutCount From Lj_Survey Where survey_Id=101").Rows[0].ItemArray);
            Assert.Equal("信息调查", Scalar("Select Survey_Name From Lj_Survey Where survey_Id=102"));
        }

        [Fact]
        public void DeleteSurveyTakesItsQuestionsAndOptions()
        {
            AddSurvey(101, "网络调查");
            AddSurvey(102, "信息调查");
            AddTitle(101, "网速满意吗", 0, "满意", "不满意");
            AddTitle(102, "信息够用吗", 0, "够", "不够");
            SurveyManage manage = OpenSurveyManage();
            DataGridView grid = Find<DataGridView>(manage, "SurveyDGridView");
            // Ok to confirm, Ok to the success message; row 0 is survey 101.
            Answering(() => ClickCell(grid, "删除", 0), Ok, Ok);

            Assert.Equal("删除成功！", Messages.Last());
            Assert.Equal(0L, Scalar("Select Count(*) From Lj_Survey Where survey_Id=101"));
            Assert.Equal(0L, Scalar("Select Count(*) From Lj_Title Where title_sid=101"));
            // The survey's questions and options go with it, while survey 102 keeps its two
            // options.
            Assert.Equal(0L, Scalar("Select Count(*) From Lj_Result Where Result_sid=101"));
            Assert.Equal(2L, Scalar("Select Count(*) From Lj_Result Where Result_sid=102"));
            // The grid reloads with the remaining survey.
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal("信息调查", grid[5, 0].Value);
        }
    }
}
