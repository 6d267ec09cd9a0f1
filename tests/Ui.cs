using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using cry_manage;

namespace tests
{
    /// <summary>
    /// Drives the program's windows as a user does. Message boxes and the viewer are modal, so a
    /// timer records each modal window that opens (a message box by its text), lets the test act
    /// in a viewer, and closes it.
    /// </summary>
    static class Ui
    {
        public static List<string> Run(Action act, Action<viewReport> inViewer = null)
        {
            var seen = new List<string>();
            var handled = new HashSet<Form>();
            Exception failure = null;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Modal || !f.Visible || !handled.Add(f)) continue;
                    if (f is viewReport v)
                    {
                        seen.Add("viewReport");
                        // Outside the tick, so that the timer can close a message box that the viewer opens.
                        v.BeginInvoke((Action)(() =>
                        {
                            try
                            {
                                inViewer?.Invoke(v);
                            }
                            catch (Exception ex)
                            {
                                failure = failure ?? ex;
                            }
                            v.Close();
                        }));
                        continue;
                    }
                    seen.Add(f is login ? "login" : (string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    f.Close();
                }
            };
            timer.Start();
            try
            {
                act();
            }
            finally
            {
                timer.Dispose();
            }
            if (failure != null) throw failure;
            return seen;
        }

        /// <summary>Shows a login window with the given ID and password typed in.</summary>
        public static login Login(string id, string pwd)
        {
            var f = new login();
            f.Show();
            f.Controls["text_log"].Text = id;
            f.Controls["textBox_pwd"].Text = pwd;
            return f;
        }

        public static T Get<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls[name];
        }

        /// <summary>Presses Enter in a control.</summary>
        public static void Enter(Control c)
        {
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { new KeyEventArgs(Keys.Return) });
        }
    }

    /// <summary>
    /// The test's own rows: class 90 without the view right, its employee 901 and trainee 902, and
    /// the test's reports; removed again afterwards.
    /// </summary>
    public class TestData : IDisposable
    {
        public TestData()
        {
            Exec("replace into employee_class values (90, 0, 0)",
                 "replace into employee values (901, 'pw', 'nine-o-one', 0, 90), (902, 'pw', 'nine-o-two', 1, 90)",
                 "replace into report values (901, 'test all', 9, 'test_all.sql', 1, 1, 1, 0, 0), (902, 'test none', 9, 'test_none.sql', 0, 0, 0, 0, 0), (903, 'test missing', 9, 'no_such.sql', 0, 0, 0, 0, 0)",
                 "create or replace procedure test_classes() select employee_class_id from employee_class order by employee_class_id");
        }

        public void Dispose()
        {
            Exec("delete from employee where employee_id in (901, 902)", "delete from employee_class where employee_class_id = 90",
                 "delete from report where report_id >= 900", "drop procedure if exists test_classes");
        }

        static void Exec(params string[] sqls)
        {
            using (var conn = new OdbcConnection(login.sql_conn_str))
            {
                conn.Open();
                foreach (string sql in sqls) new OdbcCommand(sql, conn).ExecuteNonQuery();
            }
        }
    }
}
