/*
 * Drives the question windows: TitleAdd and the options window it can open, TitleManage's paged
 * list with its view, edit, move and delete links, and three viewer forms built directly. Tests
 * seed surveys, questions and bank rows, act through the UiTest helpers and let Answering hand
 * each modal window to the next answer in opening order. They then check Messages and the database
 * rows. AddTitle stores title_IsAddTSt as 1 and title_order equal to the new id, which the order
 * and bank-state asserts build on.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace QuestionnaireSystem.Tests
{
    public class TitleTests : UiTest
    {
        /// <summary>
        /// Returns the last form of type T open after the menu click, so that window must open
        /// modelessly.
        /// </summary>
        private T OpenFromMain<T>(string menuItem) where T : Form
        {
            MainForm main = new MainForm();
            main.Show();
            return Open<T>(main, menuItem);
        }

        /// <summary>
        /// Builds the answer for the options window: each text gets a new option box and is
        /// appended after the number the box starts with, as the stored "(1).满意" shows. TAddBtn
        /// then saves, and its message box is left to the next answer.
        /// </summary>
        private static Action<Form> EnterOptions(params string[] options)
        {
            return items =>
            {
                foreach (string option in options)
                {
                    Click(items, "TSItemAddBtn");
                    Find<FlowLayoutPanel>(items, "TItemContPanel").Controls.Cast<Control>().Last().Text += option;
                }
                Click(items, "TAddBtn");
            };
        }

        [Fact]
        public void AddQuestionFromMainFormWithItsIndicatorOptionsAndBankEntry()
        {
            AddSurvey(101, "网络调查");
            TitleAdd add = OpenFromMain<TitleAdd>("TitleAddMenuItem");
            // With one survey, TitleAdd preselects it and fills the indicator box for it.
            Assert.Equal("网络调查", Find<ComboBox>(add, "SCombBtn").Text);
            Assert.Equal("网络架构指标", Find<ComboBox>(add, "comboBoxIndex").Text);
            Find<RichTextBox>(add, "TRichTitleText").Text = "网速满意吗";
            // Yes to the offer to add options now, then the options window, then Ok for its
            // success box.
            Answering(() => Click(add, "TAddBtn"), Reply(DialogResult.Yes), EnterOptions("满意", "不满意"), Ok);

            Assert.Equal(new[] { "题目添加成功！请刷新相关列表！是否需要马上添加选项？", "添加选项成功！请刷新相关列表！" }, Messages);
            var title = Sql("Select id,title_index,title_sid,title_content,title_type,title_IsAddTSt,title_order From Lj_Title").Rows[0].ItemArray;
            // Type code "0" is single choice, and title_IsAddTSt "0" means filed in the bank; the
            // default bank choice filed it, as the bank row below shows.
            Assert.Equal(new object[] { 1L, 1L, 101L, "网速满意吗(单选题)", "0", "0", 1L }, title);
            // Each option is its own row under question 1, with its number kept in the text.
            Assert.Equal(new[] { "1,101,1,(1).满意", "1,101,1,(2).不满意" }, Sql("Select result_index,Result_sid,Result_tid,Result_content From Lj_Result").Rows.Cast<System.Data.DataRow>().Select(r => string.Join(",", r.ItemArray)));
            Assert.Equal(new object[] { "网速满意吗", "单选题", "(1).满意,(2).不满意" }, Sql("Select TitleSt_Title,TitleSt_Type,TitleSt_TRContent From Lj_TitleStorage").Rows[0].ItemArray);
            Assert.Equal(1L, Scalar("Select Survey_TitleCount From Lj_Survey"));
        }

        [Fact]
        public void AddQuestionChecksTitleAndDuplicates()
        {
            AddSurvey(101, "网络调查");
            AddTitle(101, "网速满意吗", 0, "满意");
            Sql("Insert Into Lj_TitleStorage(TitleSt_Title,TitleSt_Type,TitleSt_TRContent) Values('常用哪些网站','多选题','A,B')");
            TitleAdd add = OpenFromMain<TitleAdd>("TitleAddMenuItem");
            Answering(() => Click(add, "TAddBtn"), Ok);
            Assert.Equal("请输入标题！", Messages.Single());

            // The check runs as the text changes: a title already in this survey warns and
            // disables the add button.
            Find<RichTextBox>(add, "TRichTitleText").Text = "网速满意吗";
            Assert.Equal("*该题已在此问卷中存在！请重新输入！", Find<Label>(add, "IsStorageLab").Text);
            Assert.False(Find<Button>(add, "TAddBtn").Enabled);
            Sql("Insert Into Lj_TitleStorage(TitleSt_Title,TitleSt_Type,TitleSt_TRContent) Values('网速满意吗','单选题','满意')");
            Find<ComboBox>(add, "TCombBtn").SelectedIndex = 1;
            // With a trailing space and multiple choice, the survey warning gives way to the bank
            // warning and the button is enabled again.
            Find<RichTextBox>(add, "TRichTitleText").Text = "网速满意吗 ";
            Assert.Equal("*题库中已经存在该题了！", Find<Label>(add, "IsStorageLab").Text);
            Assert.True(Find<Button>(add, "TAddBtn").Enabled);

            Find<RichTextBox>(add, "TRichTitleText").Text = "常用哪些网站";
            Assert.Equal("*题库中已经存在该题了！", Find<Label>(add, "IsStorageLab").Text);
            // A bank match also switches the bank choice to index 1.
            Assert.Equal(1, Find<ComboBox>(add, "IsStorageCoMBox").SelectedIndex);
            // The link shows the matching bank question with its comma-separated options split.
            Answering(() => ClickLink(add, "LookStLinkLab"), look =>
            {
                Assert.Equal("常用哪些网站", Find<Label>(look, "TConLabel").Text);
                Assert.Equal(new[] { "A", "B" }, Find<ListView>(look, "LookLView").Items.Cast<ListViewItem>().Select(i => i.Text));
                Click(look, "BackBtn");
            });
        }

        [Fact]
        public void AddQuestionFromSurveyManageWithoutOptionsOrBank()
        {
            AddSurvey(201, "信息调查");
            SurveyManage manage = OpenFromMain<SurveyManage>("SurveyManageMenuItem");
            // The add link on the grid opens TitleAdd for survey 201, with that survey's
            // indicator.
            Answering(() => ClickCell(Find<DataGridView>(manage, "SurveyDGridView"), "添加题目", 0),
                add =>
                {
                    Assert.Equal("信息流指标", Find<ComboBox>(add, "comboBoxIndex").Text);
                    Find<ComboBox>(add, "TCombBtn").SelectedIndex = 1;
                    Find<RichTextBox>(add, "TRichTitleText").Text = "信息从哪来";
                    // Index 1 keeps the question out of the bank, and No declines adding options.
                    Find<ComboBox>(add, "IsStorageCoMBox").SelectedIndex = 1;
                    Click(add, "TAddBtn");
                },
                Reply(DialogResult.No));

            // Type code "1" is multiple choice; title_IsAddTSt "1" means not filed.
            Assert.Equal(new object[] { 201L, "信息从哪来(多选题)", "1", "1" }, Sql("Select title_sid,title_content,title_type,title_IsAddTSt From Lj_Title").Rows[0].ItemArray);
            // With no options, a placeholder option row is stored.
            Assert.Equal("暂无选项", Scalar("Select Result_content From Lj_Result Where Result_sid=201"));
            Assert.Equal(0L, Scalar("Select Count(*) From Lj_TitleStorage"));
        }

        [Fact]
        public void AddQuestionToTheSecondSurveyChosenTakesItsIndicator()
        {
            AddSurvey(101, "网络调查");
            AddSurvey(5, "服务器调查");
            // Every indicator-tree row gets nodeid 7, which then shows up as the new question's
            // title_index.
            Sql("Update 服务器设备指标树 Set nodeid=7");
            TitleAdd add = OpenFromMain<TitleAdd>("TitleAddMenuItem");
            Find<ComboBox>(add, "SCombBtn").SelectedIndex = 1;
            Assert.Equal("服务器设备指标", Find<ComboBox>(add, "comboBoxIndex").Text);
            Find<RichTextBox>(add, "TRichTitleText").Text = "内存够用吗";
            // Inserted after the window loaded: the same text in another survey does not block the
            // add, and this row takes id 1.
            AddTitle(101, "内存够用吗", 0, "够");
            Answering(() => Click(add, "TAddBtn"), Reply(DialogResult.No));

            // The new question for survey 5 gets id 2, title_index 7 and title_order 2, while the
            // earlier question keeps order 1.
            Assert.Equal(new object[] { 7L, 5L, 2L }, Sql("Select title_index,title_sid,title_order From Lj_Title Where id=2").Rows[0].ItemArray);
            Assert.Equal(1L, Scalar("Select title_order From Lj_Title Where id=1"));
            Assert.Equal(2L, Scalar("Select Result_tid From Lj_Result Where Result_content='暂无选项'"));
        }

        [Fact]
        public void OptionsWindowRefusesRemovingPastEmptyAndStoresNoOptions()
        {
            AddSurvey(101, "网络调查");
            TitleAdd add = OpenFromMain<TitleAdd>("TitleAddMenuItem");
            Find<RichTextBox>(add, "TRichTitleText").Text = "网速满意吗";
            // Yes opens the options window. Removing with no option left draws a refusal, and
            // saving with none draws the success box.
            Answering(() => Click(add, "TAddBtn"), Reply(DialogResult.Yes),
                items => { Click(items, "TSItemSubBtn"); Click(items, "TAddBtn"); }, Ok, Ok);

            Assert.Equal("请不要再删了,都删完了!^_^", Messages[1]);
            // The placeholder is stored both as the option and as the bank entry's options.
            Assert.Equal("暂无选项", Scalar("Select Result_content From Lj_Result"));
            Assert.Equal("暂无选项", Scalar("Select TitleSt_TRContent From Lj_TitleStorage"));
        }

        [Fact]
        public void QuestionListPagesAndShowsTypeAndBankState()
        {
            AddSurvey(101, "网络调查");
            for (int i = 1; i <= 31; i++)
            {
                // i % 2 alternates the type: odd numbers are multiple choice, even ones single.
                AddTitle(101, "题" + i, i % 2);
            }
            Sql("Update Lj_Title Set title_IsAddTSt='0' Where id=1");
            TitleManage manage = OpenFromMain<TitleManage>("TitleManageMenuItem");
            DataGridView grid = Find<DataGridView>(manage, "TMaDataGView");
            Assert.Equal(30, grid.Rows.Count);
            Assert.Equal("共1/2页", Find<Label>(manage, "allPageLab").Text);
            // Columns are 0 view link, 6 content without its type suffix, 7 type and 8 bank state.
            Assert.Equal(new object[] { "查看题目", "题1", "多选题", "已经存入题库" }, new[] { grid[0, 0].Value, grid[6, 0].Value, grid[7, 0].Value, grid[8, 0].Value });
            Assert.Equal(new object[] { "单选题", "还未存入题库" }, new[] { grid[7, 1].Value, grid[8, 1].Value });
            ClickLink(manage, "NextLinkLab");
            Assert.Equal("题31", grid[6, 0].Value);
            Assert.Equal("共2/2页", Find<Label>(manage, "allPageLab").Text);

            AddSurvey(102, "信息调查");
            // After refresh the new survey is item 1 of the survey list; picking it shows its
            // empty grid.
            Find<ToolStrip>(manage, "toolStrip1").Items["RefToolStripBtn"].PerformClick();
            Pick(manage, "SMListBox", 1);
            Assert.Equal(0, grid.Rows.Count);
        }

        [Fact]
        public void ViewQuestionShowsItsCounts()
        {
            AddSurvey(101, "网络调查");
            int tid = AddTitle(101, "网速满意吗", 0, "满意", "不满意");
            // Three answers for the first option, none for the second.
            Sql("Update Lj_Result Set Result_Count=3 Where Result_content='满意'");
            TitleManage manage = OpenFromMain<TitleManage>("TitleManageMenuItem");
            Answering(() => ClickCell(Find<DataGridView>(manage, "TMaDataGView"), "查看题目", 0), look =>
            {
                Assert.Equal("网络调查", Find<Label>(look, "SLable").Text);
                Assert.Equal("网速满意吗", Find<Label>(look, "TConLabel").Text);
                Assert.Equal("单选题", Find<Label>(look, "TtypeLabel").Text);
                // Each option shows its text with its Result_Count appended.
                Assert.Equal(new[] { "满意 [共3人选此项]", "不满意 [共0人选此项]" }, Find<ListView>(look, "LookLView").Items.Cast<ListViewItem>().Select(i => i.Text));
                Click(look, "BackBtn");
            });
        }

        [Fact]
        public void EditQuestionFilesOnlyItInTheBank()
        {
            AddSurvey(101, "网络调查");
            AddTitle(101, "网速满意吗", 0, "满意");
            AddTitle(101, "常用哪些网站", 1, "A");
            TitleManage manage = OpenFromMain<TitleManage>("TitleManageMenuItem");
            // Row 1 is the second question; both questions are unfiled, so the bank choice is
            // enabled.
            Answering(() => ClickCell(Find<DataGridView>(manage, "TMaDataGView"), "编辑题目", 1),
                modify =>
                {
                    Assert.True(Find<ComboBox>(modify, "IsStItemsCb").Enabled);
                    Find<RichTextBox>(modify, "TRichTitleText").Text = "";
                    Click(modify, "TModifyBtn");
                    Find<RichTextBox>(modify, "TRichTitleText").Text = "常去哪些网站";
                    Find<ComboBox>(modify, "TCombBtn").SelectedIndex = 0;
                    Click(modify, "TSItemAddBtn");
                    // The new box is Controls[1] and starts as "(2).", so appending gives "(2).B";
                    // the kept option stays "A".
                    Find<FlowLayoutPanel>(modify, "TItemContPanel").Controls[1].Text += "B";
                    // Index 0 files the edited question in the bank.
                    Find<ComboBox>(modify, "IsStItemsCb").SelectedIndex = 0;
                    Click(modify, "TModifyBtn");
                },
                Ok, Ok, look => Click(look, "BackBtn"));

            Assert.Equal(new[] { "请输入标题！", "修改题目成功！请刷新相关列表！" }, Messages);
            // Type and suffix follow the new single choice, and only this question becomes filed.
            Assert.Equal(new object[] { "常去哪些网站(单选题)", "0", "0" }, Sql("Select title_content,title_type,title_IsAddTSt From Lj_Title Where id=2").Rows[0].ItemArray);
            Assert.Equal("1", Scalar("Select title_IsAddTSt From Lj_Title Where id=1"));
            Assert.Equal(new[] { "A", "(2).B" }, Sql("Select Result_content From Lj_Result Where Result_tid=2").Rows.Cast<System.Data.DataRow>().Select(r => r[0]));
            // The bank entry takes the new title and type, with the options joined by commas.
            Assert.Equal(new object[] { "常去哪些网站", "单选题", "A,(2).B" }, Sql("Select TitleSt_Title,TitleSt_Type,TitleSt_TRContent From Lj_TitleStorage").Rows[0].ItemArray);
        }

        [Fact]
        public void EditQuestionInTheBankLocksItsBankChoiceAndUpdatesItsBankEntry()
        {
            AddSurvey(101, "网络调查");
            AddTitle(101, "网速满意吗", 0, "满意");
            // The question is filed, and the bank holds it beside another entry.
            Sql("Update Lj_Title Set title_IsAddTSt='0'");
            Sql("Insert Into Lj_TitleStorage(TitleSt_Title,TitleSt_Type,TitleSt_TRContent) Values('常用哪些网站','多选题','A,B')");
            Sql("Insert Into Lj_TitleStorage(TitleSt_Title,TitleSt_Type,TitleSt_TRContent) Values('网速满意吗','单选题','满意')");
            TitleManage manage = OpenFromMain<TitleManage>("TitleManageMenuItem");
            Answering(() => ClickCell(Find<DataGridView>(manage, "TMaDataGView"), "编辑题目", 0), modify =>
            {
                // A filed question's bank choice is locked at yes.
                Assert.False(Find<ComboBox>(modify, "IsStItemsCb").Enabled);
                Assert.Equal("是", Find<ComboBox>(modify, "IsStItemsCb").Text);
                Click(modify, "TSItemAddBtn");
                Find<FlowLayoutPanel>(modify, "TItemContPanel").Controls[1].Text += "不满意";
                Click(modify, "TModifyBtn");
            },
            Ok, look => Click(look, "BackBtn"));

            // Only the matching bank entry takes the added option; the other is unchanged.
            Assert.Equal(new[] { "常用哪些网站|多选题|A,B", "网速满意吗|单选题|满意,(2).不满意" },
                Sql("Select TitleSt_Title,TitleSt_Type,TitleSt_TRContent From Lj_TitleStorage Order By id").Rows.Cast<System.Data.DataRow>().Select(r => string.Join("|", r.ItemArray)));
        }

        [Fact]
        public void ViewersOfARowDeletedMeanwhileCloseWhenShown()
        {
            Form[] viewers = null;
            // With no such survey or question rows, constructing each viewer opens one message
            // box, answered Ok. ShowDialog then runs outside Answering and must return Cancel
            // without staying open.
            Answering(() => viewers = new Form[] { new TitleLook(101, 1), new TitleStModify(1), new SurveyLookStat("101") }, Ok, Ok, Ok);
            foreach (Form viewer in viewers)
            {
                Assert.Equal(DialogResult.Cancel, viewer.ShowDialog());
            }
        }

        [Fact]
        public void MoveQuestionDownAndUp()
        {
            AddSurvey(101, "网络调查");
            // AddTitle gives the three questions orders 1, 2 and 3.
            AddTitle(101, "题1", 0);
            AddTitle(101, "题2", 0);
            AddTitle(101, "题3", 0);
            TitleManage manage = OpenFromMain<TitleManage>("TitleManageMenuItem");
            DataGridView grid = Find<DataGridView>(manage, "TMaDataGView");
            // Moving row 0 down swaps it with the next, and the grid reloads in the new order.
            Answering(() => ClickCell(grid, "下降", 0), Ok);
            Assert.Equal(new object[] { "题2", "题1", "题3" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[6].Value));
            // Moving the last row up swaps it with the one above.
            Answering(() => ClickCell(grid, "上升", 2), Ok);
            Assert.Equal(new object[] { "题2", "题3", "题1" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[6].Value));
            Assert.Equal("操作成功！", Messages.Last());
        }

        [Fact]
        public void DeleteQuestionFilingItInTheBankFirstOrNot()
        {
            AddSurvey(101, "网络调查");
            AddTitle(101, "网速满意吗", 0, "满意", "不满意");
            AddTitle(101, "常用哪些网站", 1, "A");
            TitleManage manage = OpenFromMain<TitleManage>("TitleManageMenuItem");
            DataGridView grid = Find<DataGridView>(manage, "TMaDataGView");
            // Ok to confirm, Yes to filing the question in the bank first, then Ok to success.
            Answering(() => ClickCell(grid, "删除", 0), Ok, Reply(DialogResult.Yes), Ok);
            Assert.Equal("插入题库、删除成功！", Messages.Last());
            // The bank entry takes the type text and the stored options joined by commas.
            Assert.Equal(new object[] { "网速满意吗", "单选题", "满意,不满意" }, Sql("Select TitleSt_Title,TitleSt_Type,TitleSt_TRContent From Lj_TitleStorage").Rows[0].ItemArray);
            Assert.Equal(0L, Scalar("Select Count(*) From Lj_Result Where Result_tid=1"));
            // Its options go, and the survey's question count drops to 1.
            Assert.Equal(1L, Scalar("Select Survey_TitleCount From Lj_Survey"));

            // No deletes the remaining question without filing it.
            Answering(() => ClickCell(grid, "删除", 0), Ok, Reply(DialogResult.No), Ok);
            Assert.Equal("删除成功！", Messages.Last());
            Assert.Equal(0L, Scalar("Select Count(*) From Lj_Title"));
            Assert.Equal(0L, Scalar("Select Count(*) From Lj_Result"));
            Assert.Equal(0L, Scalar("Select Survey_TitleCount From Lj_Survey"));
            Assert.Equal(0, grid.Rows.Count);
        }
    }
}
