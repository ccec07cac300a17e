/*
 * Wraps access to an Access database through OLE DB with one shared command object. Each query
 * method opens a fresh connection with CreateDbConn, points the shared dbcomm at it, runs its SQL,
 * and closes and disposes the connection in finally, so no connection outlives a call. Errors do
 * not reach the caller: depending on the method it gets a message box, 0, an empty string or an
 * empty table. The parameter overloads load dbcomm.Parameters before delegating and clear them
 * afterwards. DbConn, CloseConn, GetTable and ExcueteIntSql use a separate pair of fields against
 * another database file.
 */
using System.Data.OleDb;
using System.Data;
using System.Windows.Forms;
using System;

namespace QuestionnaireSystem
{
    class DbOperate
    {
        /// <summary>
        /// 创建数据库连接
        /// </summary>
        protected void CreateDbConn()
        {
            // Failures are reported here and not rethrown. The caller's next step on dbcomm then
            // throws, and the caller's own catch decides the result.
            try
            {
                string dbPath = @"DB_obriren\Lj_QuestionnaireSys.mdb";
                dbconn = new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + dbPath);
                // Assigning the new connection to the shared command is what lets every query
                // method reuse dbcomm across calls.
                dbcomm.Connection = dbconn;
                dbconn.Open();
            }
            catch (OleDbException)
            {
                CloseDbConn();
                MessageBox.Show("数据连接错误！可能是数据库被删除了1，请联系相关技术人员！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception)
            {
                CloseDbConn();
                MessageBox.Show("数据连接错误！可能是数据库被删除了2，请联系相关技术人员！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// 关闭数据库连接
        /// </summary>
        protected void CloseDbConn()
        {
            // The state check lets this run after a failed Open as well as after a successful
            // query.
            if (dbconn.State == ConnectionState.Open)
            {
                dbconn.Close();
            }
            dbconn.Dispose();
            dbcomm.Dispose();
        }

        /// <summary>
        /// 执行SQL语句（无返回值）
        /// </summary>
        public void ExcuteSql(string sqlText)
        {
            try
            {
                CreateDbConn();
                // Unlike the other execute methods, failures here surface only as a message box,
                // and the caller gets no result to check.
                dbcomm.CommandType = CommandType.Text;
                dbcomm.CommandText = sqlText;
                dbcomm.ExecuteNonQuery();
            }
            catch (Exception)
            {
                MessageBox.Show("数据库操作错误！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                CloseDbConn();
            }
        }

        /// <summary>
        /// 执行SQL语句（返回影响的行数）
        /// </summary>
        public int ExcuteIntSql(string sqlText)
        {
            try
            {
                CreateDbConn();
                dbcomm.CommandType = CommandType.Text;
                dbcomm.CommandText = sqlText;
                // The return value is captured before finally closes the connection. Any
                // exception, including a failed connect, yields 0, so callers read 0 as failure.
                return dbcomm.ExecuteNonQuery();
            }
            catch (Exception)
            {
                return 0;
            }
            finally
            {
                CloseDbConn();
            }
        }
        /// <summary>
        /// 执行SQL语句（返回第一行、第一列）
        /// </summary>
        public int ExcuteScrSql(string sqlText)
        {
            try
            {
                CreateDbConn();
                dbcomm.CommandType = CommandType.Text;
                dbcomm.CommandText = sqlText;
                // Convert.ToInt32 turns a null scalar (no rows) into 0. A DBNull value throws and
                // also ends in the catch's 0, so a real count of 0 and a failure look the same.
                return Convert.ToInt32(dbcomm.ExecuteScalar());
            }
            catch (Exception)
            {
                return 0;
            }
            finally
            {
                CloseDbConn();
            }
        }

        /// <summary>
        ///  执行SQL语句（返回字符串）
        /// </summary>
        public string ExcuteStrScrSql(string sqlText)
        {
            try
            {
                CreateDbConn();
                dbcomm.CommandType = CommandType.Text;
                dbcomm.CommandText = sqlText;
                // With no rows ExecuteScalar returns null and ToString throws, giving "". A DBNull
                // value gives "" directly.
                return dbcomm.ExecuteScalar().ToString();
            }
            catch (Exception)
            {
                return "";
            }
            finally
            {
                CloseDbConn();
            }
        }

        /// <summary>
        /// 返回DataTable
        /// </summary>
        public DataTable GetDataTable(string sqlText)
        {
            OleDbDataAdapter oda = new OleDbDataAdapter();
            DataTable table = new DataTable();
            try
            {
                CreateDbConn();
                dbcomm.CommandType = CommandType.Text;
                dbcomm.CommandText = sqlText;
                oda.SelectCommand = dbcomm;
                // The connection is already open, so Fill uses it as it is and leaves it open for
                // CloseDbConn to close.
                oda.Fill(table);
            }
            catch (Exception)
            {
                MessageBox.Show("数据库操作错误！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                CloseDbConn();
            }
            // On failure the caller still gets a table, empty or partly filled, so callers test
            // Rows.Count rather than null.
            return table;
        }

        /// <summary>
        /// 返回分页内容
        /// </summary>
        public DataTable GetPageDataTable(string sqlText, int pre, int maxcount)
        {
            OleDbDataAdapter oda = new OleDbDataAdapter();
            DataSet dset = new DataSet();
            try
            {
                CreateDbConn();
                dbcomm.CommandType = CommandType.Text;
                dbcomm.CommandText = sqlText;
                oda.SelectCommand = dbcomm;
                // pre is the zero-based start record and maxcount is the number of records, e.g. 20
                // and 10 give records 21–30.
                oda.Fill(dset, pre, maxcount, "db_Table");
            }
            catch (Exception)
            {
                MessageBox.Show("数据库操作错误！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                CloseDbConn();
            }
            // A failed Fill gives an empty table, as GetDataTable does.
            return dset.Tables["db_Table"] ?? new DataTable();
        }

        /// <summary>
        /// 执行带参数的SQL语句（返回影响的行数），values 依次绑定到语句中的 ?
        /// </summary>
        public int ExcuteIntSql(string sqlText, params object[] values)
        {
            try
            {
                // Parameters are added before CreateDbConn runs. OLE DB binds them by position, so
                // values must follow the order of the ? marks.
                foreach (object value in values)
                {
                    dbcomm.Parameters.AddWithValue("?", value);
                }
                // Overload resolution picks the one-argument ExcuteIntSql here, which runs the
                // statement with these parameters still attached.
                return ExcuteIntSql(sqlText);
            }
            finally
            {
                // Clearing in finally keeps the parameters from carrying into the next statement
                // on the shared dbcomm.
                dbcomm.Parameters.Clear();
            }
        }

        /// <summary>
        /// 返回带参数查询的DataTable，values 依次绑定到语句中的 ?
        /// </summary>
        public DataTable GetDataTable(string sqlText, params object[] values)
        {
            try
            {
                // This follows the same pattern as the parameterised ExcuteIntSql: the
                // one-argument GetDataTable runs with the bound values, and finally clears them.
                foreach (object value in values)
                {
                    dbcomm.Parameters.AddWithValue("?", value);
                }
                return GetDataTable(sqlText);
            }
            finally
            {
                dbcomm.Parameters.Clear();
            }
        }

        /// <summary>
        /// dbcomm lives for the whole object and each call gives it a new connection, so one
        /// DbOperate must not run two queries at once.
        /// </summary>
        protected OleDbCommand dbcomm = new OleDbCommand();  //创建连接数据库操作类
        protected OleDbConnection dbconn;
        /// <summary>
        /// comm and conn serve only DbConn, CloseConn, GetTable and ExcueteIntSql, and never touch
        /// dbcomm or dbconn.
        /// </summary>
        OleDbCommand comm = new OleDbCommand();              //创建连接数据库操作类
        OleDbConnection conn;

        /// <summary>
        /// 创建数据库操作类
        /// </summary>
        public void DbConn()
        {
            try
            {
                // This path goes two folders up from the working directory to a different file,
                // opened with the Jet 4.0 provider.
                string dbPath = @"..\..\DB_obriren\1.mdb";
                conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dbPath);
                comm.Connection = conn;
                conn.Open();
            }
            catch (OleDbException)
            {
                CloseConn();
                MessageBox.Show("数据库连接错误！请检查数据库！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception)
            {
                CloseConn();
                MessageBox.Show("数据库连接错误！请检查数据库！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// 数据库关闭
        /// </summary>
        public void CloseConn()
        {
            if (conn.State == ConnectionState.Open)
            {
                conn.Close();
            }
            conn.Dispose();
            comm.Dispose();
        }
        /// <summary>
        /// 查询操作
        /// </summary>
        public DataTable GetTable(string sqlText)
        {
            OleDbDataAdapter da = new OleDbDataAdapter();
            DataTable dtable = new DataTable();
            try
            {
                DbConn();
                comm.CommandType = CommandType.Text;
                comm.CommandText = sqlText;
                da.SelectCommand = comm;
                da.Fill(dtable);
            }
            catch (OleDbException)
            {
                MessageBox.Show("数据库连接错误！请选择正确的数据库！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception)
            {
                MessageBox.Show("数据库连接错误！请选择正确的数据库！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                CloseConn();
            }
            return dtable;//返回查询操作的结果
        }
        /// <summary>
        /// 返回数据集某行某列数据 (效率不高，不建议频繁查询使用)
        /// </summary>
        public int ExcueteIntSql(string sqlText)
        {
            try
            {
                DbConn();
                comm.CommandText = sqlText;
                // This follows the same scalar rule as ExcuteScrSql: no rows or any failure
                // returns 0.
                return Convert.ToInt32(comm.ExecuteScalar());
            }
            catch (Exception)
            {
                return 0;
            }
            finally
            {
                CloseConn();
            }
        }
    }
}
