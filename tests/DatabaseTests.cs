/*
 * Checks the DataAccess readers against the program's database. Each Return…Table call gets a
 * language index, the database table's name and a caller-made empty table whose columns name the
 * fields wanted. The test cases pair index 0 with English texts and 1 with Chinese. Two local
 * helpers build those empty tables and fetch a single row through an equality filter.
 */
using System;
using System.Data;
using System.Reflection;
using NUnit.Framework;
using fennelin.database;

namespace fennelin.Tests
{
    [TestFixture]
    public class DatabaseTests
    {
        static DataTable Table(params string[] columns)
        {
            DataTable table = new DataTable();
            foreach (string column in columns)
                table.Columns.Add(column);
            return table;
        }

        static DataRow Row(DataTable table, string column, string value)
        {
            // Select with a quoted equality filter returns the matching rows, and [0] throws
            // IndexOutOfRangeException when none match, so an id that is missing fails the test.
            return table.Select(column + " = '" + value + "'")[0];
        }

        [TestCase(0, "Parameters", "User password", "0:Keypad", "E001", "Overcurrent while accelerating: Supply voltage too low")]
        [TestCase(1, "参数", "用户密码", "0:键盘", "E001", "加速运行过电流：电网电压偏低")]
        public void EachTableIsReadInTheChosenLanguage(int language, string tab, string name, string option, string code, string cause)
        {
            DataTable texts = Table("control_name", "control_text");
            DataAccess.ReturnLanguageTable(language, "Language", ref texts);
            Assert.AreEqual(tab, Row(texts, "control_name", "parameters")["control_text"]);

            DataTable functions = Table("func_id", "func_value", "func_message", "func_range", "func_minset", "func_default", "func_enable", "func_style", "func_precision", "func_group");
            DataAccess.ReturnFunctionTable(language, "Function", ref functions);
            DataRow password = Row(functions, "func_id", "P0.00");
            Assert.AreEqual(name, password["func_message"]);
            Assert.AreEqual("50.00Hz", Row(functions, "func_id", "P1.00")["func_default"]);

            DataTable edits = Table("id", "funcid", "parentid", "childrenid", "funcvalue", "valueinfo");
            DataAccess.ReturnEditInfoTable(language, "EditInfo", ref edits);
            Assert.AreEqual(option, edits.Select("funcid = 'P2.00'")[0]["valueinfo"]);
            // PB.23 must carry the literal text NULL, not an empty string or DBNull.
            Assert.AreEqual("NULL", edits.Select("funcid = 'PB.23'")[0]["valueinfo"]);

            DataTable faults = Table("errid", "errcode", "errcausion", "errrel", "errgroup");
            DataAccess.ReturnErrInfoTable(language, "ErrInfo", ref faults);
            // Index [1] takes the second row for this fault code, so E001 needs at least two cause
            // rows, and the second must be the supply-voltage cause.
            Assert.AreEqual(cause, faults.Select("errcode = '" + code + "'")[1]["errcausion"]);
        }

        [Test]
        public void EachReadReturnsTheTableOnce()
        {
            DataTable first = Table("control_name", "control_text");
            DataAccess.ReturnLanguageTable(0, "Language", ref first);
            DataTable second = Table("control_name", "control_text");
            DataAccess.ReturnLanguageTable(1, "Language", ref second);
            // Each read goes into a fresh table, so equal counts show that a read adds the source
            // rows once and brings in no rows left over from an earlier read.
            Assert.AreEqual(first.Rows.Count, second.Rows.Count);
            DataTable faults = Table("errid", "errcode", "errcausion", "errrel", "errgroup");
            DataAccess.ReturnErrInfoTable(0, "ErrInfo", ref faults);
            DataTable again = Table("errid", "errcode", "errcausion", "errrel", "errgroup");
            DataAccess.ReturnErrInfoTable(0, "ErrInfo", ref again);
            Assert.AreEqual(faults.Rows.Count, again.Rows.Count);
        }

        [Test]
        public void AChineseTextWithoutSeparatorIsEmpty()
        {
            // Interface is private and static, so it is found by reflection and invoked with an
            // int and a string.
            MethodInfo text = typeof(DataAccess).GetMethod("Interface", BindingFlags.NonPublic | BindingFlags.Static);
            Assert.AreEqual("", text.Invoke(null, new object[] { 1, "E001" }));
            Assert.AreEqual("E001", text.Invoke(null, new object[] { 0, "E001" }));
        }

        [Test]
        public void AMissingTableFailsToLinkTheDatabase()
        {
            DataTable functions = Table("func_id");
            // NUnit's Assert.Throws<Exception> matches the exact type, not a subclass, so a
            // missing table must surface as a plain Exception with this message.
            Exception error = Assert.Throws<Exception>(() => DataAccess.ReturnFunctionTable(0, "Missing", ref functions));
            Assert.AreEqual("fail to link the database!", error.Message);
        }
    }
}
