/*
 * Report viewer shown after login. It loads every report row into a list and a list box, and
 * enables only the range inputs the selected report uses. On View it reads the report's SQL from
 * the reports folder, binds the enabled ranges as ODBC parameters and shows the rows in the grid.
 * pri_reports and listBox_report are filled together, so one selected index picks the same report
 * in both. Closing the viewer shows again the login form passed to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.IO;
using System.Windows.Forms;

namespace cry_manage
{
    public partial class viewReport : Form
    {
        login pri_login;
        /// <summary>
        /// Filled in the same order as listBox_report's items, so SelectedIndex indexes both.
        /// </summary>
        List<reportInfo> pri_reports = new List<reportInfo>();

        /// <summary>
        /// 窗体构造，保存登录窗体
        /// </summary>
        public viewReport(login lg)
        {
            InitializeComponent();
            pri_login = lg;
            initItem();
        }

        /// <summary>
        /// 初始化控件，读取报表列表
        /// </summary>
        private void initItem()
        {
            this.Text = string.Format(Properties.Resources.view_title, login.user_name);
            label_date.Text = Properties.Resources.view_date_range;
            label_rvc.Text = Properties.Resources.view_rvc_range;
            label_number.Text = Properties.Resources.view_number_range;
            button_view.Text = Properties.Resources.g_view;
            pri_param param = new pri_param();
            // The boxes start from pri_param's defaults. Assigning a value above a box's Maximum
            // (9999 for RVC, 999999 for numbers) would throw.
            numericUpDown_rvc_from.Value = param.rvc_from;
            numericUpDown_rvc_to.Value = param.rvc_to;
            numericUpDown_number_from.Value = param.number_from;
            numericUpDown_number_to.Value = param.number_to;
            // nullTableFromSql is used so that a report table with no rows gives an empty loop
            // instead of null.
            DataTable tbl = pri_db.nullTableFromSql("select * from report order by report_class_id, report_id");
            foreach (DataRow row in tbl.Rows)
            {
                reportInfo info = new reportInfo();
                info.reprotId = Convert.ToInt32(row["report_id"]);
                info.reportName = row["report_name"].ToString();
                info.reportClassId = Convert.ToInt32(row["report_class_id"]);
                info.fileName = row["file_name"].ToString();
                info.isDateRange = Convert.ToBoolean(row["is_date_range"]);
                info.isRvcRange = Convert.ToBoolean(row["is_rvc_range"]);
                info.isNumberRange = Convert.ToBoolean(row["is_number_range"]);
                info.numberRangeType = Convert.ToInt32(row["number_range_type"]);
                info.type = Convert.ToInt32(row["report_type"]);
                pri_reports.Add(info);
                listBox_report.Items.Add(info.reportName);
            }
            // Called once with no selection so the range boxes match the empty selection before
            // the user picks a report.
            listBox_report_SelectedIndexChanged(null, null);
        }

#region 选择报表，只开放报表用到的范围
        private void listBox_report_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no selection, the flags of this fresh reportInfo decide the boxes' state.
            reportInfo info = new reportInfo();
            if (listBox_report.SelectedIndex >= 0)
            {
                info = pri_reports[listBox_report.SelectedIndex];
            }
            dateTimePicker_from.Enabled = info.isDateRange;
            dateTimePicker_to.Enabled = info.isDateRange;
            numericUpDown_rvc_from.Enabled = info.isRvcRange;
            numericUpDown_rvc_to.Enabled = info.isRvcRange;
            numericUpDown_number_from.Enabled = info.isNumberRange;
            numericUpDown_number_to.Enabled = info.isNumberRange;
        }
#endregion

#region 查看报表
        /// <summary>
        /// Runs reports/file_name with the ranges the report takes, bound in the order date,
        /// RVC, number.
        /// </summary>
        private void button_view_Click(object sender, EventArgs e)
        {
            if (listBox_report.SelectedIndex < 0)
            {
                return;
            }
            reportInfo info = pri_reports[listBox_report.SelectedIndex];
            pri_param param = new pri_param();
            // .Date drops the time of day, so the range is bound as whole days.
            param.date_from = dateTimePicker_from.Value.Date;
            param.date_to = dateTimePicker_to.Value.Date;
            // The boxes show no decimal places, so the cast to int keeps the whole value the user
            // sees.
            param.rvc_from = (int)numericUpDown_rvc_from.Value;
            param.rvc_to = (int)numericUpDown_rvc_to.Value;
            param.number_from = (int)numericUpDown_number_from.Value;
            param.number_to = (int)numericUpDown_number_to.Value;
            try
            {
                OdbcConnection conn = pri_db.getConn();
                // ODBC placeholders are positional '?' marks, so the names below are not matched
                // and only the order of Add counts. For example, a report with all three ranges
                // gets date_from, date_to, rvc_from, rvc_to, number_from, number_to for its six
                // marks.
                OdbcDataAdapter cmd = new OdbcDataAdapter(File.ReadAllText(Path.Combine("reports", info.fileName)), conn);
                if (info.isDateRange)
                {
                    cmd.SelectCommand.Parameters.Add(new OdbcParameter("date_from", param.date_from));
                    cmd.SelectCommand.Parameters.Add(new OdbcParameter("date_to", param.date_to));
                }
                if (info.isRvcRange)
                {
                    cmd.SelectCommand.Parameters.Add(new OdbcParameter("rvc_from", param.rvc_from));
                    cmd.SelectCommand.Parameters.Add(new OdbcParameter("rvc_to", param.rvc_to));
                }
                if (info.isNumberRange)
                {
                    cmd.SelectCommand.Parameters.Add(new OdbcParameter("number_from", param.number_from));
                    cmd.SelectCommand.Parameters.Add(new OdbcParameter("number_to", param.number_to));
                }
                DataTable tbl = new DataTable();
                cmd.Fill(tbl);
                conn.Close();
                // The new table replaces whatever result the grid showed before.
                dataGridView_result.DataSource = tbl;
            }
            catch (Exception ee)
            {
                // Any failure, such as a missing SQL file or a bad query, shows the full exception
                // text, including the file name.
                MessageBox.Show(ee.ToString(), Properties.Resources.login_note, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
#endregion

        private void viewReport_FormClosed(object sender, FormClosedEventArgs e)
        {
            // 关闭报表后回到登录窗体
            pri_login.Show();
        }
    }
}
