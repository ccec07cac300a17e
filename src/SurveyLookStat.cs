/*
 * Shows the statistics of one survey and can export them to an Excel workbook. The constructor
 * calls BindData, which reads the survey row into the header labels, then adds one ListView group
 * per title and one item per option with its count and percentage. The Load handler adds the three
 * column headers after that. ExpToExcel copies the label texts and every group and item from the
 * ListView into a new worksheet through Excel interop, formats it, and saves a copy to a path
 * picked in a save dialog, disabling the buttons while it works.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace QuestionnaireSystem
{
    public partial class SurveyLookStat : SurveryWin
    {
        /// <summary>
        /// Runs every query in this form; each call returns a DataTable read by column position.
        /// </summary>
        DbOperate dboperate = new DbOperate();
        private int surveyId;
        /// <summary>
        /// sid must be numeric text, since BindData and the line after it pass it through
        /// Convert.ToInt32, which throws FormatException otherwise.
        /// </summary>
        public SurveyLookStat(string sid)
        {
            InitializeComponent();
            // Labels, groups and items are filled here, before the Load event adds the columns
            // that display them.
            this.BindData(sid);
            // Holds the numeric survey id parsed from sid, set after BindData has run.
            this.surveyId = Convert.ToInt32(sid);
        }

        /// <summary>
        /// The items from BindData already carry three texts each, and these headers line up with
        /// them in order.
        /// </summary>
        private void SurveyLookStat_Load(object sender, EventArgs e)
        {
            ColumnHeader chname = new ColumnHeader();
            // Widths are fractions of the list width; with the designer width of 780 they come to
            // 562, 117 and 78 pixels.
            chname.Width = Convert.ToInt32(TPViewLV.Width * 0.72);
            chname.Text = "选项内容";
            TPViewLV.Columns.Add(chname);
            ColumnHeader chcout = new ColumnHeader();
            chcout.Width =Convert.ToInt32(TPViewLV.Width * 0.15);
            chcout.Text = "选该项的人数";
            TPViewLV.Columns.Add(chcout);
            ColumnHeader chscale = new ColumnHeader();
            chscale.Width = Convert.ToInt32(TPViewLV.Width * 0.1);
            chscale.Text = "百分比";
            TPViewLV.Columns.Add(chscale);
        }

        /// <summary>
        /// 绘制结果内容
        /// </summary>
        /// <param name="sid">问卷ID</param>
        private void BindData(string sid)
        {
            // The selected columns are read below by index: 0 name, 1 sponsor, 2 copies handed
            // out, 3 copies counted, 4 title count, 5 date.
            string sql = "Select Survey_Name,Survey_Sponsor,Survey_OutCount,Survey_Count,Survey_TitleCount,Survey_DateTime From Lj_Survey Where id=" + Convert.ToInt32(sid);
            DataTable dt = dboperate.GetDataTable(sql);
            // With no matching row, the else branch shows a message and closes the form on load.
            if (dt.Rows.Count > 0)
            {
                this.SurveyName.Text = dt.Rows[0][0].ToString();
                this.SponsorLab.Text = "发起者：" + dt.Rows[0][1].ToString();
                string outcount = dt.Rows[0][2].ToString();
                // outcount and incount stay strings; the rate branches below compare them as text
                // with "0" before any division.
                string incount = dt.Rows[0][3].ToString();
                // 统计率
                if (incount == "0" && outcount != "0")
                {
                    this.ReClaimLab.Text = "统计率：0.00%";
                }
                else if (incount == "0" && outcount == "0")
                {
                    this.ReClaimLab.Text = "统计率：0.00%";
                }
                else if (incount != "0" && outcount == "0")
                {
                    // When nothing was handed out but some copies were counted, the counted number
                    // itself is shown as a whole percent, so 5 becomes "5.00%".
                    this.ReClaimLab.Text = "统计率：" + Convert.ToInt32(incount) + ".00%";
                }
                else
                {
                    // N2 gives two decimals, so 30 counted of 40 handed out gives 0.75 × 100,
                    // shown as "75.00%".
                    this.ReClaimLab.Text = "统计率：" + string.Format("{0:N2}", (Convert.ToDouble(incount) / Convert.ToDouble(outcount)) * 100.00) + "%";
                }
                this.OutCountLab.Text = "发放问卷：" + outcount + "份";
                this.InCountLab.Text = "统计问卷：" + incount + "份";
                this.TitleCountLab.Text = "共有题目：" + dt.Rows[0][4].ToString() + "道";
                // ToLongDateString formats the stored date with the current culture's long date
                // pattern.
                this.SDatetLab.Text = "发放时间：" + Convert.ToDateTime(dt.Rows[0][5]).ToLongDateString();
                // Titles come in title_order so the group numbers in the headers follow that
                // order.
                sql = "Select id,title_Content,title_Type From Lj_Title Where title_sid=" + Convert.ToInt32(sid);
                sql += " Order By title_order asc"; //按照试题的顺序排列
                DataTable titledt = dboperate.GetDataTable(sql);
                if (titledt.Rows.Count > 0)
                {
                    string valuesql = "";
                    // Index i of groups matches row i of titledt, and the items below are put into
                    // groups[i].
                    ListViewGroup[] groups = new ListViewGroup[titledt.Rows.Count];
                    for (int i = 0; i < titledt.Rows.Count; i++)
                    {
                        groups[i] = new ListViewGroup();
                        groups[i].HeaderAlignment = HorizontalAlignment.Left;
                        // Headers are numbered from 1 by position, e.g. the third title becomes
                        // "3." followed by its text.
                        groups[i].Header = (i + 1).ToString() + "." + titledt.Rows[i][1].ToString();
                        // One query per title, taking each option's text and how many chose it.
                        valuesql = "Select result_content,result_count From Lj_Result Where Result_tid=" + Convert.ToInt32(titledt.Rows[i][0].ToString());
                        DataTable valuedt = dboperate.GetDataTable(valuesql);
                        if (valuedt.Rows.Count == 0)
                        {
                            // A title with no options still gets a visible group through this
                            // single placeholder item, which has only the first column's text.
                            ListViewItem noR = new ListViewItem("暂无选项");
                            noR.Group = groups[i];
                            this.TPViewLV.Items.Add(noR);
                        }
                        else
                        {
                            //添加选项内容
                            ListViewItem[] item = new ListViewItem[valuedt.Rows.Count];
                            string[] strChild = null;
                            for (int j = 0; j < valuedt.Rows.Count; j++)
                            {
                                strChild = new string[] { "", "", "" };
                                // The leading space indents the option text within its group.
                                strChild[0] = " " + valuedt.Rows[j][0].ToString();
                                strChild[1] = valuedt.Rows[j][1].ToString();
                                // A zero option count or zero counted copies gives "0.00%" without
                                // dividing, so incount is never zero in the division below.
                                if (strChild[1] == "0" || incount == "0")
                                {
                                    strChild[2] = "0.00%";
                                }
                                else if (strChild[1] != "0" && incount == "0")
                                {
                                    strChild[2] = Convert.ToInt32(strChild[1]) + ".00%";
                                }
                                else
                                {
                                    // The share is taken against copies counted, not handed out: 3
                                    // choices out of 12 counted gives 25, shown as "25.00%".
                                    double a = Convert.ToDouble(strChild[1]) / Convert.ToDouble(incount) * 100.00;
                                    strChild[2] = a.ToString("#0.00") + "%";
                                }
                                item[j] = new ListViewItem(strChild);
                                //将项指定到对应的组别;
                                item[j].Group = groups[i];
                            }
                            // The items are added here; the groups they point to are added to the
                            // list after the loop.
                            this.TPViewLV.Items.AddRange(item);
                        }//endelse
                    }//endfor
                    //把组别添加到listview里
                    this.TPViewLV.Groups.AddRange(groups);
                }//结束题目集是否为空

            }
            else
            {
                // Shown while the constructor runs, before the form is visible.
                MessageBox.Show("不存在本问卷，或许已被删除，请点上面的[刷新]按钮刷新一下问卷列表！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // BindData runs in the constructor, so the form closes as soon as it loads.
                this.Load += delegate { this.Close(); };
            }
        }

        /// <summary>
        /// 导出该结果到Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OutExcelBtn_Click(object sender, EventArgs e)
        {
            try
            {
                this.ExpToExcel(this.TPViewLV);
            }
            catch (Exception)
            {
                MessageBox.Show("导出出错了，请重新导出！\n请在导出时不要点击打开的Excel表格！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Writes rows 1 to 3 from the labels, row 4 from the column headers, and from row 5 each
        /// group header followed by one row per item in that group.
        /// </summary>
        private void ExpToExcel(ListView listviewname)
        {
            // An empty list returns before any button is disabled, so nothing needs restoring.
            if (listviewname.Items.Count == 0)
                return;
            this.OutExcelBtn.Enabled = false;
            this.OutExcelBtn.Text = "正在导出……";
            this.CancelBtn.Enabled = false;
            // Set only after SaveCopyAs succeeds, and checked again before the saved file is
            // opened.
            bool isSaveOutFile = false;
            SaveFileDialog sf = new SaveFileDialog();
            sf.Title = "请选择保存的路径";
            sf.DefaultExt = "xls";
            sf.Filter = "Excel文件|*.xls";
            sf.RestoreDirectory = true;
            if (sf.ShowDialog() == DialogResult.OK)
            {
                // Starts an Excel instance through COM; everything below works on that instance.
                Excel.Application excel = new Excel.ApplicationClass();
                if (excel == null)
                {
                    MessageBox.Show("无法创建Excel表格，可能是您的电脑上没有安装Excel！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.CancelBtn.Enabled = true;
                    return;
                }
                Excel.Workbooks workbooks = excel.Workbooks;
                // xlWBATWorksheet creates a workbook with a single worksheet; the Sheets
                // collection is indexed from 1.
                Excel.Workbook workbook = workbooks.Add(Excel.XlWBATemplate.xlWBATWorksheet);
                Excel.Sheets sheets = workbook.Worksheets;
                Excel.Worksheet workSheet = (Excel.Worksheet)sheets[1];
                // These settings apply to every cell of the active sheet and are overridden below
                // for the title, labels and table.
                excel.Cells.Select();
                excel.Cells.RowHeight = 30;
                excel.Cells.Font.Size = 10;
                excel.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                // The survey name goes in column B of row 1; interop cell indices are row then
                // column, both from 1.
                workSheet.Cells[1, 2] = this.SurveyName.Text;
                workSheet.Cells[2, 1] = this.SponsorLab.Text;
                workSheet.Cells[2, 2] = this.SDatetLab.Text;
                workSheet.Cells[2, 3] = this.TitleCountLab.Text;
                workSheet.Cells[3, 1] = this.OutCountLab.Text;
                workSheet.Cells[3, 2] = this.InCountLab.Text;
                workSheet.Cells[3, 3] = this.ReClaimLab.Text;
                // 载入列标题
                Excel.Range range;
                // rowIdex is the next row to write and moves down once per header row and per item
                // row.
                int rowIdex = 4;
                range = excel.get_Range(workSheet.Cells[rowIdex, 1], workSheet.Cells[rowIdex, 1]);
                range.Select();
                for (int i = 1; i <= listviewname.Columns.Count; i++)
                {
                    workSheet.Cells[rowIdex, i] = listviewname.Columns[i - 1].Text;
                }
                rowIdex++;
                // Groups are read in the order they were added, which is title order.
                int cout = listviewname.Groups.Count;
                try
                {
                    for (int i = 1; i <= cout; i++)
                    {
                        workSheet.Cells[rowIdex, 1] = listviewname.Groups[i - 1].Header;
                        rowIdex++;
                        // Group.Items holds only the items assigned to that group, so each title's
                        // options land right under its header.
                        foreach (ListViewItem item in listviewname.Groups[i - 1].Items)
                        {
                            for (int j = 1; j <= listviewname.Columns.Count; j++)
                            {
                                // Each item must have as many texts as there are columns, since
                                // SubItems is read for every column.
                                workSheet.Cells[rowIdex, j] = item.SubItems[j - 1].Text;
                            }
                            rowIdex++;
                        }
                    }
                }
                catch (Exception er)
                {
                    // A sheet that could not be written in full is not saved.
                    MessageBox.Show(er.ToString());
                    this.OutExcelBtn.Enabled = true;
                    this.OutExcelBtn.Text = "导出到Excel";
                    this.CancelBtn.Enabled = true;
                    return;
                }
                // From here on only formatting is applied; cell positions repeat the layout
                // written above.
                range = excel.get_Range(workSheet.Cells[1, 2], workSheet.Cells[1, 2]);
                range.Font.Name="宋体";
                range.Font.Size = 25;
                range.Font.Bold = true;
                range.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                // ColumnWidth here widens columns A to C for the whole sheet, not only rows 2 and
                // 3.
                range = excel.get_Range(workSheet.Cells[2, 1], workSheet.Cells[3, 3]);
                range.Font.Name = "宋体";
                range.Font.Size = 10;
                range.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                range.ColumnWidth = 18;
                range.RowHeight = 20;
                // Row 4 holds the column headers, one cell per ListView column.
                range = excel.get_Range(workSheet.Cells[4, 1], workSheet.Cells[4, listviewname.Columns.Count]);
                range.Borders.LineStyle = 1;
                range.Font.Name="宋体";
                range.Font.Size = 16;
                range.Font.Bold = true;
                range.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                range.ColumnWidth = 18;
                // The first group header is fixed at row 5 because the headers take row 4.
                range = excel.get_Range(workSheet.Cells[5, 1], workSheet.Cells[5, 1]);
                range.Borders.LineStyle = 1;
                range.Font.Name="宋体";
                range.Font.Size = 14;
                range.Font.Bold = true;
                range.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                // headerRow starts on the first group header, row 5. Adding Items.Count + 1 moves
                // it onto the next group's header. Example: groups of 3 and 2 items put headers on
                // rows 5 and 9. The last group has no header after it.
                int headerRow = 5;
                for (int i = 0; i < listviewname.Groups.Count - 1; i++)
                {
                    headerRow += listviewname.Groups[i].Items.Count + 1;
                    range = excel.get_Range(workSheet.Cells[headerRow, 1], workSheet.Cells[headerRow, 1]);
                    range.Borders.LineStyle = 1;
                    range.Font.Name="宋体";
                    range.Font.Size = 14;
                    range.Font.Bold = true;
                    range.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                }
                // The border range ends at row 4 + items + groups, the last data row. Example: 5
                // items in 2 groups gives rows 5 to 11.
                range = excel.get_Range(workSheet.Cells[5, 1], workSheet.Cells[listviewname.Items.Count + 4 + listviewname.Groups.Count, listviewname.Columns.Count]);
                range.Borders.LineStyle = 1;
                range.Font.Name = "宋体";
                range.Font.Size = 12;
                range.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                try
                {
                    // Marking the workbook as saved lets Quit close Excel without a save prompt;
                    // SaveCopyAs writes the file without renaming the open workbook.
                    workbook.Saved = true;
                    workbook.SaveCopyAs(sf.FileName);
                    isSaveOutFile = true;
                }
                catch (Exception)
                {
                    isSaveOutFile = false;
                    this.OutExcelBtn.Enabled = true; 
                    this.OutExcelBtn.Text="导出到Excel";
                    this.CancelBtn.Enabled = true;
                    MessageBox.Show("导出文件时出错,文件可能正被打开！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Excel is quit only after a successful save.
                excel.Quit();
                // Collecting here frees COM wrappers that nothing refers to any more.
                GC.Collect();
                // The button stays disabled and keeps this text until the open prompt below is
                // answered.
                this.OutExcelBtn.Text = "导出成功！";
                this.CancelBtn.Enabled = true;
                if (MessageBox.Show("导出成功！\n是否需要打开导出的文件？", "操作提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    if (isSaveOutFile && File.Exists(sf.FileName))
                    {
                        // Process.Start opens the file with the program the system links to .xls
                        // files.
                        Process.Start(sf.FileName);
                        this.OutExcelBtn.Enabled = true;
                        this.OutExcelBtn.Text = "导出到Excel";
                        this.CancelBtn.Enabled = true;
                    }
                    else
                    {
                        MessageBox.Show("打开文件出错，请检查文件是否存在！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.OutExcelBtn.Enabled = true;
                        this.OutExcelBtn.Text = "导出到Excel";
                        this.CancelBtn.Enabled = true;
                    }
                }
                else
                {
                    this.OutExcelBtn.Enabled = true;
                    this.OutExcelBtn.Text = "导出到Excel";
                    this.CancelBtn.Enabled = true;
                }
            }
            else
            {
                // A cancelled save dialog changes nothing and only restores the buttons.
                this.OutExcelBtn.Enabled = true;
                this.OutExcelBtn.Text = "导出到Excel";
                this.CancelBtn.Enabled = true;
            }
        }

        /// <summary>
        /// The body is empty; the button's action comes from its DialogResult of Cancel and from
        /// the form naming it as CancelButton.
        /// </summary>
        private void CancelBtn_Click(object sender, EventArgs e)
        {
        }

    }
}
