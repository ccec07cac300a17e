/*
 * Loads one survey's summary, its questions and their options from the database, shows them in a
 * grouped list, and can export that list to an .xls file through Excel interop. The constructor
 * runs BindData, which fills the summary labels and turns each question into a ListViewGroup and
 * each option into an item. ExpToExcel reads the label texts and list groups back, so it only
 * exports what BindData has already shown. While an export runs, both buttons are disabled, and
 * each path out of ExpToExcel enables them again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
namespace QuestionnaireSystem
{
	public class SurveyPreview : SurveryWin
	{                       
		private IContainer components;
		private Label SurveyName;
		private Panel panel1;
		private Panel panel2;
		private Label InCountLab;
		private Label ReClaimLab;
		private Label SDatetLab;
		private Label OutCountLab;
		private Label SponsorLab;
		private SplitContainer splitContainer1;
		private Button BackBtn;
		private Button OutExcelBtn;
		private Label TitleCountLab;
		/// <summary>
		/// Filled by BindData and read back by ExpToExcel, so its groups and items are also the
		/// export's data.
		/// </summary>
		private ListView TPViewLV;
		
		public SurveyPreview(string sid)
		{
			this.InitializeComponent();
			this.BindData(sid);
		}
		
		private void SurveyPreview_Load(object sender, EventArgs e)
		{
			ColumnHeader columnHeader = new ColumnHeader();
			// Headers are hidden, so this one column only sets the text width; for a 780-pixel
			// list, 780*0.82 = 639.6, which rounds to 640.
			columnHeader.Width = Convert.ToInt32(this.TPViewLV.Width*0.82);
			this.TPViewLV.Columns.Add(columnHeader);
		}
		
		private void OutExcelBtn_Click(object sender, EventArgs e)
		{
			// Any exception that ExpToExcel does not catch itself ends up here and shows a message
			// asking the user to export again.
			try
			{
				this.ExpToExcel(this.TPViewLV);
			}
			catch (Exception)
			{
				MessageBox.Show("导出出错了，请重新导出！请在导出时不要点击打开的Excel表格！", "操作提示",
				                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}
		
		private void BindData(string sid)
		{
			DbOperate dbOperate = new DbOperate();
			string commandText = "Select Survey_Name,Survey_Sponsor,Survey_OutCount,Survey_Count,Survey_TitleCount,Survey_DateTime From Lj_Survey Where survey_Id=" + Convert.ToInt32(sid);
			DataTable dataTable = dbOperate.GetDataTable(commandText);
			if (dataTable.Rows.Count > 0)
			{
				this.SurveyName.Text = dataTable.Rows[0][0].ToString();
				this.SponsorLab.Text = "发起者：" + dataTable.Rows[0][1].ToString();
				string outCount = dataTable.Rows[0][2].ToString();
				string inCount = dataTable.Rows[0][3].ToString();
				// The counts are compared as text, so only a value of exactly "0" picks one of the
				// first three branches.
				if (inCount == "0" && outCount != "0")
				{
					this.ReClaimLab.Text = "统计率：0.00%";
				}
				else if (inCount == "0" && outCount == "0")
				{
					this.ReClaimLab.Text = "统计率：0.00%";
				}
				else if (inCount != "0" && outCount == "0")
				{
					this.ReClaimLab.Text = "统计率：" + Convert.ToInt32(inCount) + ".00%";
				}
				else
				{
					// With 200 issued and 150 counted, 150/200*100 = 75, which is shown as
					// "75.00%".
					this.ReClaimLab.Text = "统计率：" + string.Format("{0:N2}", Convert.ToDouble(inCount) / Convert.ToDouble(outCount) * 100.0) + "%";
				}
				this.OutCountLab.Text = "发放问卷：" + outCount + "份";
				this.InCountLab.Text = "统计问卷：" + inCount + "份";
				this.TitleCountLab.Text = "共有题目：" + dataTable.Rows[0][4].ToString() + "道";
				this.SDatetLab.Text = "发放时间：" + Convert.ToDateTime(dataTable.Rows[0][5]).ToLongDateString();
				// Questions are fetched in title_order, and that order sets both the list order
				// and the numbers in the group headers.
				string titleCommandText = "Select id,title_Content From Lj_Title Where title_sid=" + Convert.ToInt32(sid);
				titleCommandText += " Order By title_order asc";
				DataTable titleTable = dbOperate.GetDataTable(titleCommandText);
				if (titleTable.Rows.Count > 0)
				{
					string resultCommandText = "";
					ListViewGroup[] groups = new ListViewGroup[titleTable.Rows.Count];
					for (int i = 0; i < titleTable.Rows.Count; i++)
					{
						groups[i] = new ListViewGroup();
						groups[i].HeaderAlignment = HorizontalAlignment.Left;
						// The header number counts from 1 in query order, so the second question
						// "Age" becomes "2.Age".
						groups[i].Header = (i + 1).ToString() + "." + titleTable.Rows[i][1].ToString();
						resultCommandText = "Select result_content From Lj_Result Where Result_tid=" + Convert.ToInt32(titleTable.Rows[i][0].ToString());
						DataTable resultTable = dbOperate.GetDataTable(resultCommandText);
						if (resultTable.Rows.Count == 0)
						{
							// A question with no options still gets one placeholder item, so its
							// group has a visible row and is exported too.
							ListViewItem listViewItem = new ListViewItem("暂无选项");
							listViewItem.Group = groups[i];
							this.TPViewLV.Items.Add(listViewItem);
						}
						else
						{
							ListViewItem[] items = new ListViewItem[resultTable.Rows.Count];
							for (int j = 0; j < resultTable.Rows.Count; j++)
							{
								items[j] = new ListViewItem();
								// The leading space sets options slightly in from their question
								// header.
								items[j].Text = " " + resultTable.Rows[j][0].ToString();
								items[j].Group = groups[i];
							}
							this.TPViewLV.Items.AddRange(items);
						}
					}
					// Groups are added to the list only after all their items have been added.
					this.TPViewLV.Groups.AddRange(groups);
					return;
				}
				return;
			}
			else
			{
				MessageBox.Show("不存在本问卷，或许已被删除，请点击上面的[刷新]按钮刷新一下列表！", "操作提示",
				                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				// If the survey row is missing, the form closes straight after the message.
				base.Close();
				return;
			}
		}
		
		private void ExpToExcel(ListView listviewname)
		{
			// An empty list exports nothing and leaves both buttons as they are.
			if (listviewname.Items.Count == 0)
			{
				return;
			}
			// Both buttons stay disabled until every exit path below re-enables them. The early
			// returns inside the write and save catches restore them themselves.
			this.OutExcelBtn.Enabled = false;
			this.OutExcelBtn.Text = "正在导出……";
			this.BackBtn.Enabled = false;
			bool saved = false;
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.Title = "请选择保存的路径";
			saveFileDialog.DefaultExt = "xls";
			saveFileDialog.Filter = "Excel文件|*.xls";
			saveFileDialog.RestoreDirectory = true;
			if (saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				Excel.Application application = new Excel.ApplicationClass();
				if (application == null)
				{
					MessageBox.Show("无法创建Excel表格，可能是您的电脑上没有安装Excel！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				else
				{
					Excel.Workbooks workbooks = application.Workbooks;
					Excel.Workbook workbook = workbooks.Add(Excel.XlWBATemplate.xlWBATWorksheet);
					Excel.Sheets sheets = workbook.Worksheets;
					Excel.Worksheet worksheet = (Excel.Worksheet)sheets.get_Item(1);
					// These settings apply to every cell on the sheet before any values are
					// written, and the range formats below override them.
					application.Cells.Select();
					application.Cells.RowHeight = 30;
					application.Cells.Font.Size = 10;
					application.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
					// Row 1 holds the title in column B, and rows 2 and 3 hold the six summary
					// labels in columns A to C.
					worksheet.Cells[1, 2] = this.SurveyName.Text;
					worksheet.Cells[2, 1] = this.SponsorLab.Text;
					worksheet.Cells[2, 2] = this.SDatetLab.Text;
					worksheet.Cells[2, 3] = this.TitleCountLab.Text;
					worksheet.Cells[3, 1] = this.OutCountLab.Text;
					worksheet.Cells[3, 2] = this.InCountLab.Text;
					worksheet.Cells[3, 3] = this.ReClaimLab.Text;
					int row = 4;
					Excel.Range range = application.get_Range(worksheet.Cells[row, 1], worksheet.Cells[row, 1]);
					range.Select();
					int count = listviewname.Groups.Count;
					try
					{
						// Each group writes its header and then one row per item; groups with 3
						// and 2 items fill header 4, items 5–7, header 8 and items 9–10.
						for (int i = 1; i <= count; i++)
						{
							worksheet.Cells[row, 1] = listviewname.Groups[i - 1].Header;
							row++;
							foreach (ListViewItem listViewItem in listviewname.Groups[i - 1].Items)
							{
								worksheet.Cells[row, 1] = listViewItem.Text;
								row++;
							}
						}
					}
					catch (Exception ex)
					{
						// A workbook that could not be written in full is not saved.
						MessageBox.Show(ex.ToString());
						this.OutExcelBtn.Enabled = true;
						this.OutExcelBtn.Text = "导出到Excel";
						this.BackBtn.Enabled = true;
						return;
					}
					range = application.get_Range(worksheet.Cells[1, 2], worksheet.Cells[1, 2]);
					range.Font.Name = "宋体";
					range.Font.Size = 25;
					range.Font.Bold = true;
					range.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
					range = application.get_Range(worksheet.Cells[2, 1], worksheet.Cells[3, 3]);
					range.Font.Name = "宋体";
					range.Font.Size = 10;
					range.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
					range.ColumnWidth = 18;
					range.RowHeight = 20;
					range = application.get_Range(worksheet.Cells[4, 1], worksheet.Cells[5, 1]);
					range.Font.Name = "宋体";
					range.Font.Size = 14;
					range.Font.Bold = true;
					range.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
					// Starting at 4, adding each group's item count plus one reaches the next
					// header row: 4+3+1 = 8 in the example above.
					int headerRow = 4;
					for (int j = 0; j < listviewname.Groups.Count; j++)
					{
						headerRow += listviewname.Groups[j].Items.Count + 1;
						range = application.get_Range(worksheet.Cells[headerRow, 1], worksheet.Cells[headerRow, 1]);
						range.Font.Name = "宋体";
						range.Font.Size = 14;
						range.Font.Bold = true;
						range.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
					}
					range = application.get_Range(worksheet.Cells[5, 1], worksheet.Cells[listviewname.Items.Count + 5 + listviewname.Groups.Count, listviewname.Columns.Count]);
					range.Font.Name = "宋体";
					range.Font.Size = 12;
					range.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
					try
					{
						// Marking the workbook as saved stops Excel asking to save on Quit, and
						// SaveCopyAs writes the file to the chosen path without changing that
						// flag.
						workbook.Saved = true;
						workbook.SaveCopyAs(saveFileDialog.FileName);
						saved = true;
					}
					catch (Exception)
					{
						saved = false;
						this.OutExcelBtn.Enabled = true;
						this.OutExcelBtn.Text = "导出到Excel";
						this.BackBtn.Enabled = true;
						MessageBox.Show("导出文件时出错,文件可能正被打开！", "操作提示",
						                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						return;
					}
					// Excel is closed only after a successful save; GC.Collect then forces a
					// collection of managed objects, including the COM wrappers held in the locals
					// above.
					application.Quit();
					GC.Collect();
					// The export button stays disabled and shows the success text until the user
					// answers the prompt below.
					this.OutExcelBtn.Text = "导出成功！";
					this.BackBtn.Enabled = true;
					if (MessageBox.Show("导出成功！\n是否需要打开导出的文件？", "操作提示",
					                    MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
					{
						// The file check catches a file that is gone by the time the user answers.
						if (saved && System.IO.File.Exists(saveFileDialog.FileName))
						{
							// Process.Start opens the file with the program Windows has set for
							// .xls files.
							System.Diagnostics.Process.Start(saveFileDialog.FileName);
							this.OutExcelBtn.Enabled = true;
							this.OutExcelBtn.Text = "导出到Excel";
							this.BackBtn.Enabled = true;
						}
						else
						{
							MessageBox.Show("打开文件出错，请检查文件是否存在！" + saveFileDialog.FileName, "操作提示",
							                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							this.OutExcelBtn.Enabled = true;
							this.OutExcelBtn.Text = "导出到Excel";
							this.BackBtn.Enabled = true;
						}
					}
					else
					{
						this.OutExcelBtn.Enabled = true;
						this.OutExcelBtn.Text = "导出到Excel";
						this.BackBtn.Enabled = true;
					}
				}
			}
			else
			{
				this.OutExcelBtn.Enabled = true;
				this.OutExcelBtn.Text = "导出到Excel";
				this.BackBtn.Enabled = true;
			}
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// BackBtn has no Click handler; it closes the form through its Cancel DialogResult, and as
		/// the form's CancelButton it is also triggered by Esc.
		/// </summary>
		private void InitializeComponent()
		{
			this.BackBtn = new Button();
			this.panel2 = new Panel();
			this.splitContainer1 = new SplitContainer();
			this.TPViewLV = new ListView();
			this.OutExcelBtn = new Button();
			this.panel1 = new Panel();
			this.InCountLab = new Label();
			this.ReClaimLab = new Label();
			this.TitleCountLab = new Label();
			this.SDatetLab = new Label();
			this.OutCountLab = new Label();
			this.SponsorLab = new Label();
			this.SurveyName = new Label();
			this.panel2.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.panel1.SuspendLayout();
			base.SuspendLayout();
			this.BackBtn.BackColor = Color.White;
			this.BackBtn.DialogResult = DialogResult.Cancel;
			this.BackBtn.Font = new Font("宋体", 10f);
			this.BackBtn.Location = new Point(386, 6);
			this.BackBtn.Name = "BackBtn";
			this.BackBtn.Size = new Size(62, 26);
			this.BackBtn.TabIndex = 0;
			this.BackBtn.Text = "返 回";
			this.BackBtn.UseVisualStyleBackColor = false;
			this.panel2.Controls.Add(this.splitContainer1);
			this.panel2.Dock = DockStyle.Fill;
			this.panel2.Location = new Point(0, 101);
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(784, 561);
			this.panel2.TabIndex = 4;
			this.splitContainer1.BorderStyle = BorderStyle.Fixed3D;
			this.splitContainer1.Dock = DockStyle.Fill;
			this.splitContainer1.Location = new Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Orientation = Orientation.Horizontal;
			this.splitContainer1.Panel1.Controls.Add(this.TPViewLV);
			this.splitContainer1.Panel2.Controls.Add(this.BackBtn);
			this.splitContainer1.Panel2.Controls.Add(this.OutExcelBtn);
			this.splitContainer1.Size = new Size(784, 561);
			this.splitContainer1.SplitterDistance = 508;
			this.splitContainer1.TabIndex = 0;
			this.TPViewLV.AutoArrange = false;
			this.TPViewLV.BorderStyle = BorderStyle.None;
			this.TPViewLV.Dock = DockStyle.Fill;
			this.TPViewLV.Font = new Font("宋体", 10f);
			this.TPViewLV.HeaderStyle = ColumnHeaderStyle.None;
			this.TPViewLV.Location = new Point(0, 0);
			this.TPViewLV.Name = "TPViewLV";
			this.TPViewLV.ShowItemToolTips = true;
			this.TPViewLV.Size = new Size(780, 504);
			this.TPViewLV.TabIndex = 2;
			this.TPViewLV.TileSize = new Size(200, 34);
			this.TPViewLV.UseCompatibleStateImageBehavior = false;
			this.TPViewLV.View = View.Details;
			this.OutExcelBtn.BackColor = Color.White;
			this.OutExcelBtn.Font = new Font("宋体", 10f);
			this.OutExcelBtn.Location = new Point(272, 5);
			this.OutExcelBtn.Name = "OutExcelBtn";
			this.OutExcelBtn.Size = new Size(96, 27);
			this.OutExcelBtn.TabIndex = 0;
			this.OutExcelBtn.Text = "导出到Excel";
			this.OutExcelBtn.UseVisualStyleBackColor = false;
			this.OutExcelBtn.Click += new EventHandler(this.OutExcelBtn_Click);
			this.panel1.AutoScroll = true;
			this.panel1.AutoSize = true;
			this.panel1.Controls.Add(this.InCountLab);
			this.panel1.Controls.Add(this.ReClaimLab);
			this.panel1.Controls.Add(this.TitleCountLab);
			this.panel1.Controls.Add(this.SDatetLab);
			this.panel1.Controls.Add(this.OutCountLab);
			this.panel1.Controls.Add(this.SponsorLab);
			this.panel1.Controls.Add(this.SurveyName);
			this.panel1.Dock = DockStyle.Top;
			this.panel1.Location = new Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(784, 101);
			this.panel1.TabIndex = 3;
			this.InCountLab.AutoSize = true;
			this.InCountLab.Font = new Font("宋体", 9f);
			this.InCountLab.Location = new Point(341, 89);
			this.InCountLab.Name = "InCountLab";
			this.InCountLab.Size = new Size(53, 12);
			this.InCountLab.TabIndex = 8;
			this.InCountLab.Text = "统计问卷";
			this.ReClaimLab.AutoSize = true;
			this.ReClaimLab.Font = new Font("宋体", 9f);
			this.ReClaimLab.Location = new Point(517, 89);
			this.ReClaimLab.Name = "ReClaimLab";
			this.ReClaimLab.Size = new Size(41, 12);
			this.ReClaimLab.TabIndex = 9;
			this.ReClaimLab.Text = "统计率";
			this.TitleCountLab.AutoSize = true;
			this.TitleCountLab.Font = new Font("宋体", 9f);
			this.TitleCountLab.Location = new Point(517, 63);
			this.TitleCountLab.Name = "TitleCountLab";
			this.TitleCountLab.Size = new Size(41, 12);
			this.TitleCountLab.TabIndex = 7;
			this.TitleCountLab.Text = "题目数";
			this.SDatetLab.AutoSize = true;
			this.SDatetLab.Font = new Font("宋体", 9f);
			this.SDatetLab.Location = new Point(341, 63);
			this.SDatetLab.Name = "SDatetLab";
			this.SDatetLab.Size = new Size(29, 12);
			this.SDatetLab.TabIndex = 7;
			this.SDatetLab.Text = "时间";
			this.OutCountLab.AutoSize = true;
			this.OutCountLab.Font = new Font("宋体", 9f);
			this.OutCountLab.Location = new Point(185, 89);
			this.OutCountLab.Name = "OutCountLab";
			this.OutCountLab.Size = new Size(53, 12);
			this.OutCountLab.TabIndex = 5;
			this.OutCountLab.Text = "发放问卷";
			this.SponsorLab.AutoSize = true;
			this.SponsorLab.Font = new Font("宋体", 9f);
			this.SponsorLab.Location = new Point(185, 63);
			this.SponsorLab.Name = "SponsorLab";
			this.SponsorLab.Size = new Size(41, 12);
			this.SponsorLab.TabIndex = 6;
			this.SponsorLab.Text = "发起者";
			this.SurveyName.AutoEllipsis = true;
			this.SurveyName.Font = new Font("黑体", 15f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.SurveyName.Location = new Point(254, 8);
			this.SurveyName.Name = "SurveyName";
			this.SurveyName.Size = new Size(259, 50);
			this.SurveyName.TabIndex = 1;
			this.SurveyName.Text = "新农村建设背景下民族地区农村思想政治工作研究";
			this.SurveyName.TextAlign = ContentAlignment.MiddleCenter;
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.AutoScroll = true;
			this.AutoSize = true;
			base.CancelButton = this.BackBtn;
			base.ClientSize = new Size(784, 662);
			base.Controls.Add(this.panel2);
			base.Controls.Add(this.panel1);
			base.Name = "SurveyPreview";
			base.TabText = "预览问卷";
			this.Text = "预览问卷";
			this.Load += new EventHandler(this.SurveyPreview_Load);
			this.panel2.ResumeLayout(false);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
