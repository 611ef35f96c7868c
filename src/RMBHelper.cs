using System;
using System.Globalization;
using System.Text;

namespace Avatar
{
    /// <summary>
    /// 金额、数量转中文大写
    /// </summary>
    public static class RMBHelper
    {
        #region 变量
        private const string Digits = "零壹贰叁肆伍陆柒捌玖";
        private static readonly string[] Units = { "", "拾", "佰", "仟" };
        private static readonly string[] Sections = { "", "万", "亿", "万" };
        #endregion

        #region MoneyToCHS 金额转大写
        /// <summary>
        /// 金额转大写，如 1001 → 壹仟零壹元整，10.5 → 壹拾元伍角整，0.05 → 伍分
        /// </summary>
        public static string MoneyToCHS(decimal money)
        {
            // Amounts are taken to the fen (two places), rounding halves away from zero.
            money = Math.Round(money, 2, MidpointRounding.AwayFromZero);
            string sign = money < 0 ? "负" : "";
            money = Math.Abs(money);

            decimal yuan = Math.Floor(money);
            int fen = (int)((money - yuan) * 100);
            int jiao = fen / 10;
            fen = fen % 10;

            StringBuilder sb = new StringBuilder(sign);
            if (yuan > 0) sb.Append(IntegerToCHS(yuan) + "元");

            if (jiao == 0 && fen == 0)
            {
                if (yuan == 0) sb.Append("零元");
                sb.Append("整");
                return sb.ToString();
            }

            if (jiao > 0) sb.Append(Digits[jiao] + "角");
            else if (yuan > 0) sb.Append("零");

            if (fen > 0) sb.Append(Digits[fen] + "分");
            else sb.Append("整");

            return sb.ToString();
        }
        #endregion

        #region NumberToCHS 数量转大写
        /// <summary>
        /// 数量转大写，如 12 → 壹拾贰，1.5 → 壹点伍
        /// </summary>
        public static string NumberToCHS(decimal number)
        {
            string sign = number < 0 ? "负" : "";
            number = Math.Abs(number);

            decimal integer = Math.Floor(number);
            string result = sign + (integer == 0 ? "零" : IntegerToCHS(integer));

            // The decimals are written digit by digit after 点, without trailing zeros.
            string text = number.ToString("0.##########", CultureInfo.InvariantCulture);
            int point = text.IndexOf('.');
            if (point < 0) return result;

            result += "点";
            foreach (char c in text.Substring(point + 1)) result += Digits[c - '0'];
            return result;
        }
        #endregion

        #region IntegerToCHS 正整数转大写
        /// <summary>
        /// 正整数转大写：每四位一节（万、亿），节内与跨节的连续零只写一个“零”，末尾的零不写
        /// </summary>
        private static string IntegerToCHS(decimal value)
        {
            string text = value.ToString("0", CultureInfo.InvariantCulture);
            StringBuilder sb = new StringBuilder();
            bool zero = false;          // a zero is waiting to be written before the next digit
            bool sectionHasDigit = false;

            for (int i = 0; i < text.Length; i++)
            {
                int d = text[i] - '0';
                int pos = text.Length - 1 - i;

                if (d == 0)
                    zero = true;
                else
                {
                    if (zero && sb.Length > 0) sb.Append('零');
                    zero = false;
                    sb.Append(Digits[d] + Units[pos % 4]);
                    sectionHasDigit = true;
                }

                // At the end of each four-digit section its unit is written, unless the whole
                // section was zero.
                if (pos % 4 == 0)
                {
                    if (sectionHasDigit) sb.Append(Sections[(pos / 4) % 4]);
                    sectionHasDigit = false;
                }
            }
            return sb.ToString();
        }
        #endregion
    }
}
