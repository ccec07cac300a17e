using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QuestionnaireSystem.Tests
{
    /// <summary>
    /// Runs the program's windows as a user would, under Mono's Windows Forms. Each test gets its
    /// own database made from the schema, in the layout of a program run from bin/Debug; modal
    /// windows are answered, in the order they open, by a timer that keeps ticking inside their
    /// modal loops.
    /// </summary>
    public abstract class UiTest : IDisposable
    {
        /// <summary>
        /// One folder for the whole run: Mono's file dialogs go back to the folder they were last
        /// in, which must still be there.
        /// </summary>
        protected static readonly string Root = Path.Combine(Path.GetTempPath(), "qs-" + Guid.NewGuid().ToString("N"));
        protected readonly string Database = Path.Combine(Root, "bin", "Debug", "DB_obriren", "Lj_QuestionnaireSys.mdb");
        /// <summary>The texts of the message boxes answered so far.</summary>
        protected readonly List<string> Messages = new List<string>();
        private readonly string oldDirectory = Environment.CurrentDirectory;

        protected UiTest()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Database));
            Directory.CreateDirectory(Path.Combine(Root, "DB_obriren"));
            File.Delete(Database);
            MakeDatabase(Database);
            Environment.CurrentDirectory = Path.Combine(Root, "bin", "Debug");
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            Environment.CurrentDirectory = oldDirectory;
        }

        protected static void MakeDatabase(string path)
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(folder, "src", "DB_obriren", "Lj_QuestionnaireSys.sql")))
            {
                folder = Path.GetDirectoryName(folder.TrimEnd('/'));
            }
            Sql(path, File.ReadAllText(Path.Combine(folder, "src", "DB_obriren", "Lj_QuestionnaireSys.sql")));
        }

        protected static DataTable Sql(string path, string sql)
        {
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + path))
            {
                connection.Open();
                DataTable table = new DataTable();
                new SqliteDataAdapter(sql, connection).Fill(table);
                return table;
            }
        }

        /// <summary>Runs SQL on the program's database; to set up data and to check it.</summary>
        protected DataTable Sql(string sql)
        {
            return Sql(Database, sql);
        }

        protected object Scalar(string sql)
        {
            DataTable table = Sql(sql);
            return table.Rows.Count > 0 ? table.Rows[0][0] : null;
        }

        /// <summary>A survey as SurveyAdd stores it.</summary>
        protected void AddSurvey(int sid, string name)
        {
            Sql("Insert into Lj_Survey (survey_Id,survey_Name,survey_Sponsor,survey_OutCount,survey_DateTime) values("
                + sid + ",'" + name + "','张三',10,'" + DateTime.Today.ToShortDateString() + "')");
        }

        /// <summary>A question with its options as TitleAdd and TitleItemsAdd store them; returns its id.</summary>
        protected int AddTitle(int sid, string title, int type, params string[] options)
        {
            Sql("Insert into Lj_Title(title_index,title_sid,title_content,title_type,title_IsAddTSt) values(1," + sid + ",'"
                + title + (type == 0 ? "(单选题)" : "(多选题)") + "'," + type + ",1)");
            int tid = Convert.ToInt32(Scalar("Select max(id) From Lj_Title"));
            Sql("Update Lj_Title Set title_order=" + tid + " Where id=" + tid);
            Sql("Update Lj_Survey Set Survey_TitleCount=Survey_TitleCount+1 Where survey_Id=" + sid);
            foreach (string option in options)
            {
                Sql("Insert into Lj_Result(result_index,Result_sid,Result_tid,Result_content) Values(1," + sid + "," + tid + ",'" + option + "')");
            }
            return tid;
        }

        protected static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        protected static void Click(Control form, string button)
        {
            Find<Button>(form, button).PerformClick();
        }

        protected static void Menu(MainForm main, string menuItem)
        {
            ((ToolStripMenuItem)main.MainMenuStrip.Items[menuItem]).PerformClick();
        }

        protected static T Open<T>(MainForm main, string menuItem) where T : Form
        {
            Menu(main, menuItem);
            return Application.OpenForms.OfType<T>().Last();
        }

        /// <summary>Clicks a cell of a list window's grid as a user would.</summary>
        protected static void ClickCell(DataGridView grid, string linkText, int row)
        {
            int column = grid.Columns.Cast<DataGridViewColumn>().Single(c => c is DataGridViewLinkColumn && ((DataGridViewLinkColumn)c).Text == linkText).Index;
            grid.CurrentCell = grid[column, row];
            Raise(grid, "OnCellContentClick", new DataGridViewCellEventArgs(column, row));
        }

        protected static void ClickLink(Control form, string linkLabel)
        {
            Raise(Find<LinkLabel>(form, linkLabel), "OnLinkClicked", new LinkLabelLinkClickedEventArgs(null));
        }

        /// <summary>Picks an item of a list box with the mouse.</summary>
        protected static void Pick(Control form, string listBox, int index)
        {
            ListBox list = Find<ListBox>(form, listBox);
            list.SelectedIndex = index;
            Raise(list, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        }

        private static void Raise(Control control, string onEvent, EventArgs e)
        {
            control.GetType().GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// Runs act; each modal window that opens meanwhile is handed to the next of answers.
        /// </summary>
        protected void Answering(Action act, params Action<Form>[] answers)
        {
            int next = 0;
            int idle = 0;
            List<string> unanswered = new List<string>();
            HashSet<Form> answered = new HashSet<Form>();
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && f.IsHandleCreated);
                if (form != null && next >= answers.Length && ++idle > 100)
                {
                    // A modal window that no answer closes would hang the run: it is closed and the test fails.
                    unanswered.Add(form.Text);
                    form.DialogResult = DialogResult.Cancel;
                    idle = 0;
                }
                if (form == null || answered.Contains(form) || next >= answers.Length)
                {
                    return;
                }
                answered.Add(form);
                Action<Form> answer = answers[next++];
                form.BeginInvoke(new Action(delegate { answer(form); }));
            };
            timer.Start();
            try
            {
                act();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            Assert.Empty(unanswered);
            Assert.Equal(answers.Length, next);
        }

        /// <summary>Answers a message box, keeping its text.</summary>
        protected Action<Form> Reply(DialogResult result)
        {
            return delegate (Form box)
            {
                Messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                box.DialogResult = result;
            };
        }

        /// <summary>Answers a save dialog with the path.</summary>
        protected static Action<Form> SaveAs(string path)
        {
            return delegate (Form dialog)
            {
                All(dialog).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle != ComboBoxStyle.DropDownList).Text = path;
                ((Button)dialog.AcceptButton).PerformClick();
            };
        }

        private static IEnumerable<Control> All(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                yield return control;
                foreach (Control child in All(control))
                {
                    yield return child;
                }
            }
        }

        protected Action<Form> Ok
        {
            get { return Reply(DialogResult.OK); }
        }
    }
}
