/*
 * Smoke-tests the main menu: each window's menu item must open a form of the expected type, every
 * open form must be visible, and the two modal windows are checked and dismissed with their cancel
 * buttons.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace QuestionnaireSystem.Tests
{
    public class StartTests : UiTest
    {
        [Fact]
        public void MainFormOpensEachTopLevelWindow()
        {
            MainForm main = new MainForm();
            main.Show();
            Assert.IsType<SurveyAdd>(Open<SurveyAdd>(main, "SurveyAddMenuItem"));
            Assert.IsType<SurveyManage>(Open<SurveyManage>(main, "SurveyManageMenuItem"));
            Assert.IsType<TitleAdd>(Open<TitleAdd>(main, "TitleAddMenuItem"));
            Assert.IsType<TitleManage>(Open<TitleManage>(main, "TitleManageMenuItem"));
            Assert.IsType<TitleStorage>(Open<TitleStorage>(main, "TitleStorageMenuItem"));
            Assert.IsType<SurveyStatistics>(Open<SurveyStatistics>(main, "SurveyStatisticsMenuItem"));
            Assert.True(Application.OpenForms.Cast<Form>().All(f => f.Visible));
            // These two windows are handled inside Answering and closed through CancelBtn.
            Answering(() => Menu(main, "AddStatMenuItem"), f => { Assert.IsType<AddStat>(f); Click(f, "CancelBtn"); });
            Answering(() => Menu(main, "SurveyStUniteMenuItem"), f => { Assert.IsType<SurveyStUnite>(f); Click(f, "CancelBtn"); });
        }
    }
}
