/*
 * Checks the helpers behind the receipt screen without opening any form. RMBHelper writes money
 * and quantities in capitals, and StringHelper picks out single digits. ReceiptNoHelper numbers
 * receipts against the rows in tb_ReceiptMain. ReceiptHelper builds SQL from the static Student,
 * Course and Goods fields. The numbering and storage tests start from TestEnv.Reset and seed rows
 * only through Saved or the built SQL.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.Text;
using Xunit;

namespace Avatar.Tests
{
    /// <summary>Issue 3: the rules the receipt screen rests on.</summary>
    public class RuleTests
    {
        private static DataTable Query(string sql)
        {
            return DBHelper.GetDataTable(new StringBuilder(sql));
        }

        /// <summary>
        /// Only Id and ReceiptNo are filled, with a fresh GUID Id per row. Numbering therefore
        /// depends on ReceiptNo alone.
        /// </summary>
        private static void Saved(string receiptNo)
        {
            DBHelper.Insert(new StringBuilder("insert into tb_ReceiptMain (Id, ReceiptNo) values (@Id, @No)"),
                new SQLiteParameter("@Id", Guid.NewGuid().ToString()), new SQLiteParameter("@No", receiptNo));
        }

        /// <summary>
        /// The cases cover zeros inside the number (1001, 100100, 100010000), a plain zero, and a
        /// third decimal: 33.335 becomes 33.34, hence "叁分" is replaced by "肆分".
        /// </summary>
        [Theory]
        [InlineData("0.05", "伍分")]
        [InlineData("10.00", "壹拾元整")]
        [InlineData("1001", "壹仟零壹元整")]
        [InlineData("0", "零元整")]
        [InlineData("1.05", "壹元零伍分")]
        [InlineData("20.5", "贰拾元伍角整")]
        [InlineData("100100", "壹拾万零壹佰元整")]
        [InlineData("100010000", "壹亿零壹万元整")]
        [InlineData("33.335", "叁拾叁元叁角肆分")]
        public void MoneyIsWrittenInFinancialCapitals(string money, string capitals)
        {
            Assert.Equal(capitals, RMBHelper.MoneyToCHS(decimal.Parse(money, CultureInfo.InvariantCulture)));
        }

        [Fact]
        public void QuantityIsWrittenInCapitals()
        {
            // Quantities carry no money units, and a fraction is read after "点" digit by digit.
            Assert.Equal("壹拾贰", RMBHelper.NumberToCHS(12));
            Assert.Equal("壹点伍", RMBHelper.NumberToCHS(1.5m));
            Assert.Equal("零", RMBHelper.NumberToCHS(0));
        }

        [Fact]
        public void DigitPositionsCountFromTheThousandths()
        {
            // 123.45 is read as 123.450
            string[] expected = { "0", "5", "4", "3", "2", "1", "" };
            // For 123.45: position 1 is the thousandths digit 0, position 3 is the tenths digit 4,
            // position 4 is the units digit 3 and position 6 is the hundreds digit 1. Position 7
            // lies past the number and gives "".
            for (int pos = 1; pos <= 7; pos++)
                Assert.Equal(expected[pos - 1], StringHelper.GetDigitOfNumber(123.45m, pos));
            // For 0.05 the units place still yields "0", while every place above it yields "".
            Assert.Equal("0", StringHelper.GetDigitOfNumber(0.05m, 4));
            Assert.Equal("", StringHelper.GetDigitOfNumber(0.05m, 5));
        }

        [Fact]
        public void NumberStepsFromTheLargestSavedAndStoresNothing()
        {
            TestEnv.Reset();
            Assert.Equal("0001", ReceiptNoHelper.GetReceiptNo());
            // A second call gives the same number, so reading the next number reserves nothing.
            Assert.Equal("0001", ReceiptNoHelper.GetReceiptNo());
            Saved("0009");
            Saved("0010");
            // The step is taken from the largest stored number, 0010, and keeps four digits,
            // giving 0011.
            Assert.Equal("0011", ReceiptNoHelper.GetReceiptNo());
            Assert.True(ReceiptNoHelper.ExistsReceiptNo("0010"));
            Assert.False(ReceiptNoHelper.ExistsReceiptNo("0011"));
        }

        [Fact]
        public void NumberGrowsLongerPastItsLength()
        {
            TestEnv.Reset();
            Saved("9999");
            // Past 9999 the number grows to five digits, and NumLong records the new length.
            Assert.Equal("10000", ReceiptNoHelper.GetReceiptNo());
            Saved("10000");
            Assert.Equal("10001", ReceiptNoHelper.GetReceiptNo());
            Assert.Equal(5, ReceiptNo.NumLong);
        }

        [Fact]
        public void NumberWithOverAgainRestartsOnANewDay()
        {
            TestEnv.Reset();
            // With OverAgain on, numbers carry a yyyyMMdd prefix. The plain 0042 and yesterday's
            // 0007 do not count, so today starts at 0001.
            IniHelper.WriteBoolean("Main", "OverAgain", true);
            string today = DateTime.Now.ToString("yyyyMMdd");
            Saved("0042");
            Saved(DateTime.Now.AddDays(-1).ToString("yyyyMMdd") + "0007");
            Assert.Equal(today + "0001", ReceiptNoHelper.GetReceiptNo());
            Saved(today + "0001");
            Assert.Equal(today + "0002", ReceiptNoHelper.GetReceiptNo());

            // The batch screen takes the same step for its later rows.
            ReceiptNo.CurrNum++;
            // Raising CurrNum by hand and rebuilding gives the following number without reading
            // the table.
            ReceiptNoHelper.CreateNewReceiptNo();
            Assert.Equal(today + "0003", ReceiptNo.NewReceiptNo);
        }

        [Fact]
        public void StoredNamesKeepTheirQuotesAndUpdateInPlace()
        {
            TestEnv.Reset();
            // Every name holds an apostrophe, so the built SQL must keep the quotes intact.
            Student.Grade = "一年级1班"; Student.StudentName = "O'Neil"; Student.StudentPhone = "1"; Student.StudentAddress = "King's Road";
            Course.Major = "Bach's"; Course.Teacher = "D'Arcy"; Course.Classtime = "周六";
            Goods.GoodsNo = "G'1"; Goods.GoodsName = "Kid's book"; Goods.GoodsPrice = 12.5m; Goods.Discount = 8; Goods.DiscountPrice = 10;
            Assert.True(DBHelper.Insert(new StringBuilder(ReceiptHelper.AddStudent() + ReceiptHelper.AddCourse() + ReceiptHelper.AddGoods())));
            Student.StudentPhone = "2";
            Goods.GoodsPrice = 13;
            // The second run, with a changed phone and price, must update the existing rows: each
            // table still holds a single row with the new values.
            Assert.True(DBHelper.Insert(new StringBuilder(ReceiptHelper.AddStudent() + ReceiptHelper.AddCourse() + ReceiptHelper.AddGoods())));

            DataTable s = Query("select * from tb_Student");
            Assert.Single(s.Rows);
            Assert.Equal("O'Neil", s.Rows[0]["StudentName"]);
            Assert.Equal("2", s.Rows[0]["StudentPhone"]);
            Assert.Equal("King's Road", s.Rows[0]["StudentAddress"]);
            // The query doubles the apostrophe inside the literal to match the stored Major
            // "Bach's".
            Assert.Equal("D'Arcy", Query("select Teacher from tb_Course where Major = 'Bach''s'").Rows[0][0]);
            DataTable g = Query("select * from tb_Goods");
            Assert.Single(g.Rows);
            Assert.Equal("Kid's book", g.Rows[0]["GoodsName"]);
            Assert.Equal(13m, Convert.ToDecimal(g.Rows[0]["GoodsPrice"]));

            // Nothing is stored for an empty name.
            Student.StudentName = ""; Course.Major = ""; Goods.GoodsNo = "";
            // An empty StudentName, Major or GoodsNo makes each builder return an empty string.
            Assert.Equal("", ReceiptHelper.AddStudent() + ReceiptHelper.AddCourse() + ReceiptHelper.AddGoods());
        }
    }
}
