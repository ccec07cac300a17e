/*
 * Shows one question-bank entry: its title, its type, and its comma-separated options listed one
 * per row. The constructor runs BindData, which fills the labels and keeps the raw option string
 * in Content. InsertSureryBtn hands these three values to TitleStAddSurvey and closes this form
 * once that dialog is done.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace QuestionnaireSystem
{
	public class TitleLookStorage : SurveryWin
	{
		private IContainer components;
		private Button BackBtn;
		private ListView LookLView;
		private Label TtypeLabel;
		private Label TConLabel;
		private Label label1;
		private Label label3;
		private Label label2;
		private Label label4;
		private Button InsertSureryBtn;
		/// <summary>
		/// The trimmed comma-separated option text from the database; it is passed on unchanged and
		/// stays empty if the question was not found.
		/// </summary>
		private string Content = "";
		
		public TitleLookStorage(string stid)
		{
			this.InitializeComponent();
			this.BindData(stid);
		}
		
		private void TitleLookStorage_Load(object sender, EventArgs e)
		{
			ColumnHeader columnHeader = new ColumnHeader();
			// Headers are hidden, so one column the full width of the list holds each option.
			columnHeader.Width = this.LookLView.Width;
			this.LookLView.Columns.Add(columnHeader);
		}
		
		private void BackBtn_Click(object sender, EventArgs e)
		{
			base.Close();
		}
		
		private void InsertSureryBtn_Click(object sender, EventArgs e)
		{
			// ShowDialog blocks until the insert dialog closes, and only then does this form
			// close.
			new TitleStAddSurvey(this.TConLabel.Text, this.TtypeLabel.Text, this.Content).ShowDialog();
			base.Close();
		}
		
		private void BindData(string stid)
		{
			DbOperate dbOperate = new DbOperate();
			string commandText = "Select TitleSt_Title,TitleSt_Type,TitleSt_TRContent From Lj_TitleStorage Where id=" + Convert.ToInt32(stid);
			DataTable dataTable = dbOperate.GetDataTable(commandText);
			if (dataTable.Rows.Count > 0)
			{
				this.TConLabel.Text = dataTable.Rows[0][0].ToString();
				this.TtypeLabel.Text = dataTable.Rows[0][1].ToString();
				this.Content = dataTable.Rows[0][2].ToString().Trim();
				// "A,B,C" gives three rows, and an empty string gives one empty row.
				string[] options = this.Content.Split(new char[]
				                                    {
				                                    	','
				                                    });
				ListViewItem[] items = new ListViewItem[options.Length];
				for (int i = 0; i < options.Length; i++)
				{
					items[i] = new ListViewItem();
					items[i].Text = options[i];
				}
				this.LookLView.Items.AddRange(items);
				return;
			}
			// Unlike SurveyPreview, this form stays open after the message, still showing its
			// default label texts.
			MessageBox.Show("不存在本题，或许已被删除，请点击上面的[刷新]按钮刷新一下列表！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.BackBtn = new Button();
			this.LookLView = new ListView();
			this.TtypeLabel = new Label();
			this.TConLabel = new Label();
			this.label1 = new Label();
			this.label3 = new Label();
			this.label2 = new Label();
			this.label4 = new Label();
			this.InsertSureryBtn = new Button();
			base.SuspendLayout();
			this.BackBtn.BackColor = Color.White;
			this.BackBtn.DialogResult = DialogResult.Cancel;
			this.BackBtn.Font = new Font("宋体", 10f);
			this.BackBtn.Location = new Point(350, 389);
			this.BackBtn.Name = "BackBtn";
			this.BackBtn.Size = new Size(56, 22);
			this.BackBtn.TabIndex = 65;
			this.BackBtn.Text = "返 回";
			this.BackBtn.UseVisualStyleBackColor = false;
			this.BackBtn.Click += new EventHandler(this.BackBtn_Click);
			this.LookLView.BorderStyle = BorderStyle.None;
			this.LookLView.Font = new Font("宋体", 11f);
			this.LookLView.HeaderStyle = ColumnHeaderStyle.None;
			this.LookLView.Location = new Point(86, 100);
			this.LookLView.Name = "LookLView";
			this.LookLView.Size = new Size(548, 280);
			this.LookLView.TabIndex = 64;
			this.LookLView.UseCompatibleStateImageBehavior = false;
			this.LookLView.View = View.Details;
			this.TtypeLabel.AutoSize = true;
			this.TtypeLabel.Font = new Font("宋体", 11f);
			this.TtypeLabel.Location = new Point(90, 42);
			this.TtypeLabel.Name = "TtypeLabel";
			this.TtypeLabel.Size = new Size(67, 15);
			this.TtypeLabel.TabIndex = 63;
			this.TtypeLabel.Text = "题目类型";
			this.TConLabel.AutoSize = true;
			this.TConLabel.Font = new Font("宋体", 11f);
			this.TConLabel.Location = new Point(91, 72);
			this.TConLabel.Name = "TConLabel";
			this.TConLabel.Size = new Size(67, 15);
			this.TConLabel.TabIndex = 62;
			this.TConLabel.Text = "题目名称";
			this.label1.AutoSize = true;
			this.label1.Font = new Font("黑体", 15f);
			this.label1.Location = new Point(276, 9);
			this.label1.Name = "label1";
			this.label1.Size = new Size(89, 20);
			this.label1.TabIndex = 61;
			this.label1.Text = "查看题目";
			this.label3.AutoSize = true;
			this.label3.Font = new Font("宋体", 11f);
			this.label3.Location = new Point(7, 42);
			this.label3.Name = "label3";
			this.label3.Size = new Size(82, 15);
			this.label3.TabIndex = 60;
			this.label3.Text = "题目类型：";
			this.label2.AutoSize = true;
			this.label2.Font = new Font("宋体", 11f);
			this.label2.Location = new Point(7, 72);
			this.label2.Name = "label2";
			this.label2.Size = new Size(82, 15);
			this.label2.TabIndex = 59;
			this.label2.Text = "题目标题：";
			this.label4.AutoSize = true;
			this.label4.Font = new Font("宋体", 11f);
			this.label4.Location = new Point(21, 98);
			this.label4.Name = "label4";
			this.label4.Size = new Size(67, 15);
			this.label4.TabIndex = 58;
			this.label4.Text = "备选项：";
			this.InsertSureryBtn.BackColor = Color.White;
			this.InsertSureryBtn.Font = new Font("宋体", 10f);
			this.InsertSureryBtn.Location = new Point(241, 389);
			this.InsertSureryBtn.Name = "InsertSureryBtn";
			this.InsertSureryBtn.Size = new Size(89, 22);
			this.InsertSureryBtn.TabIndex = 65;
			this.InsertSureryBtn.Text = "插入到问卷";
			this.InsertSureryBtn.UseVisualStyleBackColor = false;
			this.InsertSureryBtn.Click += new EventHandler(this.InsertSureryBtn_Click);
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(639, 421);
			base.Controls.Add(this.InsertSureryBtn);
			base.Controls.Add(this.BackBtn);
			base.Controls.Add(this.LookLView);
			base.Controls.Add(this.TtypeLabel);
			base.Controls.Add(this.TConLabel);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.label3);
			base.Controls.Add(this.label2);
			base.Controls.Add(this.label4);
			this.MaximumSize = new Size(650, 454);
			base.Name = "TitleLookStorage";
			base.TabText = "TitleLookStorage";
			this.Text = "TitleLookStorage";
			this.Load += new EventHandler(this.TitleLookStorage_Load);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
