/*
 * Edits one question and its options. The constructor loads the questionnaire list, type, title,
 * index and saved options into the controls before the Load handler runs, so tcount starts after
 * the loaded options. The add and remove buttons only append or drop text boxes at the end of
 * TItemContPanel. The modify button checks the input and may copy the question into the
 * Lj_TitleStorage bank. It then rewrites the Lj_Title row, replaces every Lj_Result row of the
 * question with the current boxes, and updates the bank entry found by titleText. titleId,
 * titleText and tcount are the state the handlers share.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace QuestionnaireSystem
{
    public partial class TitleModify : SurveryWin
    {
        DbOperate dboperate = new DbOperate();
        /// <summary>
        /// Lj_Title id of the edited question, set in the constructor and used as the key in every
        /// later update, delete and insert.
        /// </summary>
        private int titleId;
        private int tcount;
        private string titleText;//题目原标题，题库中的题目以此标题对应

        public TitleModify(int sid, int tid)
        {
            InitializeComponent();
            this.BindSurComb(sid);//绑定所属问卷
            // Fills the title, index, type and option boxes and records titleText; the Load
            // handler counts the boxes this adds.
            this.BindTComb(tid);//绑定题目
            this.titleId = tid;

            string strSql = "Select title_IsAddTSt From Lj_Title Where id=" + tid;
            string txtValue = dboperate.ExcuteStrScrSql(strSql);
            // A value of "0" is what the modify button writes after a bank insert, so the choice
            // is locked on index 0 ("是") and disabled; because the bank insert also needs Enabled,
            // it cannot run twice for the same question. Any other value leaves it editable with
            // "否" selected.
            if (txtValue == "0")
            {
                IsStItemsCb.SelectedIndex = 0;
                this.IsStItemsCb.Enabled = false;
            }
            else
            {
                IsStItemsCb.SelectedIndex = 1;
                this.IsStItemsCb.Enabled = true;
            }        
        }

        //窗口加载时，获取备选项的数量      
        private void TitleModify_Load(object sender, EventArgs e)
        {
            // tcount is the number the next added option gets. The constructor has already loaded
            // the saved options, so three options give tcount = 4, and the next box added reads
            // "(4).".
            tcount = this.TItemContPanel.Controls.Count + 1;
        }

        //转义SQL字符串中的单引号
        private static string SqlText(string value)
        {
            // Doubles each single quote so text can sit inside a quoted SQL literal, e.g. it's
            // becomes it''s; null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        /*
        ⒈数据来源表：Lj_Title      
        ⒉数据来源表：Lj_Result   
        ⒊数据来源表：Lj_TitleStorage 
         */
        #region 事件处理  


        private void TSItemAddBtn_Click(object sender, EventArgs e)
        {
            //初始化Textbox
            TextBox txtTitem = new TextBox();
            txtTitem.Width = 342;
            txtTitem.Height = 21;
            // Numbers the new box from tcount, e.g. "(4)." when tcount is 4, and the next line
            // moves tcount on.
            txtTitem.Text = "(" + tcount.ToString() + ").";

            this.TItemContPanel.Controls.Add(txtTitem);
            tcount++;

        }

        private void TSItemSubBtn_Click(object sender, EventArgs e)
        {
            // Only the last box is removed, and tcount is decremented, so later added boxes keep
            // the numbering going in sequence.
            int cNum = this.TItemContPanel.Controls.Count - 1;
            // cNum is -1 when the panel has no boxes, and only then does the message show.
            if (cNum >= 0)
            {
                this.TItemContPanel.Controls.RemoveAt(cNum);
                tcount--;
            }      

            else
            {
                MessageBox.Show("请不要再删了,都删完了!^_^"+tcount, "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }           

        }

        private void TModifyBtn_Click(object sender, System.EventArgs e)
        {
            try
            {
                if(this.TRichTitleText.Text.Trim()=="")
                {
                    MessageBox.Show("请输入标题！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                else if ("" == this.TitleIndexTxt2.Text || "0" == this.TitleIndexTxt2.Text)
                {
                    MessageBox.Show("请输入题目对应指标标识！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                else
                {
                    //获取要向试题库存储的题目备选项
                    if (this.IsStItemsCb.Enabled && this.IsStItemsCb.SelectedIndex == 0)
                    {
                        string strStContent = "";
                        if (TItemContPanel.Controls.Count > 0)
                        {
                            for (int i = 0; i < TItemContPanel.Controls.Count; i++)
                            {
                                strStContent = strStContent + TItemContPanel.Controls[i].Text + ",";
                            }
                        }
                        else
                        {
                                strStContent +="暂无选项,";                  
                        }
                        // Drops the trailing comma, e.g. boxes "A" and "B" give "A,B,", which
                        // becomes "A,B"; with no boxes the result is "暂无选项".
                        string strStItems = strStContent.Substring(0, strStContent.Length - 1);

                        //把题目存储到题库（Answer）
                        string strStrSql = "Insert Into Lj_TitleStorage(TitleSt_Title,TitleSt_Type,TitleSt_TRContent) Values( '" + SqlText(TRichTitleText.Text.Trim()) + "'," + "'" + SqlText(this.TCombBtn.SelectedItem.ToString().Trim()) + "','" + SqlText(strStItems) + "')";
                        dboperate.ExcuteSql(strStrSql);

                        // Marks the question as stored, which disables the bank choice the next
                        // time the form opens.
                        string strTitleupdate = "Update Lj_Title Set Title_IsAddTSt='0' Where id=" + titleId;                                                
                        dboperate.ExcuteSql(strTitleupdate);
                    }

                    // SelectedValue is the Lj_Survey id, because BindSurComb sets ValueMember to
                    // "id".
                    int sid = Convert.ToInt32(this.SCombBtn.SelectedValue);//所属问卷的id

                    //获取所属问卷的自动编号
                    String sqlSto = "Select Survey_Id From Lj_Survey Where id=" + sid;
                    DataTable Dtsto = dboperate.GetDataTable(sqlSto);
                    // Result rows need Survey_Id, not the id; if no row matches, Rows[0] throws
                    // and the catch shows the failure message.
                    int Survey_Id = Convert.ToInt32(Dtsto.Rows[0][0].ToString());

                    // The stored type is the list position: 0 for 单选题 and 1 for 多选题, in the order
                    // BindTComb adds them.
                    string strType =TCombBtn.SelectedIndex.ToString();//题目类型=0（单选）/1（多选）                  
                    int index = Convert.ToInt32(this.TitleIndexTxt2.Text.Trim());
                    // Appends the type in brackets, e.g. "标题(单选题)"; BindTComb later removes these
                    // five characters when it loads the title.
                    string Title_Content = TRichTitleText.Text.Trim() + "(" + TCombBtn.SelectedItem.ToString() + ")";
                    string strUdtTitleSql = "Update Lj_Title Set title_index = " + index + ",Title_Content='" + SqlText(Title_Content) + "',Title_Type='" + strType + "' Where id=" + titleId + "";

                    //修改题目                 
                    dboperate.ExcuteSql(strUdtTitleSql);

                    //先删除要修改的题目的备选项
                    string strDelResSql = "Delete From Lj_Result Where Result_tid=" + titleId;
                    // All old options are deleted and then rewritten from the boxes, so a box
                    // removed in the form leaves no row behind.
                    dboperate.ExcuteSql(strDelResSql);

                    //修改题目的答案
                    int num = this.TItemContPanel.Controls.Count;
                    if (num > 0)
                    {
                        string itemcontent = "";//获取存储到题库的备选项

                        for (int i = 0; i < num; i++)
                        {
                            string strUpdateSql = "";
                            // Each option row carries the questionnaire's Survey_Id, the index and
                            // the question id.
                            strUpdateSql = "Insert into Lj_Result(Result_sid,result_index,Result_tid,Result_content) Values(" + Survey_Id + "," + index + "," + titleId + ",";//Insert                              
                            strUpdateSql += "'" + SqlText(this.TItemContPanel.Controls[i].Text) + "')";

                            dboperate.ExcuteSql(strUpdateSql);
                            // The bank copy joins the option texts with commas, as the bank keeps them.
                            itemcontent += (i > 0 ? "," : "") + TItemContPanel.Controls[i].Text;
                        }

                        //修改要保存存储题库的题目标题
                        string strTitleSql = "Update Lj_TitleStorage Set TitleSt_Title = '" + SqlText(TRichTitleText.Text.Trim()) + "' Where TitleSt_Title='" + SqlText(titleText) + "'";
                        dboperate.ExcuteSql(strTitleSql);

                        string strItemSql = "Update Lj_TitleStorage Set TitleSt_TRContent = '" + SqlText(itemcontent) + "' Where TitleSt_Title='" + SqlText(TRichTitleText.Text.Trim()) + "'";
                        dboperate.ExcuteSql(strItemSql);

                    }

                    else
                    {
                        string strResSql = "";//Result
                        // With no boxes, a single placeholder row keeps the question with one
                        // option text.
                        strResSql = "Insert into Lj_Result(Result_sid,result_index,Result_tid,Result_content) Values(" + Survey_Id + "," + index + "," + titleId + ",";
                        strResSql += "'暂无选项')";
                        dboperate.ExcuteSql(strResSql);
                    }

                    //信息提示
                    if (MessageBox.Show("修改题目成功！请刷新相关列表！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk) == DialogResult.OK)
                    {
                        // After the user confirms, the edited question is shown in a modal
                        // TitleLook, and this form closes once that window is closed.
                        TitleLook tl = new TitleLook(sid, titleId);
                        tl.ShowDialog();
                        tl.Dispose();
                        this.Close();
                    }

                }
        } catch (Exception)
            
        {
            // Any exception from the lookups, conversions or statements lands here; statements
            // already run before it stay in effect.
            MessageBox.Show("修改题目失败！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
}

        #endregion

        #region 绑定数据
        //绑定问卷
        private void BindSurComb(int sid)
        {
            string SurCombSql = "Select id,Survey_Name From Lj_Survey";
            DataTable dt = dboperate.GetDataTable(SurCombSql);

            // Binds every questionnaire, so the list shows names and yields ids.
            this.SCombBtn.DataSource = dt;
            this.SCombBtn.DisplayMember = "Survey_Name";
            this.SCombBtn.ValueMember = "id";

            //调试窗口的问卷列表添加“所属问卷”	    
            string sqlSCmband = "Select Survey_Name From Lj_Survey Where id=" + sid;            
            // Puts the name of the questionnaire with id sid in the box, so the current owner
            // shows first.
            SCombBtn.Text=dboperate.ExcuteStrScrSql(sqlSCmband);
         
        }

        //绑定题目类型       
        private void BindTComb(int tid)
        {
            this.TCombBtn.Items.Add("单选题");
            this.TCombBtn.Items.Add("多选题");


            string TitleSql = "Select title_index,Title_Content,Title_Type From Lj_Title Where id=" + tid;
            DataTable dt = dboperate.GetDataTable(TitleSql);


            if (dt.Rows.Count > 0)
            {
                this.TitleIndexTxt2.Text = dt.Rows[0][0].ToString();
                string strRT = dt.Rows[0][1].ToString();
                // Title_Content ends with a five-character type tag such as "(多选题)", added by the
                // modify button, and this cuts it off.
                this.TRichTitleText.Text = strRT.Substring(0, strRT.Length - 5);
                this.titleText = this.TRichTitleText.Text;
                string strTitleType = dt.Rows[0][2].ToString();
                // "0" shows 单选题; any other stored value shows 多选题.
                if (strTitleType == "0")
                {
                    this.TCombBtn.Text = "单选题";
                }
                else
                {
                    this.TCombBtn.Text = "多选题";
                }
            }
          

            string ResultSql = "Select Result_Content From Lj_Result Where Result_tid=" + tid;
            DataTable dtRes = dboperate.GetDataTable(ResultSql);


            int num = dtRes.Rows.Count;
            if (num > 0)
            {
                for (int i = 0; i < num; i++)
                {
                    TextBox txtTitem = new TextBox();
                    txtTitem.Width = 342;
                    txtTitem.Height = 21;
                    // Each saved option becomes one box, in the row order the query returns.
                    txtTitem.Text = dtRes.Rows[i][0].ToString();

                    this.TItemContPanel.Controls.Add(txtTitem);
                }
            }

        }


        #endregion      
    }
}
