/*
 * Gives the program one static ODBC connection and small helpers that run SQL text or a stored
 * procedure and return a DataTable or a single field as a string. Every helper gets the connection
 * through getConn, which opens it on demand, and most of them close it again after filling, so
 * each call reopens it. The helpers catch their own errors and show or swallow them rather than
 * throw. Callers can tell failure from an empty result only by what comes back: null, an empty
 * table or an empty string, depending on the helper.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.Odbc;

namespace cry_manage
{
    public class pri_db
    {
        public static string sql_conn_str = "DSN=agile_pos";
        /// <summary>
        /// This single connection is shared by every caller, so closing it anywhere closes it for
        /// everyone who holds it.
        /// </summary>
        public static OdbcConnection gConn =new OdbcConnection(login.sql_conn_str);
        //取连接
        public static OdbcConnection getConn()
        {
            // Any state other than Open leads to a call to Open, so a caller can use getConn after
            // another helper has closed the connection.
            if (gConn.State != ConnectionState.Open)
            {
                gConn.Open();
            }
            return gConn;
        }

        public static DataTable getTableFromSql(string str)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add("result");
            #region ///db
            try
            {
                OdbcConnection conn = getConn();
                OdbcDataAdapter thisCmd = new OdbcDataAdapter(str, conn);
                thisCmd.Fill(ds, "result");
                // DbDataAdapter.Fill opens a closed connection itself and closes it again
                // afterwards, so other holders of this same object can still fill after this
                // Close.
                conn.Close();
            }
            catch (Exception ee)
            {
                ee.GetBaseException();
                MessageBox.Show(ee.ToString(), Properties.Resources.login_note, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            #endregion
            // Returns null both for a query with no rows and for one that failed, since a failure
            // leaves the table empty.
            if (ds.Tables["result"].Rows.Count > 0)
            {
                return ds.Tables["result"];
            }
            else
            {
                return null;
            }
        }

        public static DataTable nullTableFromSql(string str)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add("result");
            #region ///db
            try
            {
                OdbcConnection conn = getConn();
                OdbcDataAdapter thisCmd = new OdbcDataAdapter(str, conn);
                thisCmd.Fill(ds, "result");
                conn.Close();
            }
            catch (Exception ee)
            {
                ee.GetBaseException();
                MessageBox.Show(ee.ToString(), Properties.Resources.login_note, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            #endregion
            // Unlike getTableFromSql, this returns the empty table rather than null when nothing
            // comes back.
            return ds.Tables["result"];
        }
        
        public static DataTable getTableFromProcedure(string str)
        {
            DataTable dtTableType = new DataTable();
            #region ///
            try
            {
                OdbcConnection conn = getConn();
                DataSet DS = new DataSet();
                // get store sql
                DS.Tables.Add("result");
                OdbcDataAdapter thisCmd = new OdbcDataAdapter();
                thisCmd.SelectCommand = new OdbcCommand();
                thisCmd.SelectCommand.Connection = conn;
                thisCmd.SelectCommand.CommandText = str;
                // Here str is the name of the stored procedure, not SQL text.
                thisCmd.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
                thisCmd.Fill(DS, "result");
                dtTableType = DS.Tables["result"];
                conn.Close();
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.ToString(), Properties.Resources.login_note, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            #endregion
            // On an error dtTableType is still the empty table created above, so the caller gets
            // null, just as for a call that returns no rows.
            if (dtTableType.Rows.Count > 0)
            {
                return dtTableType;
            }
            else
            {
                return null;
            }
        }

        //直接检索数据库，返回字段值
        public static string getValueFromSql(string sql, string filed, int type)
        {
            // The empty default is returned when there are no rows, when the named column is
            // missing, or on any other error, since the catch swallows everything.
            string result = "";
            DataSet DS = new DataSet();
            DS.Tables.Add("result");
            try
            {
                OdbcConnection conn = getConn();
                OdbcDataAdapter thisCmd = new OdbcDataAdapter(sql, conn);
                thisCmd.Fill(DS, "result");
                if (DS.Tables["result"].Rows.Count > 0)
                {
                    result = DS.Tables["result"].Rows[0][filed].ToString();
                    // Only type 3 changes the text, turning boolean output into a digit: "True"
                    // becomes "1", and "False" or anything else becomes "0". Every other type
                    // value returns the field text unchanged.
                    switch (type)
                    {
                        case 1:
                            break;
                        case 2:
                            break;
                        case 3:
                            {
                                if (result == "True")
                                {
                                    result = "1";
                                }
                                else
                                {
                                    result = "0";
                                }
                                break;
                            }
                    }
                }
            }
            catch (Exception ee)
            {
                ee.GetBaseException();
            }
            return result;
        }
    }
}
