/*
 * Checks pri_db's helpers against known rows. getTableFromSql gives null for no rows where
 * nullTableFromSql gives an empty table, getValueFromSql with type 3 turns a boolean column into
 * "1" or "0", and a procedure call returns its rows in order.
 */
using cry_manage;
using Xunit;

namespace tests
{
    public class PriDbTests : IClassFixture<TestData>
    {
        [Fact]
        public void Table_calls_give_null_or_the_empty_table_for_no_rows()
        {
            Assert.Equal("super", pri_db.getTableFromSql("select employee_last_name from employee where employee_id = 999").Rows[0][0]);
            Assert.Null(pri_db.getTableFromSql("select * from employee where employee_id = -1"));
            Assert.Equal(0, pri_db.nullTableFromSql("select * from employee where employee_id = -1").Rows.Count);
        }

        [Fact]
        public void Value_type_3_maps_a_boolean_to_1_or_0()
        {
            Assert.Equal("1", pri_db.getValueFromSql("select report_edit from employee_class where employee_class_id = 1", "report_edit", 3));
            Assert.Equal("0", pri_db.getValueFromSql("select report_edit from employee_class where employee_class_id = 90", "report_edit", 3));
        }

        [Fact]
        public void Procedure_gives_its_rows()
        {
            var tbl = pri_db.getTableFromProcedure("{call test_classes()}");
            // Class 1 comes first and the test's class 90 second under the procedure's ordering.
            Assert.Equal(new object[] { 1, 90 }, new[] { tbl.Rows[0][0], tbl.Rows[1][0] });
        }
    }
}
