/*
 * xUnit tests of the login window against rows seeded by TestData. Account 999 opens the viewer
 * and hides login until it closes, and a wrong password or a class without the view right shows
 * its message. An unreachable data source gives the database error, config.ini's LANG picks the
 * language, and the two-argument constructor logs in on its own. Ui.Run records each modal window
 * as it opens and then closes it.
 */
using System.Data.Odbc;
using System.IO;
using System.Windows.Forms;
using cry_manage;
using cry_manage.Properties;
using Xunit;

namespace tests
{
    public class LoginTests : IClassFixture<TestData>
    {
        [Fact]
        public void Default_account_opens_viewer_hides_login_and_closing_viewer_shows_it_again()
        {
            var f = Ui.Login("999", "");
            bool hidden = false;
            // The callback runs while the viewer is open, so it captures whether login was hidden
            // at that moment.
            var seen = Ui.Run(() => Ui.Get<Button>(f, "button_login").PerformClick(), v => hidden = !f.Visible);
            Assert.Equal(new[] { "viewReport" }, seen);
            Assert.True(hidden);
            Assert.True(f.Visible);
            Assert.True(f.is_report_eidt);
            Assert.Equal("super", login.user_name);
            f.Close();
        }

        [Fact]
        public void Wrong_password_by_enter_gives_login_error()
        {
            var f = Ui.Login("999", "wrong");
            Assert.Equal(new[] { Resources.login_error }, Ui.Run(() => Ui.Enter(f.Controls["textBox_pwd"])));
            f.Close();
        }

        [Fact]
        public void Class_without_view_right_gets_no_access_also_for_a_trainee()
        {
            foreach (string id in new[] { "901", "902" })
            {
                var f = Ui.Login(id, "pw");
                // Set beforehand so the test proves that a refused login clears the edit flag.
                f.is_report_eidt = true;
                Assert.Equal(new[] { Resources.str_note_noaccess }, Ui.Run(() => Ui.Get<Button>(f, "button_login").PerformClick()));
                Assert.False(f.is_report_eidt);
                f.Close();
            }
        }

        [Fact]
        public void Database_out_of_reach_gives_db_error()
        {
            var conn = pri_db.gConn;
            // Swapped for a DSN that cannot exist, and restored in finally so later tests keep the
            // real connection.
            pri_db.gConn = new OdbcConnection("DSN=no_such_dsn");
            try
            {
                var f = Ui.Login("999", "");
                Assert.Equal(new[] { Resources.login_db_error }, Ui.Run(() => Ui.Get<Button>(f, "button_login").PerformClick()));
                f.Close();
            }
            finally
            {
                pri_db.gConn = conn;
            }
        }

        [Fact]
        public void Config_lang_1_gives_english_texts_else_chinese()
        {
            try
            {
                File.WriteAllText("config.ini", "[POS]\nLANG=1\n");
                using (var f = new login())
                {
                    Assert.Equal(new[] { "Login", "Login", "Cancel" }, new[] { f.Text, f.Controls["button_login"].Text, f.Controls["button_cancel"].Text });
                }
            }
            finally
            {
                // LANG=0 is written back so the second half, and other tests, see Chinese.
                File.WriteAllText("config.ini", "[POS]\nLANG=0\n");
            }
            using (var f = new login())
            {
                Assert.Equal(new[] { "登录", "登录", "取消" }, new[] { f.Text, f.Controls["button_login"].Text, f.Controls["button_cancel"].Text });
            }
        }

        [Fact]
        public void Auto_login_opens_viewer_or_shows_error_and_login_window()
        {
            Assert.Equal(new[] { "viewReport" }, Ui.Run(() => new login("999", "")));
            // On failure the error box comes first, then the login window is shown modally.
            Assert.Equal(new[] { Resources.login_error, "login" }, Ui.Run(() => new login("999", "wrong")));
        }
    }
}
