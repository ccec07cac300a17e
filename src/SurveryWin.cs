using System.Windows.Forms;

namespace QuestionnaireSystem
{
    /// <summary>
    /// 所有窗体的基类
    /// </summary>
    public class SurveryWin : Form
    {
        /// <summary>
        /// 窗体的标签名
        /// </summary>
        public string TabText { get; set; }

        /// <summary>
        /// Gives each link cell of the bound rows its column's Text, which the click handlers read
        /// as the cell's value (Mono's DataGridViewLinkColumn does not honour
        /// UseColumnTextForLinkValue). Called after the DataSource is set.
        /// </summary>
        protected void ShowLinkTexts(DataGridView grid)
        {
            foreach (DataGridViewColumn column in grid.Columns)
            {
                DataGridViewLinkColumn link = column as DataGridViewLinkColumn;
                if (link != null)
                {
                    foreach (DataGridViewRow row in grid.Rows)
                    {
                        row.Cells[link.Index].Value = link.Text;
                    }
                }
            }
        }
    }
}
