using System.Globalization;

namespace Avatar
{
    /// <summary>
    /// 字符串处理
    /// </summary>
    public static class StringHelper
    {
        #region GetDigitOfNumber 取金额某一位的数字
        /// <summary>
        /// 取金额某一位上的数字：金额写成三位小数后去掉小数点，从右往左数第 pos 位
        /// （1 = 厘，2 = 分，3 = 角，4 = 元，5 = 拾 ...），超出最高位时为空
        /// </summary>
        public static string GetDigitOfNumber(decimal number, int pos)
        {
            // 123.45 is written 123.450 and read as 123450, so pos 4 gives 3 and pos 7 gives "".
            string digits = number.ToString("0.000", CultureInfo.InvariantCulture).Replace(".", "");
            if (pos > digits.Length) return "";
            return digits[digits.Length - pos].ToString();
        }
        #endregion
    }
}
