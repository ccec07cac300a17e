/*
 * Holds the main menu and opens one window per menu item. Each click constructs a fresh form, so
 * no state is shared between windows and repeated clicks open separate copies. Six items open
 * modeless windows; the last two open modal dialogs that block the menu until they are dismissed.
 */
using System;
using System.Windows.Forms;

namespace QuestionnaireSystem
{
    /// <summary>
    /// 主窗体：从菜单打开各个窗体
    /// </summary>
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
        }

        private void SurveyAddMenuItem_Click(object sender, EventArgs e)
        {
            // Show returns at once, so the menu and the new window stay usable together.
            new SurveyAdd().Show();
        }

        private void SurveyManageMenuItem_Click(object sender, EventArgs e)
        {
            new SurveyManage().Show();
        }

        private void TitleAddMenuItem_Click(object sender, EventArgs e)
        {
            new TitleAdd().Show();
        }

        private void TitleManageMenuItem_Click(object sender, EventArgs e)
        {
            new TitleManage().Show();
        }

        private void TitleStorageMenuItem_Click(object sender, EventArgs e)
        {
            new TitleStorage().Show();
        }

        private void SurveyStatisticsMenuItem_Click(object sender, EventArgs e)
        {
            new SurveyStatistics().Show();
        }

        // AddStat and SurveyStUnite close through their buttons' DialogResult, so they are modal.
        private void AddStatMenuItem_Click(object sender, EventArgs e)
        {
            new AddStat().ShowDialog();
        }

        private void SurveyStUniteMenuItem_Click(object sender, EventArgs e)
        {
            new SurveyStUnite().ShowDialog();
        }
    }
}
