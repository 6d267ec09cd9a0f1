/*
 * Shows the borderless login form and checks the typed employee id and password against the
 * employee table over ODBC. It first reads the language setting from config.ini, which picks the
 * UI culture, the localized strings and the background image. A successful check stores the user's
 * id, password, name and rights in static fields. The login then goes ahead only if report_view is
 * nonzero, in which case this form hides and viewReport opens modally. Login runs from the OK
 * button, from Enter in the password box, or from the two-argument constructor. All database
 * access goes through pri_db's shared connection, and dragging anywhere on the form moves it.
 */
using System;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.Odbc;

namespace cry_manage
{
    public partial class login : Form
    {
        /// <summary>
        /// pri_db builds its single connection from this value the first time pri_db is touched, so
        /// changing it afterwards does not change that connection.
        /// </summary>
        public static string sql_conn_str = "DSN=agile_pos";
        /// <summary>
        /// These statics hold the signed-in user's state for the whole process and can be read
        /// without a login instance. The defaults stay until loginFunc overwrites them from a
        /// matched row, and loginFunc refuses entry while report_view is 0.
        /// </summary>
        public static string user_name = "super";
        public static string user_id = "101";
        public static int report_view = 0;
        public static string user_level = "0";
        public static bool is_traning = false;
        /// <summary>
        /// Unlike the fields around it, this belongs to the instance. check_is_report_eidt sets it
        /// from the report_edit column of the user's employee class.
        /// </summary>
        public bool is_report_eidt = false;
        public static int gType = 0;
        public static string user_pwd;

        /// <summary>
        /// Records which input was clicked last: 0 for the user-name box, 1 for the password box.
        /// </summary>
        int pri_active_txt = 0;
        private Point mouseOffset; //记录鼠标指针的坐标
        /// <summary>
        /// True between a left-button press and its release on the form; while it is set, MouseMove
        /// drags the window.
        /// </summary>
        private bool isMouseDown = false;


#region 构造函数
        /// <summary>
        /// 窗体构造
        /// </summary>
        public login()
        {
            InitializeComponent();
            initItem();
            checkBox_show_input_CheckedChanged(null, null);
            // Replaces the icon that InitializeComponent loaded from the form's resources.
            this.Icon = Properties.Resources.title_ico;
        }
        /// <summary>
        /// 自动登录
        /// </summary>
        public login(string uId, string uPwd)
        {
            InitializeComponent();
            initItem();
            checkBox_show_input_CheckedChanged(null, null);
            this.Icon = Properties.Resources.title_ico;
            text_log.Text = uId;
            textBox_pwd.Text = uPwd;
            // The login is attempted at once. On success loginFunc has already run viewReport to
            // its end, so the form just stays hidden. On failure the form is shown modally so the
            // user can retry, and the constructor blocks until that dialog closes.
            int sqlState = loginFunc();
            if (sqlState == 0) //登录成功
            {
                this.Hide();
            }
            else
            {
                this.ShowDialog();
            }
        }
#endregion
        /// <summary>
        /// 初始化控件
        /// </summary>
        private void initItem()
        {
            // This must run before any resource string is read, because the UI culture set here
            // decides which localized Properties.Resources values come back. LANG=1 selects en-US;
            // any other result gives zh-TW.
            gType = GetLang();
            if (gType == 1)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("en-US");
            }
            else
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("zh-TW");
            }
            this.Text = Properties.Resources.login_title;
            // Masks the typed password with asterisks.
            textBox_pwd.PasswordChar = '*';
            text_log.BringToFront();
            textBox_pwd.BringToFront();
            // The form uses SystemColors.Control as its TransparencyKey, so the boxes get a fixed
            // near-white color instead of Control and are not rendered see-through.
            text_log.BackColor = System.Drawing.Color.FromArgb(254, 253, 252);
            textBox_pwd.BackColor = System.Drawing.Color.FromArgb(254, 253, 252);
            button_cancel.Text = Properties.Resources.g_cancel;
            button_login.Text = Properties.Resources.g_login;
            button_login.BackColor = Color.FromArgb(33, 33, 33);
            button_cancel.BackColor = Color.FromArgb(33, 33, 33);
            // GetLang returns only 0 or 1, so 0 gets the default image and 1 gets the English one.
            if (gType == 0)
            {
                this.BackgroundImage = Properties.Resources.login_bck;
            }
            else
            {
                this.BackgroundImage = Properties.Resources.login_bck_en;
            }
        }


#region 导入kernel.dll返回语言种类
        /// <summary>
        /// 据config参数返回语言
        /// </summary>
        private int GetLang()
        {
            try
            {
                // The API copies at most 255 characters into this buffer, including the
                // terminating null; a longer value is cut off.
                System.Text.StringBuilder returnValue = new System.Text.StringBuilder(255);
                // If the file, the section or the key is missing, the supplied default is copied
                // instead, and that default is not "1", so the result is 0.
                GetPrivateProfileString("POS", "LANG", "", returnValue, 255, ".//config.ini");
                // Trim lets a value written as "1 " still select English.
                if (returnValue.ToString().Trim() == "1")
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
            catch (Exception e)
            {
                e.GetBaseException();
            }
            return 0;
        }
        /// <summary>
        /// 导入kernel.dll函数
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, System.Text.StringBuilder retVal, int size, string filePath);
#endregion
        /// <summary>
        /// 验证用户信息并登录
        /// </summary>
        int loginFunc()
        {
            // The table is created before the try so that the row check below still works when a
            // query throws. An exception leaves the table empty and is reported as a wrong login.
            DataSet _dataSet_user = new DataSet();
            _dataSet_user.Tables.Add("user");
            OdbcConnection pri_conn = null;
            try
            {
                try
                {
                    // Only a failure to open the connection shows the database error. Failures in
                    // the queries below are swallowed and look like bad credentials.
                    pri_conn = pri_db.getConn();
                }
                catch (Exception ee)
                {
                    ee.GetBaseException();
                    MessageBox.Show(Properties.Resources.login_db_error, Properties.Resources.login_note, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return -1;
                }
                string get_len_str = "select macros_value from macros where macros_name = 'USER_NAME_LEN'";
                // getTableFromSql closes the shared connection, which pri_conn also refers to.
                // Fill further down opens and closes it again by itself. If the macro value is not
                // an integer, int.Parse throws and the attempt fails as a bad login.
                DataTable _user_checknCfg_tbl = pri_db.getTableFromSql(get_len_str);
                if (_user_checknCfg_tbl != null)
                {
                    int uid_len = int.Parse(_user_checknCfg_tbl.Rows[0][0].ToString());
                }
                // These are stored before the query runs, so the statics hold the typed values
                // even when the login fails.
                user_id = text_log.Text;
                user_pwd = textBox_pwd.Text;
                // ODBC binds each ? by position, so the parameters must be added in this order:
                // id, then password.
                string pri_strssql = "select *  from employee where employee_id = ?";
                pri_strssql += " and password_id = ?";
                OdbcDataAdapter sql_dataAdp_user = new OdbcDataAdapter(pri_strssql, pri_conn);
                sql_dataAdp_user.SelectCommand.Parameters.Add(new OdbcParameter("employee_id", user_id));
                sql_dataAdp_user.SelectCommand.Parameters.Add(new OdbcParameter("password_id", user_pwd));
                sql_dataAdp_user.Fill(_dataSet_user, "user");
                pri_conn.Close();
            }
            catch (Exception ee)
            {
                ee.GetBaseException();
            }
            // Any matching row counts as success. If there are duplicates, only the first row is
            // read.
            if (_dataSet_user.Tables["user"].Rows.Count > 0)
            {
                user_name = _dataSet_user.Tables["user"].Rows[0]["employee_last_name"].ToString();
                // A boolean column's string form is "True". Nothing here resets is_traning or
                // report_view, so values left by an earlier check in the same process carry over.
                if (_dataSet_user.Tables["user"].Rows[0]["is_in_traning"].ToString() == "True")
                {
                    is_traning = true;
                    report_view = 1;
                }
                // This can overwrite report_view with the value from the user's employee class.
                // For example, a training user set to 1 just above whose class has report_view 0
                // ends at 0 and is refused.
                check_is_report_eidt();  //权限设置
                if (report_view == 0)
                {
                    MessageBox.Show(Properties.Resources.str_note_noaccess, Properties.Resources.login_note, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return -1;
                }
                // viewReport runs modally, so loginFunc returns 0 only after that window has
                // closed.
                this.Hide();
                viewReport viewr = new viewReport(this);
                viewr.ShowDialog();
            }
            else
            {
                MessageBox.Show(Properties.Resources.login_error, Properties.Resources.login_note, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -1;
            }
            return 0;
        }

        private void button12_Click(object sender, EventArgs e)
        {
        }
#region 用户名输入框按下键事件
        private void text_log_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the user-name box moves on to the password box instead of logging in.
            if (e.KeyCode == Keys.Return)
            {
                textBox_pwd.Focus();
            }
        }
#endregion
#region 密码输入框按下键事件
        private void textBox_pwd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The result is ignored; a failed attempt has already shown its message and the
                // form stays open.
                loginFunc();
            }
        }
#endregion
#region ///取报表编辑权限
        /// <summary>
        /// Runs two queries over the same employee and employee_class join, keyed by the static
        /// user_id, each into its own table of one DataSet. A query error shows the full exception
        /// text but does not stop the method.
        /// </summary>
        void check_is_report_eidt()
        {
            DataSet DS=new DataSet();
            DS.Tables.Add("auth");
            try 
            {
                OdbcConnection pri_conn = pri_db.getConn();
                string pri_strssql = "select report_edit ";
                       pri_strssql += "FROM employee_class,employee ";
                       pri_strssql += "WHERE employee_class.employee_class_id = employee.employee_class ";
                       pri_strssql += "AND employee.employee_id = ?";
                OdbcDataAdapter cmd=new OdbcDataAdapter(pri_strssql, pri_conn);
                cmd.SelectCommand.Parameters.Add(new OdbcParameter("employee_id", user_id));
                cmd.Fill(DS, "auth");
                pri_conn.Close();
            }
            catch (Exception ee)
            {
                ee.GetBaseException();
                MessageBox.Show(ee.ToString(), Properties.Resources.login_note, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            if (DS.Tables["auth"].Rows.Count > 0)
            {
                try
                {
                    // Convert.ToBoolean accepts "True" or "False" in any case. Other text, such as
                    // "1", throws, and is_report_eidt keeps its previous value.
                    is_report_eidt = System.Convert.ToBoolean(DS.Tables["auth"].Rows[0][0].ToString());
                }
                catch (Exception ee)
                {
                    ee.GetBaseException();
                }
            }

            DS.Tables.Add("auth_2");
            try
            {
                OdbcConnection pri_conn = pri_db.getConn();
                string pri_strssql = "select report_view ";
                       pri_strssql += "FROM employee_class,employee ";
                       pri_strssql += "WHERE employee_class.employee_class_id = employee.employee_class ";
                       pri_strssql += "AND employee.employee_id = ?";
                OdbcDataAdapter cmd = new OdbcDataAdapter(pri_strssql, pri_conn);
                cmd.SelectCommand.Parameters.Add(new OdbcParameter("employee_id", user_id));
                cmd.Fill(DS, "auth_2");
                pri_conn.Close();
            }
            catch (Exception ee)
            {
                ee.GetBaseException();
                MessageBox.Show(ee.ToString(), Properties.Resources.login_note, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            if (DS.Tables["auth_2"].Rows.Count > 0)
            {
                try
                {
                    // Column text "1" gives 1. Text such as "True" throws, and report_view keeps
                    // whatever loginFunc or an earlier login left.
                    report_view = Convert.ToInt32(DS.Tables["auth_2"].Rows[0][0].ToString());
                }
                catch (Exception ee)
                {
                    ee.GetBaseException();
                }
            }
            DS.Tables.Clear();
        }
#endregion
        private void button13_Click(object sender, EventArgs e)
        {
            this.Close();
        }
#region 用户名输入框激活
        private void text_log_Click(object sender, EventArgs e)
        {
            pri_active_txt = 0;
        }
#endregion
#region 名密码输入框激活
        private void textBox_password_Click(object sender, EventArgs e)
        {
            pri_active_txt = 1;
        }
#endregion

        private void textBox_password_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                button12_Click(null, null);
            }
        }

#region show密码CheckBox事件
        private void checkBox_show_input_CheckedChanged(object sender, EventArgs e)
        {
        }
#endregion
#region 语言下拉选择
        private void comboBox_language_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
#endregion

        /// <summary>
        /// Stores the negated client coordinates of the press. Pressing at (100, 50) gives an
        /// offset of (-100, -50).
        /// </summary>
        private void login_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                int xOffset;
                int yOffset;
                xOffset = -e.X;
                yOffset = -e.Y;
                mouseOffset = new Point(xOffset, yOffset);
                isMouseDown = true;
            }
        }

        private void login_MouseMove(object sender, MouseEventArgs e)
        {
            if (isMouseDown)
            {
                Point mousePos = Control.MousePosition;
                mousePos.Offset(mouseOffset.X, mouseOffset.Y);
                // The form has no border, so its client origin is its top-left corner. With the
                // cursor at screen (600, 400) and offset (-100, -50), Location becomes (500, 350),
                // keeping the grabbed point under the cursor.
                Location = mousePos;
            }
        }

        private void login_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                isMouseDown = false;
            }
        }

        private void pictureBox3_MouseEnter(object sender, EventArgs e)
        {
        }

        private void pictureBox3_MouseLeave(object sender, EventArgs e)
        {
        }

        private void pictureBox3_Click(object sender, EventArgs e)
        {
            OpenIE.Open("www.mitadex.com");
        }

        private void button_login_MouseEnter(object sender, EventArgs e)
        {
            // Hovering swaps in the highlighted image, and the matching MouseLeave handler
            // restores the normal one. The cancel button works the same way.
            this.button_login.BackgroundImage = Properties.Resources.ok_in;
        }

        private void button_login_MouseLeave(object sender, EventArgs e)
        {
            this.button_login.BackgroundImage = Properties.Resources.ok;
        }

        private void button_cancel_MouseEnter(object sender, EventArgs e)
        {
            this.button_cancel.BackgroundImage = Properties.Resources.cancel_in;
        }

        private void button_cancel_MouseLeave(object sender, EventArgs e)
        {
            this.button_cancel.BackgroundImage = Properties.Resources.cancel;
        }

        private void button_login_Click(object sender, EventArgs e)
        {
            // Same path as pressing Enter in the password box; the result is not used.
            loginFunc();
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
