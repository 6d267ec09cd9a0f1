/*
 * End-to-end tests of the report viewer. Each run logs in as 999, picks a report by its listed
 * name inside the modal viewer, sets range boxes, presses View and reads back the grid's table.
 * They check that a shipped report filters by number range, and that only the enabled ranges are
 * bound, in date, RVC, number order.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using cry_manage;
using Xunit;

namespace tests
{
    public class ViewReportTests : IClassFixture<TestData>
    {
        /// <summary>Logs in as 999, chooses the named report in the viewer, lets the test set its boxes, presses View.</summary>
        static DataTable View(string report, Action<viewReport> set, out string[] seen)
        {
            DataTable result = null;
            var f = Ui.Login("999", "");
            // result is written inside the viewer callback, which runs before Ui.Run returns, so
            // it is set by the time it is returned.
            seen = Ui.Run(() => Ui.Get<Button>(f, "button_login").PerformClick(), v =>
            {
                var list = Ui.Get<ListBox>(v, "listBox_report");
                list.SelectedIndex = list.Items.IndexOf(report);
                set(v);
                Ui.Get<Button>(v, "button_view").PerformClick();
                result = (DataTable)Ui.Get<DataGridView>(v, "dataGridView_result").DataSource;
            }).ToArray();
            f.Close();
            return result;
        }

        [Fact]
        public void Shipped_report_lists_the_employees_of_the_number_range()
        {
            string[] seen;
            var tbl = View("员工名单", v =>
            {
                Assert.False(Ui.Get<NumericUpDown>(v, "numericUpDown_rvc_from").Enabled);
                Ui.Get<NumericUpDown>(v, "numericUpDown_number_from").Value = 90;
                Ui.Get<NumericUpDown>(v, "numericUpDown_number_to").Value = 90;
            }, out seen);
            Assert.Equal(new[] { "viewReport" }, seen);
            // The range 90 to 90 is expected to give TestData's employees 901 and 902, both of
            // class 90.
            Assert.Equal(new object[] { 901, 902 }, tbl.Rows.Cast<DataRow>().Select(r => r["employee_id"]));
        }

        [Fact]
        public void Report_gets_only_the_ranges_it_takes_in_order_and_a_failing_one_shows_its_error()
        {
            File.WriteAllText("reports/test_all.sql", "select ? as a, ? as b, ? as c, ? as d, ? as e, ? as f");
            File.WriteAllText("reports/test_none.sql", "select 'none' as a");
            string[] seen;
            var tbl = View("test all", v =>
            {
                Ui.Get<DateTimePicker>(v, "dateTimePicker_from").Value = new DateTime(2026, 1, 2);
                Ui.Get<DateTimePicker>(v, "dateTimePicker_to").Value = new DateTime(2026, 3, 4);
                Ui.Get<NumericUpDown>(v, "numericUpDown_rvc_from").Value = 5;
                Ui.Get<NumericUpDown>(v, "numericUpDown_number_to").Value = 77;
            }, out seen);
            // Boxes the test leaves alone keep their loaded values, so rvc_to reads 9999 and
            // number_from reads 0. The six marks then give two dates, 5, 9999, 0, 77.
            Assert.Equal(new[] { "2026-01-02", "2026-03-04", "5", "9999", "0", "77" },
                tbl.Rows[0].ItemArray.Select(x => x is DateTime d ? d.ToString("yyyy-MM-dd") : x.ToString()));
            Assert.Equal("none", View("test none", v => { }, out seen).Rows[0][0]);
            Assert.Equal(new[] { "viewReport" }, seen);
            View("test missing", v => { }, out seen);
            // A missing SQL file adds a second modal window after the viewer: the exception
            // message box.
            Assert.Equal(2, seen.Length);
            Assert.Contains("no_such.sql", seen[1]);
        }
    }
}
