/*
 * Drives the statistics windows against a test database: paging the survey list, entering answer
 * sheets, viewing and exporting percentages, clearing one survey and merging counts from another
 * database file. Each test seeds surveys and questions through UiTest helpers and acts on the
 * forms by control name. Stored results are checked with Counts, which lists every Lj_Result count
 * in id order, then survey 101's sheet count.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using Xunit;

namespace QuestionnaireSystem.Tests
{
    public class StatisticsTests : UiTest
    {
        /// <summary>
        /// Every test starts with the main window shown, because the windows under test are opened
        /// through its menu.
        /// </summary>
        private MainForm main = new MainForm();

        public StatisticsTests()
        {
            main.Show();
        }

        private SurveyStatistics OpenStatistics()
        {
            return Open<SurveyStatistics>(main, "SurveyStatisticsMenuItem");
        }

        /// <summary>Survey 101 stands in the second row, so its identifier is not its row number.</summary>
        private void AddSurveyWithQuestions()
        {
            AddSurvey(102, "信息调查");
            AddSurvey(101, "网络调查");
            // Type 0 is single choice and type 1 multiple choice, as the export's headings show;
            // the options give Lj_Result rows 1 to 5: 满意, 不满意, A, B, C.
            AddTitle(101, "网速满意吗", 0, "满意", "不满意");
            AddTitle(101, "常用哪些网站", 1, "A", "B", "C");
        }

        private static void Tick(Control sheet, params string[] options)
        {
            // Collects the radio and check buttons of every question group in SvTitleFPanel.
            foreach (ButtonBase choice in Find<FlowLayoutPanel>(sheet, "SvTitleFPanel").Controls.Cast<Control>().SelectMany(g => g.Controls.OfType<ButtonBase>()))
            {
                if (options.Contains(choice.Text))
                {
                    // Checked is declared on RadioButton and CheckBox separately, not on
                    // ButtonBase, so it is set through reflection.
                    choice.GetType().GetProperty("Checked").SetValue(choice, true, null);
                }
            }
        }

        private string Counts()
        {
            // For example, 1,1,1,0,2;2 means the five options were chosen 1, 1, 1, 0 and 2 times
            // over 2 sheets.
            return string.Join(",", Sql("Select Result_Count From Lj_Result Order By id").Rows.Cast<System.Data.DataRow>().Select(r => r[0]))
                + ";" + Scalar("Select Survey_Count From Lj_Survey Where survey_Id=101");
        }

        [Fact]
        public void StatisticsListPages()
        {
            // 31 surveys are one more than a page of 30, so there are 2 pages and the last survey
            // sits alone on page 2.
            for (int i = 1; i <= 31; i++)
            {
                AddSurvey(200 + i, "问卷" + i);
            }
            SurveyStatistics statistics = OpenStatistics();
            DataGridView grid = Find<DataGridView>(statistics, "SvStatDGridView");
            Assert.Equal(30, grid.Rows.Count);
            // Column 0 holds the action text 添加统计 rather than survey data; the survey name is in
            // column 4.
            Assert.Equal("添加统计", grid[0, 0].Value);
            Assert.Equal("共1/2页", Find<Label>(statistics, "allPageLab").Text);
            ClickLink(statistics, "NextLinkLab");
            Assert.Equal("问卷31", grid[4, 0].Value);
            ClickLink(statistics, "PreLinkLab");
            Assert.Equal("共1/2页", Find<Label>(statistics, "allPageLab").Text);
            Assert.Equal(30, grid.Rows.Count);
        }

        [Fact]
        public void EnterSheetsFromTheStatisticsList()
        {
            AddSurveyWithQuestions();
            SurveyStatistics statistics = OpenStatistics();
            Control first = null;
            Answering(() => ClickCell(Find<DataGridView>(statistics, "SvStatDGridView"), "添加统计", 1),
                sheet =>
                {
                    Assert.Equal("网络调查", Find<Label>(sheet, "SurveyName").Text);
                    // Submitting with nothing ticked adds no sheet: the final count is 2, from the
                    // two ticked submissions.
                    Click(sheet, "AddStatBtn");
                    Tick(sheet, "满意", "A", "C");
                    // The first question group is kept so that its disposal, checked after the Yes
                    // reply, shows the sheet was rebuilt for the next entry.
                    first = Find<FlowLayoutPanel>(sheet, "SvTitleFPanel").Controls[0];
                    Click(sheet, "AddStatBtn");
                    Tick(sheet, "不满意", "C");
                    Click(sheet, "AddStatBtn");
                },
                Reply(DialogResult.Yes), Reply(DialogResult.No));

            Assert.Equal("添加统计成功！请刷新相应列表！目前共统计了 2 份，是否继续统计？", Messages.Last());
            // 满意 and 不满意 once each, A once, B never, C twice, over 2 sheets.
            Assert.Equal("1,1,1,0,2;2", Counts());
            Assert.True(first.IsDisposed);
        }

        [Fact]
        public void EnterSheetFromAddStat()
        {
            AddSurveyWithQuestions();
            // A question without options still leaves five Lj_Result entries in Counts, so it adds
            // no counted row.
            AddTitle(101, "网速快吗", 0);
            Answering(() => Menu(main, "AddStatMenuItem"),
                choose =>
                {
                    Find<ComboBox>(choose, "SurveyComBox").SelectedIndex = 1;
                    Click(choose, "SurveyBtn");
                },
                sheet =>
                {
                    Tick(sheet, "不满意", "B");
                    Click(sheet, "AddStatBtn");
                },
                Reply(DialogResult.No));

            Assert.Equal("添加统计成功！请刷新相应列表！目前共统计了 1 份，是否继续统计？", Messages.Single());
            // 不满意 (row 2) and B (row 4) once each, over one sheet.
            Assert.Equal("0,1,0,1,0;1", Counts());
            Assert.Empty(Application.OpenForms.OfType<AddStat>());
        }

        [Fact]
        public void SheetCountsAfterTheOptionsWindowIsCancelled()
        {
            AddSurvey(101, "网络调查");
            AddTitle(101, "网速满意吗", 0, "满意", "不满意");
            TitleAdd add = Open<TitleAdd>(main, "TitleAddMenuItem");
            Find<RichTextBox>(add, "TRichTitleText").Text = "常用哪些网站";
            // Cancelling the options window after the Yes reply still stores a placeholder option,
            // 暂无选项, for question 2.
            Answering(() => Click(add, "TAddBtn"), Reply(DialogResult.Yes), items => Click(items, "TCancelBtn"));
            Assert.Equal("暂无选项", Scalar("Select Result_content From Lj_Result Where Result_tid=2"));

            Answering(() => ClickCell(Find<DataGridView>(OpenStatistics(), "SvStatDGridView"), "添加统计", 0),
                sheet =>
                {
                    Tick(sheet, "满意");
                    Click(sheet, "AddStatBtn");
                },
                Reply(DialogResult.No));
            // The three rows are 满意, 不满意 and the placeholder; only 满意 is counted, and the
            // placeholder stays 0.
            Assert.Equal("1,0,0;1", Counts());
        }

        [Fact]
        public void ViewStatisticsWithPercentagesAndExportThem()
        {
            AddSurveyWithQuestions();
            // Setting each count to its id gives counts 1 to 5, and with 4 sheets each percentage
            // is count/4, so 5/4 shows as 125.00%, since counts above the sheet total are not
            // clipped.
            Sql("Update Lj_Result Set Result_Count=id");
            Sql("Update Lj_Survey Set Survey_Count=4 Where survey_Id=101");
            string path = Path.Combine(Root, "statistics.xls");
            SurveyStatistics statistics = OpenStatistics();
            Answering(() => ClickCell(Find<DataGridView>(statistics, "SvStatDGridView"), "查看统计", 1),
                look =>
                {
                    Assert.Equal("统计率：40.00%", Find<Label>(look, "ReClaimLab").Text);
                    ListView list = Find<ListView>(look, "TPViewLV");
                    // Each option text keeps a leading space, in the list and in the export.
                    Assert.Equal(new[] { " 满意|1|25.00%", " 不满意|2|50.00%", " A|3|75.00%", " B|4|100.00%", " C|5|125.00%" },
                        list.Items.Cast<ListViewItem>().Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))));
                    Click(look, "OutExcelBtn");
                    Click(look, "CancelBtn");
                },
                SaveAs(path), Reply(DialogResult.No));

            using (FileStream file = File.OpenRead(path))
            {
                // Rows and cells are zero-based here: the name is in row 0, the sheet count in row
                // 2, headers in row 3, question 1 in row 4 with its options in rows 5 and 6, and
                // question 2 in row 7 with A, B, C in rows 8 to 10.
                var sheet = new HSSFWorkbook(file).GetSheetAt(0);
                Func<int, int, string> cell = (r, c) => sheet.GetRow(r).GetCell(c).StringCellValue;
                Assert.Equal("网络调查", cell(0, 1));
                Assert.Equal("统计问卷：4份", cell(2, 1));
                Assert.Equal(new[] { "选项内容", "选该项的人数", "百分比" }, new[] { cell(3, 0), cell(3, 1), cell(3, 2) });
                Assert.Equal("1.网速满意吗(单选题)", cell(4, 0));
                Assert.Equal(new[] { " 满意", "1", "25.00%" }, new[] { cell(5, 0), cell(5, 1), cell(5, 2) });
                Assert.Equal("2.常用哪些网站(多选题)", cell(7, 0));
                Assert.Equal(" C", cell(10, 0));
            }
        }

        [Fact]
        public void StatisticsExportThatFailsToWriteIsNotSaved()
        {
            AddSurveyWithQuestions();
            // With this option-less question in the survey, the test expects an error message
            // answered with Ok, the button caption back to 导出到Excel, and no file at the path.
            AddTitle(101, "网速快吗", 0);
            string path = Path.Combine(Root, "failed.xls");
            Answering(() => ClickCell(Find<DataGridView>(OpenStatistics(), "SvStatDGridView"), "查看统计", 1),
                look =>
                {
                    Click(look, "OutExcelBtn");
                    Assert.Equal("导出到Excel", Find<Button>(look, "OutExcelBtn").Text);
                    Click(look, "CancelBtn");
                },
                SaveAs(path), Ok);

            Assert.Contains("ArgumentOutOfRangeException", Messages.Single());
            Assert.False(File.Exists(path));
        }

        [Fact]
        public void ClearStatisticsOfOneSurvey()
        {
            AddSurveyWithQuestions();
            AddTitle(102, "信息够用吗", 0, "够");
            // Every option and survey starts at 2, so clearing survey 101 must zero its five rows
            // and its counts while survey 102's 够 row and sheet count stay at 2.
            Sql("Update Lj_Result Set Result_Count=2");
            Sql("Update Lj_Survey Set Survey_Count=2");
            SurveyStatistics statistics = OpenStatistics();
            // Row 1 is survey 101; both dialogs are answered with Ok, and the last one is the
            // success message.
            Answering(() => ClickCell(Find<DataGridView>(statistics, "SvStatDGridView"), "清空统计", 1), Ok, Ok);

            Assert.Equal("清空统计成功！请刷新相应列表！", Messages.Last());
            Assert.Equal("0,0,0,0,0,2;0", Counts());
            Assert.Equal(new object[] { 0L, 0L }, Sql("Select Survey_OutCount,Survey_Count From Lj_Survey Where survey_Id=101").Rows[0].ItemArray);
            Assert.Equal(2L, Scalar("Select Survey_Count From Lj_Survey Where survey_Id=102"));
        }

        /// <summary>Another copy of the database, whose sheets for survey 101 are merged in.</summary>
        private string OtherDatabase()
        {
            string other = Path.Combine(Root, "other.mdb");
            // Deleting first lets MakeDatabase build a fresh file on each run; File.Delete does
            // nothing when the file is absent.
            File.Delete(other);
            MakeDatabase(other);
            Sql(other, "Insert into Lj_Survey (survey_Id,survey_Name,survey_Count) values(101,'网络调查',3)");
            Sql(other, "Insert into Lj_Survey (survey_Id,survey_Name,survey_Count) values(102,'信息调查',1)");
            Sql(other, "Insert into Lj_Result(Result_sid,Result_tid,Result_content,Result_Count) Values(101,1,'满意',2)");
            Sql(other, "Insert into Lj_Result(Result_sid,Result_tid,Result_content,Result_Count) Values(101,1,'不满意',1)");
            // Result_tid 3 matches 信息够用吗, the third question added in the merge test, so the 够
            // counts line up.
            Sql(other, "Insert into Lj_Result(Result_sid,Result_tid,Result_content,Result_Count) Values(102,3,'够',1)");
            return other;
        }

        [Fact]
        public void MergeStatisticsOfOneSurveyOrAll()
        {
            AddSurveyWithQuestions();
            AddTitle(102, "信息够用吗", 0, "够");
            string other = OtherDatabase();
            Answering(() => Menu(main, "SurveyStUniteMenuItem"),
                unite =>
                {
                    TextBox path = Find<TextBox>(unite, "StatDbFileTxt");
                    path.Focus();
                    // The path is typed one character at a time with focus in the box, so the form
                    // sees each intermediate value as it would from a user.
                    foreach (char typed in other)
                    {
                        path.Text += typed;
                    }
                    // Ids are stored as 64-bit integers, so the value must be 101L; a boxed int
                    // 101 would not equal it.
                    Find<ComboBox>(unite, "SurveyComBox").SelectedValue = 101L;
                    Find<Button>(unite, "SureUniteBtn").Focus();
                    Click(unite, "SureUniteBtn");
                },
                Ok);
            Assert.Equal("合并成功，请刷新相应列表！", Messages.Last());
            // Only survey 101 merges: 满意 0+2, 不满意 0+1 and its sheet count 0+3, while 够 in row 6
            // stays 0.
            Assert.Equal("2,1,0,0,0,0;3", Counts());
            Assert.False(File.Exists(Path.Combine(Root, "DB_obriren", "1.mdb")));

            Answering(() => Menu(main, "SurveyStUniteMenuItem"),
                unite =>
                {
                    Find<TextBox>(unite, "StatDbFileTxt").Text = other;
                    Find<CheckBox>(unite, "AllStatChBox").Checked = true;
                    Click(unite, "SureUniteBtn");
                },
                Ok);
            // Merging all adds the same file to 101 again, giving 4, 2 and 6 sheets, and brings in
            // 102's 够 count and sheet count of 1.
            Assert.Equal("4,2,0,0,0,1;6", Counts());
            Assert.Equal(1L, Scalar("Select Survey_Count From Lj_Survey Where survey_Id=102"));
        }

        [Fact]
        public void MergeRefusesAFileThatIsNotADatabase()
        {
            AddSurveyWithQuestions();
            Answering(() => Menu(main, "SurveyStUniteMenuItem"),
                unite =>
                {
                    Find<TextBox>(unite, "StatDbFileTxt").Text = Path.Combine(Root, "sheets.txt");
                    // A path that is not a database leaves SureUniteBtn disabled, and the path
                    // warning is the only message, answered with Ok.
                    Assert.False(Find<Button>(unite, "SureUniteBtn").Enabled);
                    Click(unite, "CancelBtn");
                },
                Ok);
            Assert.Equal("请输入或选择正确的数据库路径！", Messages.Single());
        }

        [Fact]
        public void MissingDatabaseShowsTheConnectionMessage()
        {
            // Opening SurveyAdd without the database file shows a connection error and then a
            // general operation error, each answered with Ok, and does not create the file.
            File.Delete(Database);
            Answering(() => Open<SurveyAdd>(main, "SurveyAddMenuItem"), Ok, Ok);
            Assert.Equal(new[] { "数据连接错误！可能是数据库被删除了1，请联系相关技术人员！", "数据库操作错误！" }, Messages);
            Assert.False(File.Exists(Database));
        }
    }
}
